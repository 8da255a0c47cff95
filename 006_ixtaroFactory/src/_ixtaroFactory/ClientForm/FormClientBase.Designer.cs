using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormClientBase
    {
        private Button btnClosePage;

        /// <summary>
        /// The dialogs' common close button, in the top right corner.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClosePage = new Button();
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.btnClosePage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClosePage.Bounds = new System.Drawing.Rectangle(352, 2, 26, 22);
            this.btnClosePage.Name = "btnClosePage";
            this.btnClosePage.Text = "X";
            this.btnClosePage.Click += new System.EventHandler(this.btnClosePage_Click);
            this.Controls.Add(this.btnClosePage);
            this.Name = "FormClientBase";
        }
    }
}
