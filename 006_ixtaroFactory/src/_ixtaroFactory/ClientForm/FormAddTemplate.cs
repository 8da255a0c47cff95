/*
 * Dialog for adding a template to a subfolder; before building the controls, the constructor keeps
 * the folder name, its numeric id as CategoryId, a background image and a new Random.
 */
namespace _ixtaroFactory.ClientForm
{
    using MultiLanguage;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using _ixtaroTools;

    public partial class FormAddTemplate : FormClientBase
    {
        public FormAddTemplate(string subDir, int subDirId, Image imgBackground)
        {
            this.aRandom = new Random();
            this.imgBackground1 = imgBackground;
            this.CategoryId = subDirId;
            this.subDir = subDir;
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes without storing anything.
        /// </summary>
        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOpenPhotoProject_Click(object sender, EventArgs e)
        {
        }
    }
}
