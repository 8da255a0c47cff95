using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormClientBase
    {
        private Button btnClosePage;

        private void InitializeComponent()
        {
            this.btnClosePage = new Button();
            this.btnClosePage.Name = "btnClosePage";
            this.btnClosePage.Text = "X";
            this.btnClosePage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClosePage.FlatStyle = FlatStyle.Flat;
            this.btnClosePage.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClosePage.Bounds = new System.Drawing.Rectangle(285, 14, 80, 25);
            this.btnClosePage.Location = new System.Drawing.Point(354, 2);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnClosePage });
            this.Name = "FormClientBase";
        }
    }
}
