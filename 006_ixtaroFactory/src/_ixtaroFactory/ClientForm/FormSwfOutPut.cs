/*
 * Dialog holding export settings: a file name, a target folder, a music path, a project name that
 * can only be written, and a ticket value.
 */
namespace _ixtaroFactory.ClientForm
{
    using _ixtaroFactory.Manager;
    using MultiLanguage;
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;

    public partial class FormSwfOutPut : FormClientBase
    {
        public FormSwfOutPut()
        {
            // The file name starts as an empty string, so FileName returns an empty string rather
            // than null until a caller sets it.
            this._FileName = "";
            this.InitializeComponent();
        }

        public string DirectName
        {
            get
            {
                return this._DirectName;
            }
            set
            {
                this._DirectName = value;
            }
        }

        /// <summary>
        /// Write-only: callers can set the project name but cannot read it back.
        /// </summary>
        public string Project_Name
        {
            set
            {
                this.strProject_Name = value;
            }
        }

        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }

        public string MusicPath
        {
            get
            {
                return this._MusicPath;
            }
            set
            {
                this._MusicPath = value;
            }
        }

        public int PicTicket
        {
            get
            {
                return this.ticket;
            }
            set
            {
                this.ticket = value;
            }
        }

        private void btn_converum_Click(object sender, EventArgs e)
        {
        }

        private void btnSWFPreview_Click(object sender, EventArgs e)
        {
            // The preview button overwrites the ticket with 5, which PicTicket then returns.
            this.ticket = 5;
        }

        private void FormSwfOutPut_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
