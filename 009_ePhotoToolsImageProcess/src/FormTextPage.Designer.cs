using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    partial class FormTextPage
    {
        private int m_Init;
        private int m_InitI;
        private TextBox txtWord;
        private TrackBar trackBarAlpha;
        private TrackBar trackBarSize;
        private TrackBar trackBarSmooth;
        private Button btnColor;
        private Button btnFontChange;
        private RadioButton btnLeft;
        private RadioButton btnRight;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.txtWord = new TextBox();
            this.trackBarAlpha = new TrackBar();
            this.trackBarSize = new TrackBar();
            this.trackBarSmooth = new TrackBar();
            this.btnColor = new Button();
            this.btnFontChange = new Button();
            this.btnLeft = new RadioButton();
            this.btnRight = new RadioButton();
            this.btnCancel = new Button();
            this.txtWord.Bounds = new Rectangle(340, 8, 190, 20);
            this.txtWord.Name = "txtWord";
            this.txtWord.KeyUp += new KeyEventHandler(this.txtWord_KeyUp);
            TrackBar[] bars = { this.trackBarAlpha, this.trackBarSize, this.trackBarSmooth };
            string[] names = { "trackBarAlpha", "trackBarSize", "trackBarSmooth" };
            for (int i = 0; i < bars.Length; i++)
            {
                bars[i].AutoSize = false;
                bars[i].Bounds = new Rectangle(340, 36 + i * 34, 190, 30);
                bars[i].Name = names[i];
            }
            this.trackBarAlpha.Maximum = 255;
            this.trackBarAlpha.Value = 255;
            this.trackBarAlpha.ValueChanged += new System.EventHandler(this.trackBarAlpha_ValueChanged);
            this.trackBarSize.Minimum = 6;
            this.trackBarSize.Maximum = 72;
            this.trackBarSize.Value = 24;
            this.trackBarSize.ValueChanged += new System.EventHandler(this.trackBarSize_ValueChanged);
            this.trackBarSmooth.Maximum = 1;
            this.trackBarSmooth.Value = 1;
            this.trackBarSmooth.ValueChanged += new System.EventHandler(this.trackBarSmooth_ValueChanged);
            this.btnColor.BackColor = Color.Black;
            this.btnColor.Bounds = new Rectangle(340, 140, 60, 25);
            this.btnColor.Name = "btnColor";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            this.btnFontChange.Bounds = new Rectangle(405, 140, 125, 25);
            this.btnFontChange.Name = "btnFontChange";
            this.btnFontChange.Text = "Font...";
            this.btnFontChange.Click += new System.EventHandler(this.btnFontChange_Click);
            this.btnLeft.Appearance = Appearance.Button;
            this.btnLeft.Bounds = new Rectangle(340, 172, 60, 25);
            this.btnLeft.Checked = true;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Text = "Left";
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            this.btnRight.Appearance = Appearance.Button;
            this.btnRight.Bounds = new Rectangle(405, 172, 60, 25);
            this.btnRight.Name = "btnRight";
            this.btnRight.Text = "Right";
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            this.btnCancel.Bounds = new Rectangle(455, 223, 75, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(540, 256);
            this.Controls.AddRange(new Control[] { this.txtWord, this.trackBarAlpha, this.trackBarSize, this.trackBarSmooth, this.btnColor, this.btnFontChange, this.btnLeft, this.btnRight, this.btnCancel });
            this.Name = "FormTextPage";
            this.Text = "Text";
        }

        /// <summary>
        /// Draws the preview: the typed text in the page's font at trackBarSize's size, in
        /// btnColor's colour with trackBarAlpha's opacity, smoothed while trackBarSmooth is on, and
        /// set against the left or right edge as btnLeft or btnRight is chosen.
        /// </summary>
        private void changeLackPosition()
        {
            Size size = this.pictureScrollPanel1.ClientSize;
            Bitmap preview = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(preview))
            using (Font font = new Font(this.myFontClass.Family, this.trackBarSize.Value))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(this.trackBarAlpha.Value, this.btnColor.BackColor)))
            using (StringFormat format = new StringFormat { Alignment = this.btnRight.Checked ? StringAlignment.Far : StringAlignment.Near })
            {
                g.Clear(Color.White);
                g.TextRenderingHint = this.trackBarSmooth.Value > 0 ? TextRenderingHint.AntiAlias : TextRenderingHint.SingleBitPerPixel;
                g.DrawString(this.txtWord.Text, font, brush, new RectangleF(0, 0, size.Width, size.Height), format);
            }
            this.pictureScrollPanel1.ClearMem();
            this.pictureScrollPanel1.Picture = preview;
        }
    }
}
