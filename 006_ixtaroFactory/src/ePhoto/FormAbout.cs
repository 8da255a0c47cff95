/*
 * About dialog that closes on any click on the form. It can be built with a registration name,
 * which is stored after the designer has laid out the controls and can also be read or changed
 * through Regname.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ePhoto
{
    /// <summary>
    /// 关于本系统
    /// </summary>
    public partial class FormAbout : Form
    {
        private string regname;

        private System.ComponentModel.IContainer components;

        private Label labelVersion;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label1;

        public FormAbout()
        {
            InitializeComponent();
        }

        /// <summary>构造
        /// </summary>
        /// <param name="regname">注册名</param>
        public FormAbout(string regname)
        {
            InitializeComponent();
            this.regname = regname;
        }

        /// <summary>注册名
        /// </summary>
        public string Regname
        {
            get { return regname; }
            set { regname = value; }
        }

        private void FormAbout_MouseClick(object sender, MouseEventArgs e)
        {
            // Mouse clicks and plain clicks both end in Close.
            Close();
        }

        private void FormAbout_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
