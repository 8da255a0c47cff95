using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    partial class FormCropPage
    {
        /// <summary>
        /// 0 free crop, 1 fixed-ratio crop.
        /// </summary>
        private int croptype;
        private Button btnFreeOp;
        private Button btnFixedOp;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.btnFreeOp = new Button();
            this.btnFixedOp = new Button();
            this.btnCancel = new Button();
            this.btnFreeOp.Bounds = new System.Drawing.Rectangle(340, 8, 90, 25);
            this.btnFreeOp.Name = "btnFreeOp";
            this.btnFreeOp.Text = "Free";
            this.btnFreeOp.Click += new System.EventHandler(this.btnFreeOp_Click);
            this.btnFixedOp.Bounds = new System.Drawing.Rectangle(340, 38, 90, 25);
            this.btnFixedOp.Name = "btnFixedOp";
            this.btnFixedOp.Text = "Fixed";
            this.btnFixedOp.Click += new System.EventHandler(this.btnFixedOp_Click);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(340, 223, 90, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(440, 256);
            this.Controls.AddRange(new Control[] { this.btnFreeOp, this.btnFixedOp, this.btnCancel });
            this.Name = "FormCropPage";
            this.Text = "Crop";
        }
    }
}
