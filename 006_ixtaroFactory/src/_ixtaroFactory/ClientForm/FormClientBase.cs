namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(true)]
    public partial class FormClientBase : FormBaseSmall
    {
        /// <summary>
        /// Every dialog derives from this base, so the font pass below applies to all of them; it
        /// runs at Load, once the derived dialog's InitializeComponent has added its controls, and
        /// touches only direct child controls, not controls nested in panels.
        /// </summary>
        public FormClientBase()
        {
            this.InitializeComponent();
            base.Load += delegate
            {
                foreach (Control control in base.Controls)
                {
                    // Underlined controls keep their underline at 11.25 point; all other controls get
                    // 11 pixel Arial regardless of their designer font.
                    if (!control.Font.Underline)
                    {
                        control.Font = new System.Drawing.Font("Arial", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
                    }
                    else
                    {
                        control.Font = new System.Drawing.Font("Arial", 11.25f, FontStyle.Underline, GraphicsUnit.Point, 0);
                    }
                }
            };
        }

        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
