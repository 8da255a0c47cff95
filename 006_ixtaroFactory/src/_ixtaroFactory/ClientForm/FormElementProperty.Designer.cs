using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormElementProperty
    {
        private ImageList imglstSmall;
        private Lanvaria.Access.Model.TBLELEMENT slectModel;
        private Label lblName;
        private TextBox txtName;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblName.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            this.txtName = new TextBox();
            this.txtName.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtName.Name = "txtName";
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.btnOK.Bounds = new System.Drawing.Rectangle(200, 74, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblName, this.txtName, this.btnOK, this.btnCancel });
            this.Name = "FormElementProperty";
            this.Text = "Element";
        }
    }
}
