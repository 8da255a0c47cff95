using System.Drawing;
using System.Windows.Forms;

namespace iTunes
{
    /// <summary>
    /// The base of the program's small dialogs: a fixed tool window over its owner.
    /// </summary>
    public class FormBaseSmall : Form
    {
        protected object myScaleFactory;

        public FormBaseSmall()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

namespace ePhoto.Tools.ImageProcess
{
    /// <summary>
    /// The base of the image pages: a small dialog whose picture is shown in pictureScrollPanel1,
    /// on the page's left.
    /// </summary>
    public class FormPageBase : iTunes.FormBaseSmall
    {
        protected PictureScrollPanel pictureScrollPanel1;

        public FormPageBase()
        {
            pictureScrollPanel1 = new PictureScrollPanel();
            pictureScrollPanel1.Bounds = new Rectangle(8, 8, 320, 240);
            pictureScrollPanel1.Name = "pictureScrollPanel1";
            Controls.Add(pictureScrollPanel1);
        }
    }

    /// <summary>
    /// A picture in a scrolling panel, at its own size.
    /// </summary>
    public class PictureScrollPanel : Panel
    {
        private PictureBox pictureBox = new PictureBox();

        public PictureScrollPanel()
        {
            AutoScroll = true;
            BackColor = Color.DimGray;
            pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            Controls.Add(pictureBox);
        }

        public Image Picture
        {
            get { return pictureBox.Image; }
            set { pictureBox.Image = value; }
        }

        /// <summary>
        /// Releases the picture.
        /// </summary>
        public void ClearMem()
        {
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
                pictureBox.Image = null;
            }
        }
    }

    /// <summary>
    /// The font of the text page.
    /// </summary>
    public class FontClass
    {
        public FontFamily Family = FontFamily.GenericSansSerif;
    }
}

namespace ePhoto
{
    /// <summary>
    /// Shows a photo; a tool (ToolName) may work on it, in crop mode when CropMode is set.
    /// </summary>
    public class PhotoViewer : PictureBox
    {
        public string ToolName { get; set; }

        public bool CropMode { get; set; }

        protected void init2()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackColor = Color.DimGray;
            DoubleBuffered = true;
        }
    }
}
