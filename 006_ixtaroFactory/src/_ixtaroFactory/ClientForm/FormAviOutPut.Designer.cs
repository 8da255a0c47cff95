using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormAviOutPut
    {
        private string _FileName;
        private string _DirectName;
        private string _MusicPath;
        /// <summary>
        /// Seconds each picture shows.
        /// </summary>
        private int ticket;
        private Label lblFile;
        private TextBox txtFile;
        private Label lblMusic;
        private TextBox txtMusic;
        private LinkLabel lkOK;

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.lblFile.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "File";
            this.txtFile = new TextBox();
            this.txtFile.Bounds = new System.Drawing.Rectangle(10, 40, 360, 22);
            this.txtFile.Name = "txtFile";
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            this.lblMusic = new Label();
            this.lblMusic.Bounds = new System.Drawing.Rectangle(10, 70, 360, 22);
            this.lblMusic.Name = "lblMusic";
            this.lblMusic.Text = "Music";
            this.txtMusic = new TextBox();
            this.txtMusic.Bounds = new System.Drawing.Rectangle(10, 100, 360, 22);
            this.txtMusic.Name = "txtMusic";
            this.txtMusic.TextChanged += new System.EventHandler(this.txtMusic_TextChanged);
            this.lkOK = new LinkLabel();
            this.lkOK.Bounds = new System.Drawing.Rectangle(10, 130, 360, 22);
            this.lkOK.Name = "lkOK";
            this.lkOK.Text = "OK";
            this.lkOK.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkOK_linkClicked);
            this.ClientSize = new System.Drawing.Size(380, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFile, this.txtFile, this.lblMusic, this.txtMusic, this.lkOK });
            this.Name = "FormAviOutPut";
            this.Text = "Video output";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormAviOutPut_Paint);
        }

        private void txtFile_TextChanged(object sender, System.EventArgs e)
        {
            this._FileName = this.txtFile.Text;
        }

        private void txtMusic_TextChanged(object sender, System.EventArgs e)
        {
            this._MusicPath = this.txtMusic.Text;
        }
    }
}
