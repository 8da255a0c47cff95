using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Holds the list whose items are reordered by dragging (part 005's DragAndDropListView).
    /// </summary>
    public class PnxDragListView : UserControl
    {
        public ePhotoMaker.DragAndDropListView myListView;

        public PnxDragListView()
        {
            myListView = new ePhotoMaker.DragAndDropListView();
            myListView.AllowDrop = true;
            myListView.Dock = DockStyle.Fill;
            myListView.Name = "myListView";
            Controls.Add(myListView);
        }
    }
}
