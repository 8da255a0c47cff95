/*
 * User control that shows element categories in a tree and reports selections. Selecting a tree
 * node raises SubCateGroySelected with the tree's own event arguments. A mouse-up on panel2 hides
 * the control, and the link handler opens a template page through the static OpenUrl. Static
 * fields such as IsChinese are shared by every instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using _ixtaroFactory;
using _ixtaroFactory.Manager;
using _Ixtaro_PhotoFactory;
using Lanvaria.Access;
using Lanvaria.Access.Model;

namespace _ixtaroTools
{
    /// <summary>
    /// Uc_Ele 的摘要说明。具体的添加每个节点
    /// 界面建议不要大于（549*565）
    /// 用法：1.当已经初始化完之后，直接调用
    /// NowSubCategoryTempDic，里面有已经加载完
    /// 的信息
    /// 2.使用SubCateGroySelected获取选择的
    /// TreeNode
    /// </summary>
    public partial class UC_EleTree : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Places a link can come from; a value is passed to OpenUrl with each call.
        /// </summary>
        public enum urllocation
        {
            left, bottom, support, buy, help, template, other, LocalPC
        }
        /// <summary>网址是 
        /// </summary>
        public const string UrlAddress = "http://update.photomaker.example/service.php?M=&s=cre&v=2.21&la=";
        DataSet dataSet;
        DataSet ds_subcategory;

        List<TBLELEMENT> datatable;

        List<TreeNode> myAddingTreeNode = new List<TreeNode>();

        /// <summary>临时存放正在加载中的TreeNode
        /// </summary>
        public List<TreeNode> MyAddingTreeNode
        {
            get { return myAddingTreeNode; }
        }

        Dictionary<string, TreeNode> nowSubCategoryTempDic = new Dictionary<string, TreeNode>();

        /// <summary>返回子分类字典
        /// </summary>
        public Dictionary<string, TreeNode> NowSubCategoryTempDic
        {
            get { return nowSubCategoryTempDic; }
        }

        /// <summary>
        /// Stays 0 until I_Property is set; that property is write-only.
        /// </summary>
        int categoryId = 0;
        /// <summary>分类标识
        /// </summary>
        public int I_Property
        {
            set { categoryId = value; }
        }

        /// <summary>
        /// Static, so one value is shared by every UC_EleTree.
        /// </summary>
        private static string elementsubcate;

        #region SUBTREENODE
        /// <summary>有不同的子类被选择 item change
        /// </summary>
        public event TreeViewEventHandler SubCateGroySelected;

        private System.ComponentModel.IContainer components;

        private Panel panel2;
        private PictureBox Side1;
        private Panel panel1;
        private Label labelTitle;
        private ImageButton btnBack;
        private ImageList iconPic;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加新分类ToolStripMenuItem;
        private ToolStripMenuItem 添加图片到当前分类ToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel1;

        public UC_EleTree()
        {
            InitializeComponent();
        }

        #endregion

        private void panel2_MouseUp(object sender, EventArgs e)
        {
            // Only hides the control; it stays alive and can be shown again by setting Visible.
            Visible = false;
        }



        private void Treeview_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The null check lets a selection happen with no subscriber. sender is passed through
            // unchanged, so handlers receive the tree, not this control.
            if (SubCateGroySelected != null)
            {
                SubCateGroySelected(sender, e);
            }
        }

        /// <summary>是否是中文
        /// </summary>
        private static bool ischinese = false;

        /// <summary>是否是中文
        /// </summary>
        public static bool IsChinese
        {
            // A single flag for the whole program, false until set.
            get { return ischinese; }
            set { ischinese = value; }
        }


        private void linkLabel_Clicked(object sender, EventArgs e)
        {
            // Tagged as a template link; the address is fixed in code.
            OpenUrl("http://www.photomaker.example/templates/sucai.htm", urllocation.template);
        }

        /// <summary>
        /// Opens the address in the system's browser, wherever in the program the link is.
        /// </summary>
        public static void OpenUrl(string url, urllocation location)
        {
            // Hands the address to SystemBrowser.Open unchanged.
            SystemBrowser.Open(url);
        }
    }
}
