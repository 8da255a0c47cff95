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
        private Label lblSize;
        private ComboBox cmbJpgSize;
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
            this.txtPath.TextChanged += new System.EventHandler(this.txtPath_TextChanged);
            this.lblSize = new Label();
            this.lblSize.Bounds = new System.Drawing.Rectangle(10, 74, 60, 22);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "Size";
            this.cmbJpgSize = new ComboBox();
            this.cmbJpgSize.Bounds = new System.Drawing.Rectangle(70, 70, 120, 22);
            this.cmbJpgSize.Name = "cmbJpgSize";
            this.cmbJpgSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJpgSize.Items.AddRange(new object[] { outJpgSize.Small, outJpgSize.Medium, outJpgSize.Large, outJpgSize.Original });
            this.cmbJpgSize.SelectedIndex = 0;
            this.cmbJpgSize.SelectedIndexChanged += new System.EventHandler(this.cmbJpgSize_SelectedIndexChanged);
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(285, 104, 80, 25);
            this.btnOK.Bounds = new System.Drawing.Rectangle(200, 104, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 137);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPath, this.txtPath, this.lblSize, this.cmbJpgSize, this.btnOK, this.btnClose });
            this.Name = "FormJpgOutput";
            this.Text = "JPEG output";
        }

        private void txtPath_TextChanged(object sender, System.EventArgs e)
        {
            this._OutPutPath = this.txtPath.Text;
        }

        private void cmbJpgSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.OutJpgSize = (outJpgSize)this.cmbJpgSize.SelectedItem;
        }
    }
}
