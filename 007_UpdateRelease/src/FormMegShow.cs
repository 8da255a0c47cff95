/*
 * Message dialog: the string constructor puts the given text into label_shuoming, iButton1 closes
 * the form, and clicking label3 opens a fixed web page through UC_EleTree.OpenUrl.
 */
using System.Windows.Forms;
using System.Net.Sockets;
using MultiLanguage;
using Lanvaria.Access;
using _ixtaroTools;
using System;
using _ixtaroFactory.ClientForm; 

namespace UpdateRelease
{
    public partial class FormMegShow : FormClientBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_shuoming;
        private _ixtaroFactory.ImageButton iButton1;
        private System.Windows.Forms.Label label3;

        public FormMegShow()
        {
            InitializeComponent();
        }


        /// <summary>
        /// InitializeComponent must run first because label_shuoming is created there; setting its
        /// text earlier would hit a null field.
        /// </summary>
        public FormMegShow(string MsgShow)
        {
            InitializeComponent();
            label_shuoming.Text = MsgShow;
        }
        private void iButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormMegShow_Load(object sender, EventArgs e)
        {
            
        }


        private void label3_Click(object sender, EventArgs e)
        {
            // The LocalPC location value is passed along with the address, and UC_EleTree decides
            // how the page is opened.
            UC_EleTree.OpenUrl("http://www.vendor.example/index.php", UC_EleTree.urllocation.LocalPC);
        }
    }
}
