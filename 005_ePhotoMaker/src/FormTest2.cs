/*
 * Shows a PhotoEditorCtrl and two buttons on a form. InitializeComponent routes the control's
 * PhotoChanged event and btnOpen's Click to the handlers here, and both handlers do nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;   //图像处理命名空间



namespace ePhotoMaker
{
    public partial class FormTest2 : Form
    {
        private PhotoEditorCtrl myPhotoCtrl;
        private System.ComponentModel.IContainer components = null;

        public FormTest2()
        {
            InitializeComponent();
        }

        private void myPhotoCtrl_PhotoChanged(object sender, PhotoChangedEventArgs e)
        {

        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            
       }

    }
}
