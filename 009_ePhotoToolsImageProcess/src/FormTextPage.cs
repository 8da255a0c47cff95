/*
 * Text-overlay tool page where every input change calls changeLackPosition. That covers key
 * releases in the text box, the alpha, size and smoothing sliders, the left, right and colour
 * buttons, and a confirmed font choice. Two constructors share the same setup, and the one taking
 * an int also keeps it in m_InitI. The write-only Init property lets callers set m_Init after
 * construction.
 */
using System;
using System.Windows.Forms;
using iTunes;
using MultiLanguage;

namespace ePhoto.Tools.ImageProcess
{
    public partial class FormTextPage : FormPageBase
    {
        private FontClass myFontClass;
        /// <summary>
        /// Write-only: callers can change m_Init after construction, but nothing here reads it back
        /// through the property.
        /// </summary>
        public int Init
        {
            set
            {
                m_Init = value;
            }
        }
        public FormTextPage()
        {
            myFontClass = new FontClass();
            m_Init = 0;
            m_InitI = 0;
            this.myScaleFactory = null;
            this.m_Init = 0;
            this.InitializeComponent();
            // BringToFront runs after InitializeComponent, so the picture panel ends on top of
            // every control the designer added.
            base.pictureScrollPanel1.BringToFront();
        }
        /// <summary>
        /// Setup matches the parameterless constructor, except that m_InitI is first zeroed and
        /// then overwritten with initI, so it ends as the caller's value.
        /// </summary>
        public FormTextPage(int initI)
        {
            myFontClass = new FontClass();
            m_Init = 0;
            m_InitI = 0;
            this.myScaleFactory = null;
            this.m_Init = 0;
            this.m_InitI = initI;
            this.InitializeComponent();
            base.pictureScrollPanel1.BringToFront();
        }
        /// <summary>
        /// The preview takes the family of the font the user chooses.
        /// </summary>
        private void btnFontChange_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the dialog whether or not the user confirms.
            using (FontDialog dialog = new FontDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.myFontClass.Family = dialog.Font.FontFamily;
                    // Runs only on OK; cancelling the dialog leaves myFontClass unchanged and
                    // skips the recompute.
                    this.changeLackPosition();
                }
            }
        }
        private void btnLeft_Click(object sender, System.EventArgs e)
        {
            this.changeLackPosition();
        }
        private void btnRight_Click(object sender, System.EventArgs e)
        {
            this.changeLackPosition();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
        /// <summary>
        /// KeyUp fires on every key release, including keys such as arrows that change no text, so
        /// the recompute can run without any edit.
        /// </summary>
        private void txtWord_KeyUp(object sender, KeyEventArgs e)
        {
            this.changeLackPosition();
        }
        private void trackBarAlpha_ValueChanged(object sender, System.EventArgs e)
        {
            this.changeLackPosition();
        }
        private void trackBarSize_ValueChanged(object sender, System.EventArgs e)
        {
            this.changeLackPosition();
        }
        private void trackBarSmooth_ValueChanged(object sender, System.EventArgs e)
        {
            this.changeLackPosition();
        }
        private void btnColor_Click(object sender, System.EventArgs e)
        {
            this.changeLackPosition();
        }
    }
}
