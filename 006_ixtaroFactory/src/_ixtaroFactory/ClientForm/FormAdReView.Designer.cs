using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormAdReView
    {
        private string _ReText;
        private string templeSetDir;
        private TextBox txtReText;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.txtReText = new TextBox();
            this.txtReText.Bounds = new System.Drawing.Rectangle(10, 10, 360, 100);
            this.txtReText.Name = "txtReText";
            this.txtReText.Multiline = true;
            this.txtReText.ReadOnly = true;
            this.txtReText.Text = this._ReText;
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Bounds = new System.Drawing.Rectangle(285, 122, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 155);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtReText, this.btnOK });
            this.Name = "FormAdReView";
            this.Text = "Review";
        }
    }
}
