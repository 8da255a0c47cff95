using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormSaveProj
    {
        private string _SaveProjectName;
        /// <summary>
        /// The projects folder (AppInfo "ProjectsPath").
        /// </summary>
        private string dirpath;
        private Label lblProjName;
        private TextBox txtProjName;
        private Button btnOK;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.lblProjName = new Label();
            this.lblProjName.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblProjName.Name = "lblProjName";
            this.lblProjName.Text = "Project name";
            this.txtProjName = new TextBox();
            this.txtProjName.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtProjName.Name = "txtProjName";
            this.txtProjName.TextChanged += new System.EventHandler(this.txtProjName_textChanged);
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
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblProjName, this.txtProjName, this.btnOK, this.btnCancel });
            this.Name = "FormSaveProj";
            this.Text = "Save project";
            this.Load += new System.EventHandler(this.FormSaveProj_Load);
        }
    }
}
