using System;
using System.Drawing;
using System.Windows.Forms;

namespace _Ixtaro_PhotoFactory
{
    partial class UC_PicSort
    {
        /// <summary>
        /// The drag list of the pages, with their thumbnails as large icons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_ImgList_Large = new ImageList(this.components);
            this.DragListview = new CustomControls.PnxDragListView();
            this.SuspendLayout();
            this.m_ImgList_Large.ColorDepth = ColorDepth.Depth24Bit;
            this.m_ImgList_Large.ImageSize = new Size(100, 100);
            this.DragListview.Dock = DockStyle.Fill;
            this.DragListview.Name = "DragListview";
            this.DragListview.myListView.LargeImageList = this.m_ImgList_Large;
            this.Controls.Add(this.DragListview);
            this.Name = "UC_PicSort";
            this.Size = new Size(600, 400);
            this.Load += new EventHandler(this.UC_PicSort_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One item per page, in the pages' order.
        /// </summary>
        private void UC_PicSort_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < PhotoPageList.Count; i++)
            {
                m_ImgList_Large.Images.Add(PhotoPageList[i].ThumbImage);
                DragListview.myListView.Items.Add(new ListViewItem(PhotoPageList[i].PageName, i));
            }
        }

        /// <summary>
        /// A page's item is picked up: the control tells, and the item is dragged.
        /// </summary>
        private void myListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (ItemDrag != null)
            {
                ItemDrag(this, e);
            }
            DragListview.myListView.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// The dragged page goes where it is dropped: onto another item's place, in the list and in
        /// the pages alike; then the control tells.
        /// </summary>
        private void myListView_DragDrop(object sender, DragEventArgs e)
        {
            ListView list = DragListview.myListView;
            ListViewItem item = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            Point point = list.PointToClient(new Point(e.X, e.Y));
            ListViewItem target = list.GetItemAt(point.X, point.Y);
            if (item != null && target != null && target != item)
            {
                int from = item.Index, to = target.Index;
                PhotoPage page = PhotoPageList[from];
                PhotoPageList.RemoveAt(from);
                PhotoPageList.Insert(to, page);
                list.Items.RemoveAt(from);
                list.Items.Insert(to, item);
            }
            if (DragDrop != null)
            {
                DragDrop(this, e);
            }
        }

        private void myListView_DragLeave(object sender, EventArgs e)
        {
            if (DragLeave != null)
            {
                DragLeave(this, e);
            }
        }
    }
}
