/*
 * Dialog that shows the local help page in an embedded browser, with the page able to call back
 * into this form as its scripting object.
 */
namespace _ixtaroFactory.ClientForm
{
    using iTunes;
    using MultiLanguage;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ComVisible(true)]
    public partial class FormHelp : FormClientBase
    {
        public FormHelp()
        {
            this.InitializeComponent();
            this.wbHelp.AllowWebBrowserDrop = false;
            this.wbHelp.IsWebBrowserContextMenuEnabled = false;
            this.wbHelp.WebBrowserShortcutsEnabled = false;
            // ObjectForScripting requires a COM-visible class, which is why the class carries
            // ComVisible(true).
            this.wbHelp.ObjectForScripting = this;
            // The page is loaded from the help folder under the application's startup directory.
            this.wbHelp.Navigate("file:///" + Application.StartupPath + @"/help/5Ixtaro_Help.htm");
        }

        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FormHelp_Load(object sender, EventArgs e)
        {
        }

        private void wbHelp_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
    }
}
