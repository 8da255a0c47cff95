/*
 * Dialog showing the properties of one element record, with its icons taken from an image list
 * supplied by the caller.
 */
namespace _ixtaroFactory.ClientForm
{
    using Lanvaria.Access.BLL;
    using Lanvaria.Access.Model;
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;
    using MultiLanguage;

    public partial class FormElementProperty : FormClientBase
    {
        public FormElementProperty()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The image list is stored before InitializeComponent runs and the element record only
        /// after it; the list is the caller's own instance, not a copy.
        /// </summary>
        public FormElementProperty(Lanvaria.Access.Model.TBLELEMENT objInfo, ImageList imglst)
        {
            this.imglstSmall = imglst;
            this.InitializeComponent();
            this.slectModel = objInfo;
        }

        #region EVENT
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        #endregion

    }
}
