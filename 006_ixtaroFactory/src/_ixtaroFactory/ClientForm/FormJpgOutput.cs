/*
 * Dialog for exporting pictures as JPEG; the caller reads the chosen size from JpgSize and sets or
 * reads the output folder through OutPutPath.
 */
namespace _ixtaroFactory.ClientForm
{
    using _ixtaroFactory.Manager;
    using MultiLanguage;
    using System;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using _ixtaroTools;

    public partial class FormJpgOutput : FormClientBase
    {
        public FormJpgOutput()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes without clearing OutPutPath, so the caller still sees its last value.
        /// </summary>
        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Read-only view of the OutJpgSize field; the caller cannot set the size through this
        /// property.
        /// </summary>
        public outJpgSize JpgSize
        {
            get
            {
                return this.OutJpgSize;
            }
        }

        public string OutPutPath
        {
            get
            {
                return this._OutPutPath;
            }
            set
            {
                this._OutPutPath = value;
            }
        }
    }

    /// <summary>
    /// The size of the pictures written out as JPEG.
    /// </summary>
    public enum outJpgSize
    {
        Small,
        Medium,
        Large,
        Original
    }
}
