/*
 * Dialog for adding elements that holds an empty element list, a relative element folder and a
 * selection string, and gives its caller a language setting and a save flag it can only read.
 */
namespace _ixtaroFactory.ClientForm
{
    using Lanvaria.Access.Model;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using _ixtaroTools;
    using MultiLanguage;
    
    public partial class FormAddElementMu : FormClientBase
    {
        public FormAddElementMu()
        {
            this._SelectedObjNames = "";
            this.eleList = new List<TBLELEMENT>();
            this.sysdir = @"TpSet\Element\";
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the same defaults as the parameterless constructor, then overwrites the element
        /// type and the selection, so a null selection argument replaces the empty string.
        /// </summary>
        public FormAddElementMu(int _ElementType, string _SelectedObjNames)
        {
            this._SelectedObjNames = "";
            this.eleList = new List<TBLELEMENT>();
            this.sysdir = @"TpSet\Element\";
            this._ElementType = _ElementType;
            this._SelectedObjNames = _SelectedObjNames;
            this.InitializeComponent();
        }

        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        public LanguageType MylanType
        {
            get
            {
                return this.mylanType;
            }
            set
            {
                this.mylanType = value;
            }
        }

        /// <summary>
        /// Read-only, so a caller can only look at the flag, typically after the dialog has closed.
        /// </summary>
        public bool IsSaveNow
        {
            get
            {
                return this._IsSaveNow;
            }
        }
    }
}
