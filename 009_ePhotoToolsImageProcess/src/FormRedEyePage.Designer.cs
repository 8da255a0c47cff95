using System.Drawing;
using System.Windows.Forms;

namespace ePhoto.Tools.ImageProcess
{
    partial class FormRedEyePage
    {
        /// <summary>
        /// The area whose red is replaced, null until one is chosen.
        /// </summary>
        private Region m_ReplaceArea;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnCancel.Bounds = new Rectangle(340, 223, 90, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(440, 256);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormRedEyePage";
            this.Text = "Red eye";
        }
    }
}
