/*
 * Message dialog that localizes its texts on load and has a button that opens a support web page.
 */
namespace _ixtaroFactory.ClientForm
{
    using MultiLanguage;
    using System;
    using System.Windows.Forms;
    using _ixtaroTools;
    
    public partial class FormMessageBox : FormClientBase
    {
        public FormMessageBox()
        {
            this.InitializeComponent();
        }

        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnService_Click(object sender, EventArgs e)
        {
            // The page opens through UC_EleTree.OpenUrl with the support location value, not
            // inside this form.
            UC_EleTree.OpenUrl("http://www.vendor-support.example/service.htm", UC_EleTree.urllocation.support);
        }

        private void btnStartService_Click(object sender, EventArgs e)
        {
        }

        private void FormMessageBox_Load(object sender, EventArgs e)
        {
            // Runs on Load, so it sees the controls that InitializeComponent created.
            MyLang.ShowLanguage(this, null);
        }
    }
}
