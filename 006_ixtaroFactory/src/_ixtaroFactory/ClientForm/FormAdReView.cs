/*
 * Dialog that carries a piece of text in and out through ReText; the constructor stores the text
 * and the file name before InitializeComponent builds the controls.
 */
namespace _ixtaroFactory.ClientForm
{
    using MultiLanguage;
    using System.Windows.Forms;

    public partial class FormAdReView : FormClientBase
    {
        public FormAdReView(string _ReText, string filename)
        {
            this.templeSetDir = filename;
            this._ReText = _ReText;
            this.InitializeComponent();
        }

        public string ReText
        {
            get
            {
                return this._ReText;
            }
            set
            {
                this._ReText = value;
            }
        }
    }
}
