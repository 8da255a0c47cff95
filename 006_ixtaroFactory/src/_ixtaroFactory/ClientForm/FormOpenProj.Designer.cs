using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormOpenProj
    {
        private string _OpenProjPath;
        private bool isNeedSave;
        private bool isOpen;
        private DataGridView dgvProjName;
        private Button btnCreateProject;
        private Button btnCancel;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.dgvProjName = new DataGridView();
            this.dgvProjName.Bounds = new System.Drawing.Rectangle(10, 10, 360, 160);
            this.dgvProjName.Name = "dgvProjName";
            this.dgvProjName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgvProjName_PreviewKeyDown);
            this.dgvProjName.AllowUserToAddRows = false;
            this.dgvProjName.ReadOnly = true;
            this.dgvProjName.RowHeadersVisible = false;
            this.dgvProjName.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjName.Columns.Add("ProjName", "Project");
            this.dgvProjName.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // One row per project folder holding the .fly file that FlyProject.Save writes there.
            foreach (string folder in System.IO.Directory.GetDirectories(_ixtaroFactory.Manager.AppInfo.paraTable["ProjectsPath"].ToString()))
            {
                string fly = System.IO.Path.Combine(folder, System.IO.Path.GetFileName(folder) + ".fly");
                if (System.IO.File.Exists(fly))
                {
                    this.dgvProjName.Rows[this.dgvProjName.Rows.Add(System.IO.Path.GetFileName(folder))].Tag = fly;
                }
            }
            this.btnCreateProject = new Button();
            this.btnCreateProject.Name = "btnCreateProject";
            this.btnCreateProject.Text = "New...";
            this.btnCreateProject.Click += new System.EventHandler(this.btnCreateProject_Click);
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(285, 182, 80, 25);
            this.btnCancel.Bounds = new System.Drawing.Rectangle(200, 182, 80, 25);
            this.btnCreateProject.Bounds = new System.Drawing.Rectangle(115, 182, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 215);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvProjName, this.btnCreateProject, this.btnCancel, this.btnClose });
            this.Name = "FormOpenProj";
            this.Text = "Open project";
        }

        /// <summary>
        /// A new project of a size chosen in FormSelectProjSize; when one is chosen, the page closes
        /// with IsOpen set.
        /// </summary>
        private void DefinedSize(object sender, System.EventArgs e)
        {
            using (FormSelectProjSize size = new FormSelectProjSize())
            {
                size.ShowDialog(this);
                if (size.IsOk)
                {
                    this.isOpen = true;
                    base.Close();
                }
            }
        }
    }
}
