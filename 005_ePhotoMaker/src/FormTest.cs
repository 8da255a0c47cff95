/*
 * Shows a PhotoEditorCtrl and a button in a form whose layout is set up by InitializeComponent in
 * the partial class. That method wires the button's Click and the form's MouseMove to handlers
 * here, and each of them shows a message box.
 */
using System;
using System.Windows.Forms;


namespace ePhotoMaker
{
    public partial class FormTest : Form
    {
        private PhotoEditorCtrl myPhotoCtrl;
        private Button btnOpen;

        private PictureBox pictureBox1;
        /// <summary>
        /// The Dispose override disposes this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormTest()
        {
            InitializeComponent();

        }
        
        private void btnOpen_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello");
        }

        private void lblOpen_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Hello");
        }

        private void OpenClick(object sender, EventArgs e)
        {}
        
        private void FormTest_MouseMove(object sender, MouseEventArgs e)
        {
            MessageBox.Show("Hello");
        }


    }
}
