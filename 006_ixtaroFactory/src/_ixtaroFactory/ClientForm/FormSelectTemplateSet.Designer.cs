using System.Windows.Forms;
using MultiLanguage;

namespace _ixtaroFactory.ClientForm
{
    partial class FormSelectTemplateSet
    {
        private string TemplateSetCateoryID;
        /// <summary>
        /// true while the page is in Chinese.
        /// </summary>
        private bool langType;
        private int nowCount;
        private string setName;
        private int sumCount;
        private Label lblTitle;
        private Panel OpenTplSet;
        private Button btnOK;

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblTitle.Bounds = new System.Drawing.Rectangle(10, 10, 360, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Template sets";
            this.OpenTplSet = new Panel();
            this.OpenTplSet.Bounds = new System.Drawing.Rectangle(10, 40, 360, 120);
            this.OpenTplSet.Name = "OpenTplSet";
            this.OpenTplSet.BorderStyle = BorderStyle.FixedSingle;
            this.OpenTplSet.Paint += new System.Windows.Forms.PaintEventHandler(this.OpenTplSet_Paint);
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Bounds = new System.Drawing.Rectangle(285, 172, 80, 25);
            this.ClientSize = new System.Drawing.Size(380, 205);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitle, this.OpenTplSet, this.btnOK });
            this.Name = "FormSelectTemplateSet";
            this.Text = "Select template set";
        }

        /// <summary>
        /// Shows the page in Chinese (true) or English (false), keeping its title; the program's
        /// language stays the one loaded before.
        /// </summary>
        private void SetLanguageType(bool language)
        {
            System.Collections.Hashtable loaded = MyLang.Global;
            string title = this.lblTitle.Text;
            MyLang.Global = new System.Collections.Hashtable();
            MyLang.Load(language ? LanguageType.Chinese : LanguageType.English);
            MyLang.ShowLanguage(this, null);
            MyLang.Global = loaded;
            this.lblTitle.Text = title;
        }
    }
}
