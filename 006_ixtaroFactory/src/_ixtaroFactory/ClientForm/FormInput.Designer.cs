using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormInput
    {
        private Label lblInput;
        private TextBox txtInput;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.lblInput = new Label();
            this.lblInput.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblInput.Name = "lblInput";
            this.lblInput.Text = "Input";
            this.txtInput = new TextBox();
            this.txtInput.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtInput.Name = "txtInput";
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInput, this.txtInput, this.btnOK });
            this.Name = "FormInput";
            this.Text = "Input";
        }
    }
}
