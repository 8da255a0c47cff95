/*
 * Release dialog holding string-keyed collections of elements, templates, template set details,
 * sets, set categories and subcategories, along with a result DataSet, a save dialog and a fixed
 * update address. The Boolean constructor decides whether _blCheck_notAll starts true, and the
 * parameterless one leaves it false. CmdCancel simply closes the form.
 */
using System.Windows.Forms;
using System.Net.Sockets;
using System.Collections.Generic;
using MultiLanguage;
using Lanvaria.Access;
using _ixtaroTools;
using Lanvaria.Access.Model;
using System;
using System.Data.OleDb;
using _ixtaroFactory.ClientForm; 

namespace UpdateRelease
{
    public    partial class FromReleseData : FormClientBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private _ixtaroFactory.ImageButton CmdOk;
        private System.Windows.Forms.Label label1;
        private _ixtaroFactory.ImageButton CmdCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// 多语种支持
        /// </summary>
        /// <param name="wordSize"></param>
        public FromReleseData(Boolean wordSize)
        {
            // Only a false wordSize changes state: it sets _blCheck_notAll to true. A true value
            // leaves the default false, so new FromReleseData(true) ends in the same state as the
            // parameterless constructor.
            InitializeComponent();
          
            if (!wordSize)
            {
                _blCheck_notAll = true;
            }
        }
       
        
        /// <summary>
        ///  所有元素集合
        /// </summary>
        Dictionary<string, ElementModel> _eleCollection = new Dictionary<string, ElementModel>();
        /// <summary>
        /// 所有模板集合
        /// </summary>
        Dictionary<string, TBLTEMPLATE> _templateCollection = new Dictionary<string, TBLTEMPLATE>();
        /// <summary>
        /// 所有模板明细集合"
        /// </summary>
        Dictionary<string, TBLTEMPLATE_SET_DETAIL> _teSetDetCollection = new Dictionary<string, TBLTEMPLATE_SET_DETAIL>();
        /// <summary>
        /// 所有模板包集合 
        /// </summary>
        Dictionary<string, TBLTEMPLATE_SET> _teSetCollection = new Dictionary<string, TBLTEMPLATE_SET>();
        /// <summary>
        /// 所有模板包父集合
        /// </summary>
        Dictionary<string, TBLTEMPLATE_SET_CATEGORY> _teSetCategoryCollection = new Dictionary<string, TBLTEMPLATE_SET_CATEGORY>();
        /// <summary>
        /// 所有子分类集合
        /// </summary>
        Dictionary<string, TBLSUBCATEGORY> _subCategoryCollection = new Dictionary<string, TBLSUBCATEGORY>();
        /// <summary>
        /// No DataSet is created at construction, so this stays null until assigned and needs a
        /// null check before use.
        /// </summary>
        System.Data.DataSet _dsResult;
        /// <summary>
        /// Created once with the form, so any FileName or filter set on it persists for the form's
        /// lifetime.
        /// </summary>
        SaveFileDialog _filesave = new SaveFileDialog();

        /// <summary>
        /// 是否全部發布
        /// </summary>
        bool _blCheck_notAll = false;
        /// <summary>
        /// Fixed address held as a private field; no property exposes or changes it from outside.
        /// </summary>
        string _updateUrl = "http://www.vendor.example/files/sucai.htm";
        /// <summary>
        /// Starts as an empty string rather than null, so it can be appended to or compared without
        /// a null check.
        /// </summary>
        string strError = "";
        /// <summary>
        /// Starts true for each new form instance and is not reset by either constructor.
        /// </summary>
        bool _blFirst = true;
        public FromReleseData()
        {
            InitializeComponent();
        }

        private void CmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
