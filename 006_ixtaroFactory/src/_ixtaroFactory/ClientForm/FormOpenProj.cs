/*
 * Dialog for opening a saved project from a grid or creating a new one; once it closes, IsOpen
 * tells the caller whether a project was picked, and OpenProjPath gives its path.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using Lanvaria.Access.BLL;
    using Lanvaria.Access.Model;
    using ePhotoMaker;
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;
    using MultiLanguage;
    using Template;

    public partial class FormOpenProj : FormClientBase
    {
        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnCreateProject_Click(object sender, EventArgs e)
        {
            // Creating a project is passed on to DefinedSize with the same event arguments.
            this.DefinedSize(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void dgvProjName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Pressing Enter on a current row picks it; the row's Tag must hold a string or null,
            // because any other type makes the cast throw.
            if ((e.KeyCode == Keys.Enter) && (this.dgvProjName.CurrentRow != null))
            {
                this._OpenProjPath = (string)this.dgvProjName.CurrentRow.Tag;
                // Set before closing so the caller can tell a pick from a cancel; Cancel and the
                // close button never set it.
                this.isOpen = true;
                base.Close();
            }
        }

        public string OpenProjPath
        {
            get
            {
                return this._OpenProjPath;
            }
            set
            {
                this._OpenProjPath = value;
            }
        }

        public bool IsOpen
        {
            get
            {
                return this.isOpen;
            }
        }

        public FormOpenProj()
        {
            // Starts empty, so OpenProjPath returns an empty string rather than null until
            // something is picked or assigned.
            this._OpenProjPath = "";
            this.InitializeComponent();
        }

        public bool IsNeedSave
        {
            get
            {
                return this.isNeedSave;
            }
            set
            {
                this.isNeedSave = value;
            }
        }
    }
}
