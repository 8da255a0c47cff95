/*
 * Dialog whose path box the second constructor can fill with a photo folder; its texts are
 * localized on load.
 */
namespace _ixtaroFactory.ClientForm
{
    using _ixtaroFactory.Manager;
    using ePhotoMaker;
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;
    using MultiLanguage;
    
    public partial class FormSelectPhoto : FormClientBase
    {
        public FormSelectPhoto()
        {
            this.InitializeComponent();
        }

        public FormSelectPhoto(string PhotoPath)
        {
            this.InitializeComponent();
            // Set after InitializeComponent, because the path box does not exist before it.
            this.dirPhotoPath.Text = PhotoPath;
        }

        private void FormPhotos_Load(object sender, EventArgs e)
        {
            MyLang.ShowLanguage(this, null);
        }
    }
}
