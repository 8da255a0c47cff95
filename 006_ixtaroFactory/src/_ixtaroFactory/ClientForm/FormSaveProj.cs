/*
 * Dialog that asks for a project name before saving. Given a suggestion, the constructor checks it
 * against the folders in the projects path and appends a counter until no folder matches. Cancel
 * sets SaveProjectName to null before closing, so a caller reading it afterwards can tell a cancel
 * from a chosen name.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using Lanvaria.Access.BLL;
    using Lanvaria.Access.Model;
    using System;
    using System.IO;
    using System.Windows.Forms;
    using _ixtaroTools;
    using MultiLanguage;

    public partial class FormSaveProj : FormClientBase
    {
        public FormSaveProj()
        {
            // dirpath stores the configured projects path unchanged, without the Data fallback
            // used below.
            this.dirpath = _ixtaroFactory.Manager.AppInfo.paraTable["ProjectsPath"].ToString();
            this.InitializeComponent();
        }

        public FormSaveProj(string proj)
        {
            this.dirpath = _ixtaroFactory.Manager.AppInfo.paraTable["ProjectsPath"].ToString();
            this.InitializeComponent();
            this.txtProjName.Text = proj;
            // A blank suggestion skips the search entirely.
            if (this.txtProjName.Text.Trim().Length > 0)
            {
                // SaveProjectName follows the text box, so it ends with the numbered name.
                this.SaveProjectName = this.txtProjName.Text;
                string path = _ixtaroFactory.Manager.AppInfo.paraTable["ProjectsPath"].ToString();
                if ((path == "") || !Directory.Exists(path))
                {
                    // An unset or absent projects path falls back to the Data folder under the
                    // startup path.
                    path = Application.StartupPath + @"\Data";
                }
                DirectoryInfo info = new DirectoryInfo(path);
                if (info != null)
                {
                    bool flag = true;
                    // The folder is listed once, and each numbering pass rescans this same
                    // snapshot.
                    FileSystemInfo[] fileSystemInfos = info.GetFileSystemInfos();
                    int num = 0;
                    while (flag)
                    {
                        num++;
                        flag = false;
                        for (int i = 0; i < fileSystemInfos.Length; i++)
                        {
                            // Only non-system directories can clash; a file with the same name
                            // does not force a new number.
                            if ((((fileSystemInfos[i] as FileInfo) == null) && (fileSystemInfos[i].Attributes.ToString().IndexOf(FileAttributes.Directory.ToString()) > -1)) && (fileSystemInfos[i].Attributes.ToString().IndexOf(FileAttributes.System.ToString()) == -1))
                            {
                                FileSystemInfo info2 = fileSystemInfos[i];
                                // Names are compared lowercased and trimmed, so Trip and trip
                                // clash.
                                if (this.txtProjName.Text.ToLower().Trim() == info2.Name.ToLower().Trim())
                                {
                                    // Each candidate is the original suggestion plus the pass
                                    // count: with folders trip and Trip1, pass 1 yields Trip1,
                                    // pass 2 yields Trip2, and pass 3 finds no clash and ends the
                                    // loop.
                                    this.txtProjName.Text = proj + num.ToString();
                                    flag = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.SaveProjectName = null;
            base.Close();
        }

        private void FormSaveProj_Load(object sender, EventArgs e)
        {
            MyLang.ShowLanguage(this, null);
        }

        private void txtProjName_textChanged(object sender, EventArgs e)
        {
            // Keeps SaveProjectName equal to whatever is typed, so no separate OK step has to copy
            // the text.
            this.SaveProjectName = this.txtProjName.Text;
        }

        public string SaveProjectName
        {
            get
            {
                return this._SaveProjectName;
            }
            set
            {
                this._SaveProjectName = value;
            }
        }
    }
}
