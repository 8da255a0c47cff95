using System.Windows.Forms;
using Lanvaria.Access.Model;

namespace _ixtaroFactory.ClientForm
{
    partial class FormTempProperty
    {
        private ImageList imglstSmall;
        private TBLTEMPLATE ObjInfo;
        private Label lblName;
        private TextBox txtName;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblName.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Template";
            this.txtName = new TextBox();
            this.txtName.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtName.Name = "txtName";
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblName, this.txtName, this.btnOK });
            this.Name = "FormTempProperty";
            this.Text = "Template";
        }
    }
}
