/*
 * Crop tool page whose constructor raises the inherited picture panel above the designer's
 * controls. The free-option button sets croptype to 0 and the fixed-option button sets it to 1.
 * Cancel closes the form.
 */
using System;
using System.Windows.Forms;
using iTunes;
using MultiLanguage;

namespace ePhoto.Tools.ImageProcess
{
    public partial class FormCropPage : FormPageBase
    {
        public FormCropPage()
        {
            this.myScaleFactory = null;
            // croptype starts at 0, the same value the free-option button sets.
            this.croptype = 0;
            this.InitializeComponent();
            base.pictureScrollPanel1.BringToFront();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
        private void btnFreeOp_Click(object sender, System.EventArgs e)
        {
            this.croptype = 0;
        }
        private void btnFixedOp_Click(object sender, System.EventArgs e)
        {
            this.croptype = 1;
        }
    }
}
