/*
 * Ordering dialog hosting two browser controls; the constructor starts the box code and the remark
 * as empty strings and keeps the language and product type it is given.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using _ixtaroTools;    
    using MultiLanguage;

    [ComVisible(true)]
    public partial class FormOrder : FormClientBase
    {
        public FormOrder(string language, int productType)
        {
            this.boxCode = "";
            this.remark = "";
            this.InitializeComponent();
            this.language = language;
            this.productType = productType;
        }

        private void axWebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // This browser is hidden as soon as its document finishes loading.
            this.axWebBrowser1.Visible = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Completely reloads the latest version of the page instead of a cached copy.
            this.webBrowser1.Refresh(WebBrowserRefreshOption.Completely);
        }
    }
}
