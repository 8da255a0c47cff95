using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace ePhotoMaker
{
    public partial class Canvas
    {
        private FormLayer frmLayer;

        /// <summary>
        /// The page at the canvas's zoom (its width over the page's), the selected element outlined.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            zoomScale = layerWidth > 0 ? (float)Width / layerWidth : 1f;
            pe.Graphics.ScaleTransform(zoomScale, zoomScale);
            DrawPage(pe.Graphics, true);
        }

        /// <summary>
        /// The page in its own pixels: the background, the page's photo, then the visible elements
        /// in order, the selected one outlined when outline is set.
        /// </summary>
        public void DrawPage(Graphics g, bool outline)
        {
            g.Clear(bgColor);
            if (orgBmp != null)
            {
                g.DrawImage(orgBmp, 0, 0, layerWidth, layerHeight);
            }
            for (int i = 0; i < elementList.Count; i++)
            {
                ElementItem item = elementList[i];
                Rectangle bounds = new Rectangle(item.OriginPoint, item.ImageSizeFit);
                if (item.Visible && item.WorkImage != null)
                {
                    g.DrawImage(item.WorkImage, bounds);
                }
                if (outline && item.Selected)
                {
                    using (Pen pen = new Pen(Color.RoyalBlue, 2f / zoomScale) { DashStyle = DashStyle.Dash })
                    {
                        g.DrawRectangle(pen, bounds);
                    }
                }
            }
        }

        /// <summary>
        /// A click selects the topmost element under the mouse, or none.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Point point = new Point((int)(e.X / zoomScale), (int)(e.Y / zoomScale));
            CancelSelect();
            for (int i = elementList.Count - 1; i >= 0; i--)
            {
                if (new Rectangle(elementList[i].OriginPoint, elementList[i].ImageSizeFit).Contains(point))
                {
                    SelectElement(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Puts the element on the page and selects it.
        /// </summary>
        public void AddElement(ElementItem item)
        {
            elementList.Add(item);
            SelectElement(elementList.Count - 1);
        }

        private void SelectElement(int index)
        {
            CancelSelect();
            elementList.CurIndex = index;
            elementList[index].Selected = true;
            Invalidate();
        }

        public void CancelSelect()
        {
            for (int i = 0; i < elementList.Count; i++)
            {
                elementList[i].Selected = false;
            }
            elementList.CurIndex = -1;
            Invalidate();
        }

        /// <summary>
        /// Takes every element and the photo off the page.
        /// </summary>
        public void ClearPage()
        {
            elementList.Clear();
            orgBmp = null;
            Invalidate();
        }

        public void RemoveCurrentElement()
        {
            elementList.RemoveCurrent();
            Invalidate();
        }

        /// <summary>
        /// The photo of the selected element, or of the page when none is selected, from the file.
        /// </summary>
        public void ReplacePhoto(string fileName)
        {
            Bitmap photo;
            using (Image image = Image.FromFile(fileName))
            {
                photo = new Bitmap(image);
            }
            ElementItem item = elementList.CurrentItem;
            if (item != null)
            {
                item.WorkImage = photo;
                item.MyPhotoInfo = new PhotoInfo(fileName);
            }
            else
            {
                orgBmp = photo;
            }
            Invalidate();
            if (blNotifyPhotoChange && photoChangedHandler != null)
            {
                photoChangedHandler(this, new PhotoChangedEventArgs(photo, true));
            }
        }

        /// <summary>
        /// Places the selected element in a corner of the page: 0 top left, 1 top right, 2 bottom
        /// left, 3 bottom right.
        /// </summary>
        public void ParaChangedByLocation(int location)
        {
            ElementItem item = elementList.CurrentItem;
            if (item == null)
            {
                return;
            }
            item.Location = location;
            item.OriginPoint = new Point(location % 2 == 0 ? 0 : layerWidth - item.ImageSizeFit.Width, location < 2 ? 0 : layerHeight - item.ImageSizeFit.Height);
            Invalidate();
        }
    }

    public partial class ElementList
    {
        public ElementItem this[int index]
        {
            get { return (ElementItem)this.items[index]; }
        }

        /// <summary>
        /// The element at CurIndex, null when there is none.
        /// </summary>
        public ElementItem CurrentItem
        {
            get { return this.curIndex >= 0 && this.curIndex < this.items.Count ? (ElementItem)this.items[this.curIndex] : null; }
        }

        public void Add(ElementItem item)
        {
            this.items.Add(item);
        }

        public void RemoveCurrent()
        {
            if (this.CurrentItem != null)
            {
                this.items.RemoveAt(this.curIndex);
                this.curIndex = -1;
            }
        }

        public void Clear()
        {
            this.items.Clear();
            this.fromIndex = 0;
            this.toIndex = 0;
            this.curIndex = -1;
        }
    }

    public partial class PhotoInfo
    {
        /// <summary>
        /// The length in bytes, KB or MB, for example "512 B", "1.5 KB", "2.0 MB".
        /// </summary>
        public string FormatFileLength(long length)
        {
            if (length < 1024)
            {
                return length + " B";
            }
            if (length < 1024 * 1024)
            {
                return (length / 1024.0).ToString("0.0") + " KB";
            }
            return (length / (1024.0 * 1024.0)).ToString("0.0") + " MB";
        }

        public bool IsFileReadOnly(string fileName)
        {
            return (File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }
    }
}
