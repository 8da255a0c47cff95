using System.Windows.Forms;

namespace _ixtaroFactory.ClientForm
{
    partial class FormOrder
    {
        private string boxCode;
        private string remark;
        private string language;
        private int productType;
        private WebBrowser webBrowser1;
        private WebBrowser axWebBrowser1;
        private Button btnRefresh;

        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.webBrowser1.Bounds = new System.Drawing.Rectangle(10, 10, 480, 300);
            this.webBrowser1.Name = "webBrowser1";
            this.axWebBrowser1 = new WebBrowser();
            this.axWebBrowser1.Bounds = new System.Drawing.Rectangle(10, 318, 480, 40);
            this.axWebBrowser1.Name = "axWebBrowser1";
            this.axWebBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.axWebBrowser1_DocumentCompleted);
            this.btnRefresh = new Button();
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Bounds = new System.Drawing.Rectangle(405, 370, 80, 25);
            this.ClientSize = new System.Drawing.Size(500, 403);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.webBrowser1, this.axWebBrowser1, this.btnRefresh });
            this.Name = "FormOrder";
            this.Text = "Order";
        }
    }
}
