/*
 * Red-eye tool page whose constructor clears the replace area and builds a four-colour table. It
 * also brings the inherited picture panel to the top; Cancel closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    public partial class FormRedEyePage : FormPageBase
    {
        private Color[] m_colorsToReplace;
        public FormRedEyePage()
        {
            this.m_ReplaceArea = null;
            // Exactly four slots are created and all of them are filled below, so indexes 0 to 3
            // are the only valid ones.
            this.m_colorsToReplace = new Color[4];
            this.InitializeComponent();
            base.pictureScrollPanel1.BringToFront();
            // FromArgb with three arguments takes red, green and blue, so each entry is fully
            // opaque.
            this.m_colorsToReplace[0] = Color.FromArgb(0, 0, 255);
            this.m_colorsToReplace[1] = Color.FromArgb(128, 0, 0);
            this.m_colorsToReplace[2] = Color.FromArgb(0, 255, 0);
            this.m_colorsToReplace[3] = Color.FromArgb(128, 128, 128);
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            base.Close();
        }
    }
}
