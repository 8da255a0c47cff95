/*
 * User control that lists the shared photo-book pages in a drag-and-drop list view, and defines
 * PhotoBookPage, the page type that list holds. The constructor hooks the list view's drag events.
 * It then copies the manager's pages into PhotoBookList and keeps each page's XML text and a clone
 * of each thumbnail as they were at that moment. PhotoBookPage adds file strings, an XML
 * description and an InnerXmlStack of XML strings with an index into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Lanvaria.Access;
using _ixtaroFactory.Manager;

using _ixtaroFactory;

namespace _Ixtaro_PhotoFactory
{
    public partial class UC_PicSort : UserControl
    {
        #region UC_PicSort() 构造详情
        //需排序的PhotoPage的管理者

        public PhotosManager PhotoPageList = PhotosManager.CreatePhotoBookManager();
        /// <summary>
        /// The field initializer has already fetched the shared photo-book manager. The arrays
        /// below are sized to the pages it holds when the control is built, so pages added later
        /// are not in them.
        /// </summary>
        public UC_PicSort()
        {
            InitializeComponent();
            this.DragListview.myListView.SetListViewSpacing(120, 125);
            // Handlers are attached after InitializeComponent, which must leave DragListview and
            // its myListView set.
            this.DragListview.myListView.DragDrop += new DragEventHandler(myListView_DragDrop);
            this.DragListview.myListView.ItemDrag += new ItemDragEventHandler(myListView_ItemDrag);
            this.DragListview.myListView.DragLeave += new EventHandler(myListView_DragLeave);
            this.DragListview.myListView.BackColor = Color.FromArgb(237, 237, 237);
            // Every page in the manager must be a PhotoBookPage, because copying a plain PhotoPage
            // into this array throws.
            PhotoBookList = new PhotoBookPage[PhotoPageList.Count];
            PhotoPageList.CopyTo(PhotoBookList);
            myXmlInner = new string[PhotoPageList.Count];
            myOrigPaths = new Image[PhotoPageList.Count];
            // Index i lines up across PhotoBookList, myXmlInner and myOrigPaths, so entry i of
            // each describes the same page.
            for (int i = 0; i < PhotoBookList.Length; i++)
            {
                // Calling ToString on a null XmlInner throws, so every page needs its XML set
                // before the control is built.
                myXmlInner[i] = PhotoBookList[i].XmlInner.ToString();
                // Clone makes a separate image, so later changes to the page's thumbnail do not
                // reach myOrigPaths.
                myOrigPaths[i] = (Image)PhotoBookList[i].ThumbImage.Clone();
            }
        }
        #endregion

        #region 托管的事件
        /// <summary>item拖动事件
        /// </summary>
        public event ItemDragEventHandler ItemDrag;

        /// <summary>drag拖动到点出去后引发的事件
        /// </summary>
        public event EventHandler DragLeave;

        /// <summary>当项被拖放时，该控件正使用TreeView.DoDragDrop方法来启动拖放操作
        /// </summary>
        public event DragEventHandler DragDrop;
        #endregion

        PhotoBookPage[] PhotoBookList;
        //变换之前的XML数组内容
        string[] myXmlInner;
        //变换之前的Image数组
        Image[] myOrigPaths;

        private System.ComponentModel.IContainer components;
        public ImageList m_ImgList_Large;


        public CustomControls.PnxDragListView DragListview;
    }

    /// <summary>页中的内容结构
    /// </summary>
    public class PhotoBookPage : PhotoPage
    {
        /// <summary>构造方法
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="thumbImage">缩小图标</param>
        public PhotoBookPage(string name, Image thumbImage)
            : base(name, thumbImage, 0.0f)
        {
        }

        private string[] fileStrings;

        /// <summary>包含的字符串
        /// </summary>
        /// <returns></returns>
        public string[] FileStrings
        {
            get { return fileStrings; }
            set
            {
                fileStrings = value;
            }
        }

        private string xmlInner;

        /// <summary>Xml描述
        /// </summary>
        /// <returns></returns>
        public string XmlInner
        {
            // Read-only from outside; inside this class, only SetXmlInnerUnChangeNeedSave assigns
            // it.
            get { return xmlInner; }
        }
        /// <summary>不需要保存
        /// </summary>
        /// <param name="xml"></param>
        public void SetXmlInnerUnChangeNeedSave(string xml)
        {
            // Replaces the XML and does nothing else; the undo stack and save flag are left
            // untouched.
            this.xmlInner = xml;
        }

        private bool IsView = false;

        /// <summary>是否保存
        /// </summary>
        public bool IsSaveView
        {
            get { return IsView; }
            set { IsView = value; }
        }

        /// <summary>
        /// Each page gets its own InnerXmlStack, created along with the page.
        /// </summary>
        private InnerXmlStack myXmlStack = new InnerXmlStack();

        /// <summary>Redo撤销的栈
        /// </summary>
        /// <returns></returns>
        public InnerXmlStack XmlStack
        {
            get { return myXmlStack; }
        }

        /// <summary>是否可以撤销重做
        /// </summary>
        public enum RedoOrUnDo
        {
            CanRedo, CanUnDo,
            CanAll, CanNo
        }

        System.Collections.Stack UnDostack = new System.Collections.Stack();

        /// <summary>内部Xml列表的详情
        /// </summary>
        /// <returns></returns>
        public class InnerXmlStack
        {
            /// <summary>返回状态的事件
            /// </summary>
            public event EventHandler CanRedoOrUnDo;

            /// <summary>
            /// Static, so one lock object is shared by every InnerXmlStack of every page.
            /// </summary>
            private static object lockobj = new object();

            List<string> myStackList = new List<string>();
            /// <summary>包含的数量
            /// </summary>
            public int ListCount
            {
                get { return myStackList.Count; }
            }

            /// <summary>
            /// Starts at -1, which indexes no entry of myStackList.
            /// </summary>
            private int nowIndex = -1;
            /// <summary>当前的调用索引
            /// </summary>
            private int NowIndex
            {
                get
                {
                    return nowIndex;
                }
                set
                {
                    nowIndex = value;
                }
            }

            /// <summary>
            /// Starts as CanNo while the list is still empty.
            /// </summary>
            private RedoOrUnDo redoState = RedoOrUnDo.CanNo;

            private EventArgs emptyArgs = new EventArgs();
        }
    }
}
