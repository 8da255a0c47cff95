using System.Windows.Forms;

namespace ePhotoMaker
{
    partial class FormSlideShow
    {
        /// <summary>
        /// The show fills the screen; its timer ticks every interval milliseconds, and a key or a
        /// click ends it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new Timer(this.components);
            this.pictureScrollPanel = new ePhoto.Tools.ImageProcess.PictureScrollPanel();
            this.timer.Interval = this.interval;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.pictureScrollPanel.BackColor = System.Drawing.Color.Black;
            this.pictureScrollPanel.Dock = DockStyle.Fill;
            this.pictureScrollPanel.Name = "pictureScrollPanel";
            this.pictureScrollPanel.Click += new System.EventHandler(this.pictureScrollPanel_Click);
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pictureScrollPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormSlideShow";
            this.WindowState = FormWindowState.Maximized;
            this.Click += new System.EventHandler(this.FormSlideShow_Click);
            this.FormClosed += new FormClosedEventHandler(this.FormSlideShow_FormClosed);
            this.KeyDown += new KeyEventHandler(this.FormSlideShow_KeyDown);
            this.Load += new System.EventHandler(this.FormSlideShow_Load);
        }
    }
}
