/*
 * Dialog for saving a template set under a new name, started either from an existing set record or
 * from a set folder path.
 */
namespace _ixtaroFactory.ClientForm
{
    using Lanvaria.Access.Model;
    using MultiLanguage;
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class FormSaveAsTempSet : FormClientBase
    {
        /// <summary>
        /// Fixed by the first constructor; the caller cannot change it.
        /// </summary>
        public bool IsProperty
        {
            get
            {
                return this.isProperty;
            }
        }

        public FormSaveAsTempSet(TBLTEMPLATE_SET oldTemplateSet, bool isProperty)
        {
            this.templeSetName = "";
            this.tempSetCode = "";
            this.isProperty = isProperty;
            this.InitializeComponent();
            this.oldtlpset = oldTemplateSet;
            // The window title is read through MyLang.ReadEntry and replaces the title set by
            // InitializeComponent.
            this.Text = MyLang.ReadEntry("e001", "CreationSaveAsTempSet");
        }

        public FormSaveAsTempSet(string _SetName)
        {
            this.templeSetName = "";
            this.tempSetCode = "";
            this.InitializeComponent();
            this.templeSetName = _SetName;
            DirectoryInfo info = new DirectoryInfo(this.templeSetName);
            // Only the last path segment is shown: a set path of C:\Sets\Spring puts Spring in the
            // name box.
            this.txtName.Text = info.Name;
        }

        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
