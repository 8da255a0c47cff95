/*
 * Dialog that asks for a web address: on OK the text is checked against a pattern, and if it
 * passes it is kept in UrlLink and the form returns DialogResult.OK.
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
    public partial class FormAddUrl : FormClientBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.TextBox textBox_url;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public FormAddUrl()
        {
            InitializeComponent();
        }

      
        /// <summary>
        /// Stays null until an OK click passes the check, so callers should read UrlLink only after
        /// an OK result.
        /// </summary>
        string _urllink;
        public string UrlLink
        {
            get { return _urllink; }
        }
        string _REG_IP = @"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";

        private void FormAddUrl_Load(object sender, EventArgs e)
        {
            MyLang.ShowLanguage(this, null);
        }

        /// <summary>
        /// An address that matches _REG_IP becomes UrlLink and closes the form with OK; any other
        /// text leaves it open.
        /// </summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(textBox_url.Text, _REG_IP))
            {
                _urllink = textBox_url.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }


    }
}
