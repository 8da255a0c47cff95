/*
 * Dialog that holds output settings: a file name, a target folder and a music path, each a plain
 * read-write property, plus a Ticket value callers can only read.
 */
namespace _ixtaroFactory.ClientForm
{
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;
    using MultiLanguage;
    
    public partial class FormAviOutPut : FormClientBase
    {
        public FormAviOutPut()
        {
            this.InitializeComponent();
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

        /// <summary>
        /// There is no setter, so a caller can read this value but cannot change it.
        /// </summary>
        public int Ticket
        {
            get
            {
                return this.ticket;
            }
        }

        private void FormAviOutPut_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The OK link only closes the form; the properties keep whatever values they hold at that
        /// moment, and the caller reads them afterwards.
        /// </summary>
        private void lkOK_linkClicked(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
