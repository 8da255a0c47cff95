using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormSelectPhoto
    {
        private Label lblPhotoPath;
        private TextBox dirPhotoPath;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.lblPhotoPath = new Label();
            this.lblPhotoPath.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblPhotoPath.Name = "lblPhotoPath";
            this.lblPhotoPath.Text = "Photo folder";
            this.dirPhotoPath = new TextBox();
            this.dirPhotoPath.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.dirPhotoPath.Name = "dirPhotoPath";
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPhotoPath, this.dirPhotoPath, this.btnOK });
            this.Name = "FormSelectPhoto";
            this.Text = "Select photos";
            this.Load += new System.EventHandler(this.FormPhotos_Load);
        }
    }
}
