/*
 * Dialog for adding a subcategory under a template set; it keeps the set's name, folder and
 * category id, and lets the caller read and write the category id and the new subcategory id.
 */
namespace _ixtaroFactory.ClientForm
{
    using MultiLanguage;
    using System;
    using System.Windows.Forms;

    public partial class FormAddSubCate : FormClientBase
    {
        /// <summary>
        /// Every field is first set to the empty string, so New_SubCateGory_ID starts empty; the
        /// three given values then overwrite their fields, and a null argument leaves that field
        /// null.
        /// </summary>
        public FormAddSubCate(string _templeSetName, string _templeSetDir, string _newTemplateSet_Category_ID)
        {
            this.templeSetName = "";
            this.templeSetDir = "";
            this.templeSet_Cateory_ID = "";
            this.new_SubCateGory_ID = "";
            this.templeSetName = _templeSetName;
            this.templeSetDir = _templeSetDir;
            this.templeSet_Cateory_ID = _newTemplateSet_Category_ID;
            this.InitializeComponent();
        }

        /// <summary>
        /// Without arguments, all four text fields stay empty strings.
        /// </summary>
        public FormAddSubCate()
        {
            this.templeSetName = "";
            this.templeSetDir = "";
            this.templeSet_Cateory_ID = "";
            this.new_SubCateGory_ID = "";
            this.InitializeComponent();
        }

        private void btnClosePage_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        public string VC_TemplateSet_Cateory_ID
        {
            get
            {
                return this.templeSet_Cateory_ID;
            }
            set
            {
                this.templeSet_Cateory_ID = value;
            }
        }

        public string New_SubCateGory_ID
        {
            get
            {
                return this.new_SubCateGory_ID;
            }
            set
            {
                this.new_SubCateGory_ID = value;
            }
        }
    }
}
