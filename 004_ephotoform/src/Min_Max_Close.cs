using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace ephoto.form
{
    public partial class Min_Max_Close : UserControl
    {

        public System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// 最小化按钮
        /// </summary>
        public System.Windows.Forms.PictureBox cmdMin;
        /// <summary>
        /// 最大化按钮
        /// </summary>
        public System.Windows.Forms.PictureBox cmdMax;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        public System.Windows.Forms.PictureBox cmdClose;
        private System.Windows.Forms.FlowLayoutPanel buttonsPanel;

        private System.ComponentModel.IContainer components = null;

        public Min_Max_Close()
        {
            O0lOlO1101OOlOO100l();
            // One shared handler runs whenever any of the three buttons is shown or hidden, so the
            // layout of the button strip follows whichever buttons stay visible.
            cmdMin.VisibleChanged += new EventHandler(OOO001111O1OO100ll00l);
            cmdMax.VisibleChanged += new EventHandler(OOO001111O1OO100ll00l);
            cmdClose.VisibleChanged += new EventHandler(OOO001111O1OO100ll00l);
        }

        private void Min_Max_Close_Load(object sender, EventArgs e)
        {
            //语言替换
            MultiLanguage.MyLang.ShowLanguage(this, this.toolTip1);
        }

        /// <summary>
        /// Lays the strip out again: the panel flows the visible buttons only and sizes itself to
        /// them, so the strip stays as wide as the buttons that are shown.
        /// </summary>
        private void OOO001111O1OO100ll00l(object sender, EventArgs e)
        {
            buttonsPanel.PerformLayout();
            PerformLayout();
        }
    }
}
