using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormAddTemplate
    {
        private int CategoryId;
        private System.Random aRandom;
        private System.Drawing.Image imgBackground1;
        private string subDir;
        private PictureBox picBackground;
        private Button btnOpenPhotoProject;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.picBackground = new PictureBox();
            this.picBackground.Bounds = new System.Drawing.Rectangle(10, 10, 160, 110);
            this.picBackground.Name = "picBackground";
            this.picBackground.Image = this.imgBackground1;
            this.picBackground.SizeMode = PictureBoxSizeMode.Zoom;
            this.picBackground.BorderStyle = BorderStyle.FixedSingle;
            this.btnOpenPhotoProject = new Button();
            this.btnOpenPhotoProject.Name = "btnOpenPhotoProject";
            this.btnOpenPhotoProject.Text = "Open...";
            this.btnOpenPhotoProject.Click += new System.EventHandler(this.btnOpenPhotoProject_Click);
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(285, 132, 80, 25);
            this.btnOpenPhotoProject.Bounds = new System.Drawing.Rectangle(200, 132, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 165);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.picBackground, this.btnOpenPhotoProject, this.btnClose });
            this.Name = "FormAddTemplate";
            this.Text = "Add template";
        }
    }
}
