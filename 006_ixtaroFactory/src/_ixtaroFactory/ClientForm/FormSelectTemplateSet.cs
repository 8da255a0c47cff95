/*
 * Dialog for picking a template set; it tracks a language flag, a total count, a current count and
 * the chosen set name for its caller.
 */
namespace _ixtaroFactory.ClientForm
{
    using MultiLanguage;
    using System.Windows.Forms;

    public partial class FormSelectTemplateSet : FormClientBase
    {
        public FormSelectTemplateSet()
        {
            // langType defaults to true when no language is given.
            this.langType = true;
            this.InitializeComponent();
            MyLang.ShowLanguage(this, null);
        }

        /// <summary>
        /// ShowLanguage runs before lblTitle is set, so the given title replaces whatever text
        /// localization put there.
        /// </summary>
        public FormSelectTemplateSet(string TemplateSetCateoryID, string titleText, bool language)
        {
            this.langType = true;
            this.InitializeComponent();
            MyLang.ShowLanguage(this, null);
            this.TemplateSetCateoryID = TemplateSetCateoryID;
            this.lblTitle.Text = titleText;
            // SetLanguageType gets the flag before langType records it, so langType still holds
            // true during that call.
            this.SetLanguageType(language);
            this.langType = language;
        }

        private void OpenTplSet_Paint(object sender, PaintEventArgs e)
        {
        }

        public int SumCount
        {
            get
            {
                return this.sumCount;
            }
            set
            {
                this.sumCount = value;
            }
        }

        public int NowCount
        {
            get
            {
                return this.nowCount;
            }
            set
            {
                this.nowCount = value;
            }
        }

        public string SetName
        {
            get
            {
                return this.setName;
            }
            set
            {
                this.setName = value;
            }
        }
    }
}
