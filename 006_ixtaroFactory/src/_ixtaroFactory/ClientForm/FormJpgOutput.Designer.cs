using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormJpgOutput
    {
        /// <summary>
        /// The size chosen for the pictures.
        /// </summary>
        private outJpgSize OutJpgSize;
        private string _OutPutPath;
        private Label lblPath;
        private TextBox txtPath;
        private Button btnOK;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.lblPath = new Label();
            this.lblPath.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "Folder";
            this.txtPath = new TextBox();
            this.txtPath.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtPath.Name = "txtPath";
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(285, 74, 80, 25);
            this.btnOK.Bounds = new System.Drawing.Rectangle(200, 74, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 107);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPath, this.txtPath, this.btnOK, this.btnClose });
            this.Name = "FormJpgOutput";
            this.Text = "JPEG output";
        }
    }
}
