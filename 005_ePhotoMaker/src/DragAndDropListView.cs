using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;

namespace ePhotoMaker {
    /// <summary>
    /// A ListView control that supports Drag/Drop reordering of Items.
    /// </summary>
    public class DragAndDropListView : ListView
    {
        /// <summary>
        /// Pairs the list a drag started from with the items being dragged; DragItems starts empty
        /// and callers fill it.
        /// </summary>
        private class DropData
        {
            #region Private Fields

            private DragAndDropListView listView;
            private ArrayList dragItems;

            #endregion  // Private Fields

            #region Constructor

            /// <summary>
            /// Creates a new DropData instance.
            /// </summary>
            /// <param name="source">The DragAndDropListView that where the drag originiated</param>
            public DropData(DragAndDropListView source)
            {
                listView = source;
                dragItems = new ArrayList();
            }

            #endregion

            #region Public Properties

            /// <summary>
            /// Gets the DragAndDropListView that was the source of the drag item(s).
            /// </summary>
            public DragAndDropListView ListView
            {
                // The same instance passed to the constructor; it is never replaced.
                get {return listView;}
            }

            /// <summary>
            /// Gets the collection of drag items.
            /// </summary>
            public ArrayList DragItems
            {
                // Returns the live, untyped list, so items need casting on read and changes are
                // seen by every holder.
                get {return dragItems;}
            }

            #endregion

        } // internal class DropData

        #region Private Properties
            // The actual ListViewItem being dragged
        private ListViewItem dragItem = null;

        //You can set the value of this propetry True to enable manual sorting.
        bool allowReorder = true;

        // Color of the Drag Insert Line
        Color lineColor = Color.Red;
        #endregion

        #region Public Properties

        /// <summary>
        /// If True, Items can be reordered. If False, the control acts
        /// like a normal ListView
        /// </summary>
        [Category("Behavior")]
        public bool AllowReorder
        {
            // Write-only: no getter, so code can set the flag but not read it back.
            set { allowReorder = value; }
        }

        /// <summary>
        /// Color of the Drag Insert Line
        /// </summary>
        [Category("Appearance")]
        public Color LineColor
        {
            // Write-only, like AllowReorder; the field starts as red.
            set { lineColor = value; }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// The constructor adds nothing, so reordering starts on and the line starts red from the
        /// field initializers.
        /// </summary>
        public DragAndDropListView() :
            base()
        {
        }
        #endregion

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SendMessage(System.IntPtr hWnd, int msg, int wParam, int lParam);

        private const int LVM_SETICONSPACING = 0x1035;

        /// <summary>
        /// Sets the spacing of the large icons, in pixels across and down.
        /// </summary>
        public void SetListViewSpacing(int cx, int cy)
        {
            SendMessage(Handle, LVM_SETICONSPACING, 0, cy << 16 | cx & 0xFFFF);
        }

        /// <summary>
        /// An item dragged over the list may be moved while reordering is allowed.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            drgevent.Effect = allowReorder ? DragDropEffects.Move : DragDropEffects.None;
            base.OnDragOver(drgevent);
        }
    }
}
