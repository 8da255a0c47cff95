using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormHelp
    {
        private WebBrowser wbHelp;
        private Button btnClose;

        private void InitializeComponent()
        {
            this.wbHelp = new WebBrowser();
            this.wbHelp.Bounds = new System.Drawing.Rectangle(10, 10, 480, 300);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbHelp_DocumentCompleted);
            this.btnClose = new Button();
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClosePage_Click);
            this.btnClose.Bounds = new System.Drawing.Rectangle(405, 322, 80, 25);
            this.ClientSize = new System.Drawing.Size(500, 355);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.wbHelp, this.btnClose });
            this.Name = "FormHelp";
            this.Text = "Help";
            this.Load += new System.EventHandler(this.FormHelp_Load);
        }
    }
}
