/*
 * Render options dialog whose constructor loads the title and two radio-button captions from the
 * Common1 section of the language table by key. OK and Cancel both just close the form. A mouse-up
 * on any of the three group boxes calls initInfor.
 */
using iTunes;
using MultiLanguage;
using System;
using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    public partial class FormRenderPage : FormBaseSmall
    {
        public FormRenderPage()
        {
            this.myScaleFactory = null;
            this.InitializeComponent();
            // Captions are set after InitializeComponent, so translated text replaces the
            // designer's defaults rather than being overwritten by them.
            base.Text = MyLang.ReadEntry("c038", "Common1");
            this.rbInput.Text = MyLang.ReadEntry("c039", "Common1");
            this.rbAll.Text = MyLang.ReadEntry("c040", "Common1");
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void gbxgrid_MouseUp(object sender, MouseEventArgs e)
        {
            this.initInfor();
        }
        private void gbxRenderType_MouseUp(object sender, MouseEventArgs e)
        {
            this.initInfor();
        }
        private void gbxlLighting_MouseUp(object sender, MouseEventArgs e)
        {
            this.initInfor();
        }
    }
}
