/*
 * Implements a photo-page editor as a WinForms user control, together with the element,
 * event-argument, selection-tracker, list, file-info and slide-show types it uses. PhotoEditorCtrl
 * owns the page size and zoom ratio and sizes the Canvas from them. Toolbar clicks either go
 * straight to the Canvas (clear, cancel selection, replace photo) or are raised as events that the
 * host subscribes to (add photo, save, slide show, save template, photo changed). The isSaved flag
 * goes false when a template photo is added or the canvas reports a change, and true on save.
 * InitPhotoEditor sets the page dimensions that SetZoom and template sizing read; until it runs
 * they are 750 by 320.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Windows.Forms;
 using ePhoto.Tools.ImageProcess;

namespace ePhotoMaker
{
    public partial class PhotoEditorCtrl : UserControl
    {
        /// <summary>
        /// Handlers accumulate in the private addExistPhotoButtonHandler field, which
        /// PerformPrimaryAction invokes only when at least one handler is attached; each event
        /// below follows the same add/remove pattern over its own field.
        /// </summary>
        public event AddExistPhotoButtonEventHandler AddExistPhotoButton
        {
            add { this.addExistPhotoButtonHandler += value; }
            remove { this.addExistPhotoButtonHandler -= value; }
        }

        public event SaveProjectButtonEventHandler SaveProjectButton
        {
            add { this.saveProjectButtonHandler += value; }
            remove { this.saveProjectButtonHandler -= value; }
        }

        /// <summary>
        /// Raised only from slideShowButton_Click, with this control as sender and empty arguments.
        /// </summary>
        public event SlideShowButtonEventHandler SlideShowButton
        {
            add { this.slideShowButtonHandler += value; }
            remove { this.slideShowButtonHandler -= value; }
        }

        /// <summary>
        /// Raised from canvas_PhotoChanged, which forwards the canvas's own arguments but
        /// substitutes this control as the sender.
        /// </summary>
        public event PhotoChangedEventHandler PhotoChanged
        {
            add { this.photoChangedHandler += value; }
            remove { this.photoChangedHandler -= value; }
        }

        public event SaveTemplateButtonEventHandler SaveTemplateButton
        {
            add { this.saveTemplateButtonHandler += value; }
            remove { this.saveTemplateButtonHandler -= value; }
        }

        public ElementItem pastedItem;

        /// <summary>
        /// Starts true for an empty page. AddNewPhotoFromTemplate and canvas_PhotoChanged set it to
        /// false; PerformSecondaryAction and the IfSaved setter set it back.
        /// </summary>
        private bool isSaved = true;

        /// <summary>
        /// Written by the ProjectName setter, ResetProject and InitPhotoEditor; InitPhotoEditor
        /// stores a project path here, not just a name.
        /// </summary>
        private string projectName = "";

        public string ProjectName
        {
            set
            {
                this.projectName = value;
            }
        }

        private string pageId = "";

        public string PageID
        {
            set
            {
                this.pageId = value;
            }
        }

        private int pageNumber = 1;

        private int pageCount = 1;

        /// <summary>
        /// Page width in page pixels, before zoom; SetZoom multiplies it by zoomRatio to get the
        /// on-screen canvas width.
        /// </summary>
        private int canvasWidth = 750;

        /// <summary>
        /// Page height in page pixels; template photos are sized to half of it, whatever the zoom.
        /// </summary>
        private int canvasHeight = 320;

        /// <summary>
        /// 1 means 100 %; SetZoom stores percent / 100 here, and InitPhotoEditor turns it back into
        /// a percent to reapply it.
        /// </summary>
        private float zoomRatio = 1f;

        public bool IfSaved
        {
            set
            {
                this.isSaved = value;
            }
        }

        /// <summary>
        /// Set together with canvasWidth and canvasHeight in InitPhotoEditor; until then it is the
        /// empty size.
        /// </summary>
        private Size pageSize = default(Size);

        public bool IsAddPhoto = false;

        public bool IsAddItem = false;

        private ElementItem selectedItem = null;

        private ElementItem lastItem = null;

        private CRectTracker rectTracker = new CRectTracker();

        /// <summary>
        /// Every template photo is placed at this page position, so repeated additions land on top
        /// of one another.
        /// </summary>
        private Point insertPoint = new Point(100, 100);

        private AddExistPhotoButtonEventHandler addExistPhotoButtonHandler = null;

        private SaveProjectButtonEventHandler saveProjectButtonHandler = null;

        private SlideShowButtonEventHandler slideShowButtonHandler = null;

        private PhotoChangedEventHandler photoChangedHandler = null;

        private SaveTemplateButtonEventHandler saveTemplateButtonHandler = null;

        private bool isFirstLoad = true;

        private bool isProcessing = false;

        /// <summary>
        /// Static, so one value is shared by every PhotoEditorCtrl instance; GiveNormal writes it.
        /// </summary>
        public static int intNormal = 0;

        private IContainer components = null;

        private System.Windows.Forms.Timer timer;

        private OpenFileDialog openFileDialog;

        private ImageList imageList;

        private ToolTip toolTip;

        private Button button1;

        private Panel panel1;

        private Label label1;

        private Label label2;

        private Label label3;

        private Panel panel2;

        private Button button2;

        private Panel panel3;

        private Canvas canvas;

        private Panel panel4;

        private Label label4;

        private Button button3;

        private Button button4;

        private StatusStrip statusStrip;

        private ToolStripStatusLabel statusLabel1;

        private ToolStripStatusLabel statusLabel2;

        private ToolStripContainer toolStripContainer;

        private ToolStrip toolStripTop;

        public ToolStripButton btnUndo;

        public ToolStripButton btnRedo;

        private ToolStripButton toolButton1;

        private ToolStrip toolStripTools;

        public ToolStripButton toolImageLayer;

        private ToolStripButton toolButton2;

        private ToolStripButton toolButton3;

        private ToolStripButton toolButton4;

        private ToolStripButton toolButton5;

        private ToolStripButton toolButton6;

        private ToolStripButton toolButton7;

        private ToolStripButton toolButton8;

        private ToolStripButton toolButton9;

        private ToolStripButton toolButton10;

        private ToolStripButton toolButton11;

        private ToolStripButton toolButton12;

        private ToolStripButton toolButton13;

        private ToolStripSeparator toolSeparator1;

        private ToolStripButton toolButton14;

        private ToolStripButton toolButton15;

        private ToolStripSeparator toolSeparator2;

        private Panel panel5;

        private ToolStripStatusLabel statusLabel3;

        private ToolStripStatusLabel statusLabel4;

        private ToolStripSeparator toolSeparator3;

        private SaveFileDialog saveFileDialog;

        private ToolStripButton toolButton16;

        private ToolStripDropDownButton zoomDropDownButton;

        private ToolStripMenuItem zoomMenuItem1;

        private ToolStripMenuItem zoomMenuItem2;

        private ToolStripMenuItem zoomMenuItem3;

        private ToolStripMenuItem zoomMenuItem4;

        private ToolStripMenuItem zoomMenuItem5;

        private ToolStripMenuItem zoomMenuItem6;

        private ToolStripMenuItem zoomMenuItem7;

        private ToolStripMenuItem zoomMenuItem8;

        private ToolStripMenuItem zoomMenuItem9;

        private ToolStripMenuItem zoomMenuItem10;

        private ToolStripMenuItem zoomMenuItem11;

        private ToolStripButton toolButton17;

        private ToolStripButton toolButton18;

        private Panel canvasPanel;

        private ToolStripButton toolButton19;

        private ToolStripButton toolButton20;

        private ToolStripButton toolButton21;

        private ToolStripButton toolButton22;

        private Label tipLabel;

        private ToolStripSeparator toolSeparator4;

        public bool blClick;

        public PhotoEditorCtrl()
        {
            // Double buffering with all painting in WM_PAINT reduces flicker, and ResizeRedraw
            // repaints the whole control on resize.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            // The canvas gets a link back to this control and to the panel that holds it. Both
            // refer to canvas, so they must follow InitializeComponent.
            canvas.photoEditorCtrl = this;
            canvas.ParentPanel = canvasPanel;
            // Both tool strips use a renderer that draws no border.
            toolStripTools.Renderer = new NoneBorderToolStripSystemRenderer();
            toolStripTop.Renderer = new NoneBorderToolStripSystemRenderer();
        }

		public void ReplacePhoto(string fileName)
		{
			canvas.ReplacePhoto(fileName);
		}
 
        /// <summary>
        /// This handler and label3_ShowNormalImage switch label3 between imageList entries 1 and 0.
        /// The label4 pair does the same with entries 3 and 2.
        /// </summary>
        private void label3_ShowHoverImage (object sender, EventArgs e)
        {
             label3.ImageIndex=1;
        }

        private void label3_ShowNormalImage (object sender, EventArgs e)
        {
             label3.ImageIndex=0;
        }
        
        /// <summary>
        /// Adds the template "1" photo to the page; see AddNewPhotoFromTemplate.
        /// </summary>
        private void templateButton1_Click (object sender, EventArgs e)
        {
            AddNewPhotoFromTemplate("1");
        }
        
        /// <summary>
        /// Switches label2 to imageList entry 5. No handler here switches it back.
        /// </summary>
        private void label2_ShowActiveImage (object sender, EventArgs e)
        {
             label2.ImageIndex=5;
        }
        
        private void label1_ShowActiveImage (object sender, EventArgs e)
        {
             label1.ImageIndex=7;
        }
        
        private void templateButton2_Click(object sender, EventArgs e)
        {
           AddNewPhotoFromTemplate("2");
        }

        private void label4_ShowHoverImage(object sender, EventArgs e)
        {
             label4.ImageIndex=3;
        }
        
        private void label4_ShowNormalImage(object sender, EventArgs e)
        {
             label4.ImageIndex=2;
        } 

        public void ClearCanvas()
        {
            canvas.ClearPage();
        }

        private void primaryButton_Click(object sender, EventArgs e)
        {
            PerformPrimaryAction();
        }

        /// <summary>
        /// Has an empty body: a button wired to this handler changes nothing when clicked.
        /// </summary>
        private void toolButton_NoAction(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the two after it open the adjustment dialog in a mode named after the
        /// button. OpenAdjustmentTool lowercases the name before passing it on.
        /// </summary>
        private void frameButton_Click(object sender, EventArgs e)
        {
            OpenAdjustmentTool("Frame");
        }

        private void colorButton_Click(object sender, EventArgs e)
        {
            OpenAdjustmentTool("Color");
        }

        private void hueButton_Click(object sender, EventArgs e)
        {
            OpenAdjustmentTool("Hue");
        }

        private void secondaryButton_Click(object sender, EventArgs e)
        {
            PerformSecondaryAction();
        }

        /// <summary>
        /// Each zoom handler passes a fixed percent to SetZoom. At the 750 by 320 default, 70 %
        /// gives a 525 by 224 canvas.
        /// </summary>
        private void zoom100_Click(object sender, EventArgs e)
        {
            SetZoom(100);
        }

        private void zoom90_Click(object sender, EventArgs e)
        {
            SetZoom(90);
        }

        private void zoom80_Click(object sender, EventArgs e)
        {
            SetZoom(80);
        }

        private void zoom70_Click(object sender, EventArgs e)
        {
            SetZoom(70);
        }

        private void zoom60_Click(object sender, EventArgs e)
        {
            SetZoom(60);
        }

        private void zoom50_Click(object sender, EventArgs e)
        {
            SetZoom(50);
        }

        private void zoom40_Click(object sender, EventArgs e)
        {
            SetZoom(40);
        }

        private void zoom30_Click(object sender, EventArgs e)
        {
            SetZoom(30);
        }

        private void zoom20_Click(object sender, EventArgs e)
        {
            SetZoom(20);
        }

        private void zoom10_Click(object sender, EventArgs e)
        {
            SetZoom(10);
        }

        /// <summary>
        /// 1 % of 750 by 320 truncates to a 7 by 3 canvas (7.5 and 3.2 cut down). SetZoom's minimum
        /// of 1 pixel only matters for even smaller results.
        /// </summary>
        private void zoom1_Click(object sender, EventArgs e)
        {
            SetZoom(1);
        }

        private void cancelSelect_Click(object sender, EventArgs e)
        {
            canvas.CancelSelect();
        }

        /// <summary>
        /// Only clears the canvas page. The control, its size and its zoom stay as they were, and
        /// it can be used again.
        /// </summary>
        public void Close()
        {
            canvas.ClearPage();
        }

        /// <summary>
        /// Changes only the stored name; the page contents and the isSaved flag are left alone.
        /// </summary>
        public void ResetProject(string newProjectName)
        {
            projectName = newProjectName;
        }

        private void tipLabel_Click(object sender, EventArgs e)
        {
            tipLabel.Visible = false;
        }

        /// <summary>
        /// Static: the value applies to all editor instances at once.
        /// </summary>
        public static void GiveNormal(int value)
        {
            PhotoEditorCtrl.intNormal = value;
        }
        /// <summary>
        /// A new page of width x height pixels for the project at projectPath, shown at the zoom.
        /// </summary>
        public void InitPhotoEditor(int width, int height, string projectPath)
        {
            // The page dimensions are stored before the canvas is cleared and resized, because
            // SetZoom reads canvasWidth and canvasHeight.
            canvasWidth = width;
            canvasHeight = height;
            pageSize = new Size(width, height);
            projectName = projectPath;
            // The canvas keeps its own copy of the page size in page pixels, separate from its
            // on-screen Size, which depends on zoom.
            canvas.LWidth = width;
            canvas.LHeight = height;
            canvas.ClearPage();
            // Reapplies the current zoom to the new dimensions. At 50 % a 1000 by 400 page gives a
            // 500 by 200 canvas.
            SetZoom((int)(zoomRatio * 100));
        }

        /// <summary>
        /// Shows the page at percent of its size, and the zoom in the status strip.
        /// </summary>
        public void SetZoom(int percent)
        {
            // Integer percent becomes a float ratio, for example 80 becomes 0.8.
            zoomRatio = percent / 100f;
            // Each side is scaled and then truncated. Math.Max keeps the canvas at least 1 by 1
            // when percent is zero, negative or tiny. At 80 % a 750 by 320 page gives 600 by 256.
            canvas.Size = new Size(Math.Max(1, (int)(canvasWidth * zoomRatio)), Math.Max(1, (int)(canvasHeight * zoomRatio)));
            // Both the status strip and the drop-down show the percent as given, even when the
            // canvas size was clamped.
            statusLabel2.Text = percent + "%";
            zoomDropDownButton.Text = percent + "%";
            // Forces a repaint at the new scale.
            canvas.Invalidate();
        }

        /// <summary>
        /// Adds a photo element to the page from template "1" or "2": the template's image, half
        /// the page high, at the insert point; the new element is selected.
        /// </summary>
        public void AddNewPhotoFromTemplate(string key)
        {
            // Any key other than "1" selects the second template image.
            Bitmap image = key == "1" ? Properties.Resources.m640_1 : Properties.Resources.m640_2;
            ElementItem item = new ElementItem();
            item.WorkImage = image;
            item.OriginPoint = insertPoint;
            // The height is half the page height, found by integer division. The width keeps the
            // image's aspect ratio and is computed left to right, so the multiplication happens
            // before the division. With a 320-pixel page and a 400 by 300 image: 160 * 400 / 300 =
            // 213 (213.33 truncated), giving 213 by 160.
            item.ImageSizeFit = new Size(canvasHeight / 2 * image.Width / image.Height, canvasHeight / 2);
            // A fresh GUID per call keeps two additions of the same template distinct.
            item.Guid = System.Guid.NewGuid().ToString();
            canvas.AddElement(item);
            // Records the most recently added element; isSaved goes false because the page now
            // differs from what was saved.
            lastItem = item;
            isSaved = false;
        }

        /// <summary>
        /// Frame, Color or Hue of the selected element, in the adjustment page.
        /// </summary>
        public void OpenAdjustmentTool(string toolName)
        {
            // Works on the element list's current item. With no current item the method returns
            // before any dialog opens.
            ElementItem item = canvas.MyElementList.CurrentItem;
            if (item == null)
            {
                return;
            }
            // The dialog is modal and owned by this control. The using block disposes it once
            // ShowDialog returns.
            using (FormBrightnessPage2 page = new FormBrightnessPage2())
            {
                page.EItem = item;
                // The mode string is lowercased, so "Frame", "Color" and "Hue" arrive as "frame",
                // "color" and "hue".
                page.currentColorMode = toolName.ToLower();
                page.ShowDialog(this);
            }
            // Repaints after the dialog closes so changes made to the element appear on the page.
            // The isSaved flag is not touched here.
            canvas.Invalidate();
        }

        /// <summary>
        /// Add a photo: the host is asked to add an existing photo.
        /// </summary>
        public void PerformPrimaryAction()
        {
            // With no subscriber the click does nothing. The control itself never adds a photo;
            // the host does it in its handler.
            if (addExistPhotoButtonHandler != null)
            {
                addExistPhotoButtonHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Save: the host is asked to save the project.
        /// </summary>
        public void PerformSecondaryAction()
        {
            if (saveProjectButtonHandler != null)
            {
                saveProjectButtonHandler(this, EventArgs.Empty);
            }
            // The page is marked saved after the handlers return, whether or not any handler was
            // attached.
            isSaved = true;
        }

        private void slideShowButton_Click(object sender, EventArgs e)
        {
            if (slideShowButtonHandler != null)
            {
                slideShowButtonHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Like the slide-show button, this only notifies the host; nothing in the control changes.
        /// </summary>
        private void saveTemplateButton_Click(object sender, EventArgs e)
        {
            if (saveTemplateButtonHandler != null)
            {
                saveTemplateButtonHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A photo on the page changed: the page is unsaved and the host is told.
        /// </summary>
        private void canvas_PhotoChanged(object sender, PhotoChangedEventArgs e)
        {
            // Set before notifying, so a subscriber that checks the saved state during the event
            // already sees the change.
            isSaved = false;
            if (photoChangedHandler != null)
            {
                photoChangedHandler(this, e);
            }
        }
    }
    /// <summary>
    /// Carries a bitmap and a flag from the canvas to subscribers. Both properties only have
    /// setters, so the values are filled in by the constructor or the setters.
    /// </summary>
    public class PhotoChangedEventArgs : EventArgs
    {

        private Bitmap image;

        public Bitmap Image
        {
            set
            {
                this.image = value;
            }
        }

        private bool blv;

        public bool Blv
        {
            set
            {
                this.blv = value;
            }
        }

        public PhotoChangedEventArgs(Bitmap image, bool blv)
        {
            this.image = image;
            this.blv = blv;
        }
    }
    /// <summary>
    /// Holds the state of one element on the page: images, position, corner points, size, angle,
    /// appearance settings and an id. Only OriginPoint, ImageSizeFit, WorkImage, Selected, Location
    /// and Visible can be read back through properties here.
    /// </summary>
    public class ElementItem
    {
        private string elementId;

        /// <summary>
        /// Stores into xmlText, which is declared further down the class.
        /// </summary>
        public string XmlText
        {
            set
            {
                this.xmlText = value;
            }
        }

        public ImageLib.util.TextValues TextValue
        {
            set
            {
                this.textValue = value;
            }
        }

        public string elementID
        {
            set
            {
                this.elementId = value;
            }
        }

        private PhotoInfo photoInfo;

        public PhotoInfo MyPhotoInfo
        {
            set
            {
                this.photoInfo = value;
            }
        }

        private Point point1 = default(Point);

        public Point Point1
        {
            set
            {
                this.point1 = value;
            }
        }

        private Point point2 = default(Point);

        public Point Point2
        {
            set
            {
                this.point2 = value;
            }
        }

        private Point point3 = default(Point);

        public Point Point3
        {
            set
            {
                this.point3 = value;
            }
        }

        private Point point4 = default(Point);

        public Point Point4
        {
            set
            {
                this.point4 = value;
            }
        }

        /// <summary>
        /// Page position of the element; AddNewPhotoFromTemplate sets it to the editor's insert
        /// point.
        /// </summary>
        private Point originPoint = default(Point);

        public Point OriginPoint
        {
            get
            {
                return this.originPoint;
            }
            set
            {
                this.originPoint = value;
            }
        }

        private double angle = 0.0;

        public double Angle
        {
            set
            {
                this.angle = value;
            }
        }

        /// <summary>
        /// Size the element is shown at in page pixels, independent of the bitmap's own pixel size;
        /// template photos get half the page height.
        /// </summary>
        private Size imageSizeFit = default(Size);

        public Size ImageSizeFit
        {
            get
            {
                return this.imageSizeFit;
            }
            set
            {
                this.imageSizeFit = value;
            }
        }

        /// <summary>
        /// The bitmap the element currently displays; template additions put the resource image
        /// here.
        /// </summary>
        private Bitmap workImage;

        public Bitmap WorkImage
        {
            get
            {
                return this.workImage;
            }
            set
            {
                this.workImage = value;
            }
        }

        private Bitmap lastImage;

        public Bitmap LastImage
        {
            set
            {
                this.lastImage = value;
            }
        }

        private Bitmap srcImage;

        public Bitmap SrcImage
        {
            set
            {
                this.srcImage = value;
            }
        }

        private Bitmap originImage;

        public Bitmap OriginImage
        {
            set
            {
                this.originImage = value;
            }
        }

        private float scale = 1.0f;

        public float Scale
        {
            set
            {
                this.scale = value;
            }
        }

        private bool selected = false;

        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                this.selected = value;
            }
        }

        /// <summary>
        /// New elements default to an image type and no action.
        /// </summary>
        private ElementType elementTypeValue = ElementType.Image;

        public ElementType elementType
        {
            set
            {
                this.elementTypeValue = value;
            }
        }

        private ActionType actionTypeValue = ActionType.Non;

        public ActionType actionType
        {
            set
            {
                this.actionTypeValue = value;
            }
        }

        private Size elementSize = default(Size);

        private Size baseSize = default(Size);

        private ImageLib.util.ActionList imgActionList;

        public ImageLib.util.ActionList ImgActionList
        {
            set
            {
                this.imgActionList = value;
            }
        }

        private string guid;

        public string Guid
        {
            set
            {
                this.guid = value;
            }
        }

        private string xmlText;

        private int borderMode = 0;

        public int BorderMode
        {
            set
            {
                this.borderMode = value;
            }
        }

        private int shadowMode = 0;

        public int ShadowMode
        {
            set
            {
                this.shadowMode = value;
            }
        }

        /// <summary>
        /// Starts at 100, the same as defaultAlpha below.
        /// </summary>
        private int alphaValue = 100;

        public int AlphaValue
        {
            set
            {
                this.alphaValue = value;
            }
        }

        private int location = 0;

        public int Location
        {
            get
            {
                return this.location;
            }
            set
            {
                this.location = value;
            }
        }

        private bool fix = false;

        public bool Fix
        {
            set
            {
                this.fix = value;
            }
        }

        /// <summary>
        /// New elements start visible.
        /// </summary>
        private bool visible = true;

        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
            }
        }

        private ImageLib.util.TextValues textValue;

        private int defaultAlpha = 100;

        public int I_Default_A
        {
            set
            {
                this.defaultAlpha = value;
            }
        }
    }
    /// <summary>
    /// Describes a selection rectangle: four corner points, an origin, an angle, sizes and a scale.
    /// Several members are static and therefore shared by all trackers.
    /// </summary>
    public class CRectTracker
    {
        private Point point1 = new Point(0, 0);

        public Point Point1
        {
            set
            {
                this.point1 = value;
            }
        }

        private Point point2 = new Point(0, 0);

        public Point Point2
        {
            set
            {
                this.point2 = value;
            }
        }

        private Point point3 = new Point(0, 0);

        public Point Point3
        {
            set
            {
                this.point3 = value;
            }
        }

        private Point point4 = new Point(0, 0);

        public Point Point4
        {
            set
            {
                this.point4 = value;
            }
        }

        private Point originPoint = new Point(0, 0);

        public Point OriginPoint
        {
            set
            {
                this.originPoint = value;
            }
        }

        private double angle = 0.0;

        public double Angle
        {
            set
            {
                this.angle = value;
            }
        }

        private Size imageSizeFit = new Size(0, 0);

        public Size ImageSizeFit
        {
            set
            {
                this.imageSizeFit = value;
            }
        }

        private Size imageSize = new Size(0, 0);

        public Size ImageSize
        {
            set
            {
                this.imageSize = value;
            }
        }

        /// <summary>
        /// The values are distinct powers of two, so pin and line styles can be combined with
        /// bitwise OR in m_nStyle.
        /// </summary>
        public enum StyleFlags
        {
            ResizePinNoHide = 1,
            ResizePinAutoHide = 2,
            ResizePinAlwaysHide = 4,
            SolidLine = 8,
            DottedLine = 16
        }

        /// <summary>
        /// Static pens: one pair serves every tracker instance.
        /// </summary>
        private static System.Drawing.Pen SelectRegionPen = null;

        private static System.Drawing.Pen SelectRegionPenSolidLine = null;

        private float[] ratios;

        private float ratioFactor;

        private static Region selectRegion = null;

        /// <summary>
        /// Writes the static selectRegion, so setting it on one tracker changes it for all
        /// trackers.
        /// </summary>
        public Region SelectRegion
        {
            set
            {
                CRectTracker.selectRegion = value;
            }
        }

        private static Rectangle rect;

        private int offsetX = 0;

        private int offsetY = 0;

        public Region TopRightRegion { get; }

        public Region BottomRightRegion { get; }

        public Region BottomLeftRegion { get; }

        /// <summary>
        /// Hit-test codes: nothing, the three corners that have regions (top-right, bottom-right,
        /// bottom-left), and the middle.
        /// </summary>
        private static int hitNothing = 0;

        private static int hitTopRight = 1;

        private static int hitBottomRight = 2;

        private static int hitBottomLeft = 3;

        private static int hitMiddle = 4;

        /// <summary>
        /// Static and initially the top-right code (1). ActivationPinPosition2 replaces it for
        /// every tracker.
        /// </summary>
        private static int ActivationPinPosition = hitTopRight;

        public int ActivationPinPosition2
        {
            set
            {
                CRectTracker.ActivationPinPosition = value;
            }
        }

        public CRectTracker.StyleFlags m_nStyle;

        private float scale = 1f;

        public float Scale
        {
            set
            {
                scale = value;
            }
        }

        public void ReSetSelectRegion(float newScale)
        {
        }
    }
    public partial class Canvas : PictureBox
    {

        public event PhotoChangedEventHandler PhotoChanged
        {
            add { this.photoChangedHandler += value; }
            remove { this.photoChangedHandler -= value; }
        }

        public event ShowTipEventHandler ShowTip
        {
            add { this.showTipHandler += value; }
            remove { this.showTipHandler -= value; }
        }

        /// <summary>
        /// Win32 LockWindowUpdate: passing a window handle stops that window from redrawing, and
        /// passing IntPtr.Zero releases the lock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "LockWindowUpdate")]
        public static extern int LockWindowUpdate(IntPtr hWndLock);

        private Bitmap workImage;

        public Bitmap WorkImage
        {
            set
            {
                this.workImage = value;
            }
        }

        private Bitmap bufferImage1;

        public Bitmap OrgBmp
        {
            set
            {
                this.orgBmp = value;
            }
        }

        private Bitmap bufferImage2;

        private Bitmap bufferImage3;

        private FormTextPage frmTextPage = null;

        private PhotoChangedEventHandler photoChangedHandler;

        private ShowTipEventHandler showTipHandler;

        private PhotoEditorCtrl editorCtrl;

        private Panel parentPanel;

        private ContextMenuStrip contextMenu;

        public ElementList MyElementList
        {
            get { return this.elementList; }
        }

        public PhotoEditorCtrl photoEditorCtrl
        {
            set
            {
                this.editorCtrl = value;
            }
        }

        public Panel ParentPanel
        {
            set
            {
                this.parentPanel = value;
            }
        }

        /// <summary>
        /// Uses the same flicker-reducing styles as the editor control.
        /// </summary>
        public Canvas()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
        }

        /// <summary>
        /// Registers with the given container before InitializeComponent, so the container disposes
        /// this canvas along with its other components.
        /// </summary>
        public Canvas(IContainer container)
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            container.Add(this);
            InitializeComponent();
        }

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
        }

        private void Noop()
        {
        }

        private IContainer components = null;

        /// <summary>
        /// Page width in page pixels, set by InitPhotoEditor through LWidth; it stays 0 until then.
        /// </summary>
        private int layerWidth = 0;

        public int LWidth
        {
            get
            {
                return layerWidth;
            }
            set
            {
                layerWidth = value;
            }
        }

        private int layerHeight = 0;

        public int LHeight
        {
            get
            {
                return layerHeight;
            }
            set
            {
                layerHeight = value;
            }
        }

        private float zoomScale = 1f;

        private bool needsRedraw = true;

        private CRectTracker rubberBand = new CRectTracker();

        public CRectTracker RubberBand
        {
            set
            {
                rubberBand = value;
            }
        }

        private Bitmap tempImage = null;

        private Bitmap orgBmp = null;

        /// <summary>
        /// One list per canvas. MyElementList returns this same instance, so callers change the
        /// canvas's elements directly.
        /// </summary>
        private ElementList elementList = new ElementList();

        public bool IsUndoOrRedo = false;

        /// <summary>
        /// Undo/redo history. HistoryIndex -1 means no entry is current yet.
        /// </summary>
        public System.Collections.ArrayList HistoryList = new System.Collections.ArrayList();

        public int HistoryIndex = -1;

        public bool IsHueAction = false;

        private bool isMouseDown = false;

        public FormLayer FrmLayer
        {
            set
            {
                frmLayer = value;
            }
        }

        public FormTextPage FrmTextPage
        {
            set
            {
                this.frmTextPage = value;
            }
        }

        private ToolStripMenuItem menuItem1 = null;

        private ToolStripMenuItem menuItem2 = null;

        private ToolStripMenuItem menuItem3 = null;

        private ToolStripMenuItem menuItem4 = null;

        private ToolStripMenuItem menuItem5 = null;

        private ToolStripMenuItem menuItem6 = null;

        private ToolStripMenuItem menuItem7 = null;

        private ToolStripMenuItem menuItem8 = null;

        private ToolStripMenuItem menuItem9 = null;

        private ToolStripMenuItem menuItem10 = null;

        private bool isMenuEnabled = true;

        private Color bgColor = Color.White;

        public Color BgColor
        {
            set
            {
                bgColor = value;
            }
        }

        private int lastX = 0;

        private int lastY = 0;

        private int d = 0;

        private int step = 0;
        /// <summary>
        /// Public and true by default.
        /// </summary>
        public bool blNotifyPhotoChange = true;

        public void RemoveCurrentElement(int index)
        {
            RemoveCurrentElement();
        }

        public Bitmap getImageFromResources(int resourceId)
        {
            return null;
        }

        public void CreateNewPage(string name, string id)
        {
            ClearPage();
        }

        public void RecordHistory()
        {
        }
    }
    /// <summary>
    /// Overrides the border hook with an empty body, so tool strips using this renderer are drawn
    /// without the border that ToolStripProfessionalRenderer would add.
    /// </summary>
    public class NoneBorderToolStripSystemRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
    }
    public class DbTool
    {
        /// <summary>
        /// Static: one template path is shared by the whole process, and the last SetTemplatePath
        /// call wins.
        /// </summary>
        public static string filepath = "";

        public static void SetTemplatePath(string path)
        {
            filepath = path;
        }

        public static string StartupPath = "";

        public static void OutSetConnectionString(string connectionString)
        {
            // Forwards the string, with true as the first argument, to
            // PubConstant.OutSetConnectionString.
            Lanvaria.Access.DBUtility.PubConstant.OutSetConnectionString(true, connectionString);
        }
    }
    public partial class ElementList
    {

        /// <summary>
        /// Returns the last element added to the list, or null when the list is empty, because the
        /// count is checked before indexing.
        /// </summary>
        public ElementItem LastItem { get { return this.items.Count > 0 ? (ElementItem)this.items[this.items.Count - 1] : null; } }

        private System.Collections.ArrayList items = new System.Collections.ArrayList();

        private int fromIndex = 0;

        public int FromIndex
        {
            set
            {
                this.fromIndex = value;
            }
        }

        private int toIndex = 0;

        public int ToIndex
        {
            set
            {
                this.toIndex = value;
            }
        }

        /// <summary>
        /// -1 means no current index.
        /// </summary>
        private int curIndex = -1;

        public int CurIndex
        {
            set
            {
                this.curIndex = value;
            }
        }

        public int Count { get { return this.items.Count; } }

        /// <summary>
        /// The field initializer creates the list first, and then the constructor calls Clear.
        /// </summary>
        public ElementList()
        {
            Clear();
        }
    }

    public partial class PhotoInfo
    {
        private string fileName;

        public string FileName
        {
            get { return this.fileName; }
        }

        private string fullFileName;

        public string FullFileName
        {
            get { return this.fullFileName; }
        }

        private string path;

        public string Path
        {
            get { return this.path; }
        }

        private string fileLengthString;

        public string FileLengthString
        {
            get { return this.fileLengthString; }
        }

        private Size imageSize = default(Size);

        public Size ImageSize
        {
            get { return this.imageSize; }
        }

        private string imageType;

        public string ImageType
        {
            get { return this.imageType; }
        }

        private DateTime dateCreated = default(DateTime);

        public DateTime DateCreated
        {
            get { return this.dateCreated; }
        }

        private DateTime dateModified = default(DateTime);

        public DateTime DateModified
        {
            get { return this.dateModified; }
        }

        private bool readOnly;

        public bool ReadOnly
        {
            get { return this.readOnly; }
        }

        /// <summary>
        /// Gathers file facts once at construction. Every property is get-only, so the values are
        /// not refreshed if the file changes later.
        /// </summary>
        public PhotoInfo(string filePath)
        {

            this.fullFileName = filePath;

            // FileInfo does not touch the disk when created. Reading Length is the first disk
            // access here, and it throws FileNotFoundException if the file is missing.
            System.IO.FileInfo f=new System.IO.FileInfo (this.fullFileName);

            // GetFullPath resolves a relative path against the current directory and keeps the
            // file name, so path holds the full file path, not just its folder.
            this.path=System.IO.Path.GetFullPath (this.fullFileName);

            this.fileName=System.IO.Path.GetFileName (this.fullFileName);

            this.fileLengthString=this.FormatFileLength(f.Length);
            
             // Creation and last-write times are read in local time.
             this.dateCreated =f.CreationTime;
             this.dateModified =f.LastWriteTime;

            this.readOnly = IsFileReadOnly(fullFileName);
            
		}
    }
    public partial class FormSlideShow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Together with slideStep and PauseOrPlay, this timer holds the playback state of the
        /// slide show.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        private ePhoto.Tools.ImageProcess.PictureScrollPanel pictureScrollPanel;

        private string showMode = "";

        public string ShowMode
        {
            set
            {
                this.showMode = value;
            }
        }

        private int interval = 2000;

        private int slideStep = 1;

        private System.ComponentModel.IContainer components = null;

        public FormSlideShow()
        {
            this.InitializeComponent();
        }

        private void FormSlideShow_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Any key closes the form, as does a click on the form or on the scroll panel.
        /// </summary>
        private void FormSlideShow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             Close();
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
        }

        public int PauseOrPlay { get; set; }

        /// <summary>
        /// Once the form has closed, the scroll panel is told to release the memory it holds.
        /// </summary>
        private void FormSlideShow_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
             this.pictureScrollPanel.ClearMem();
        }
        
        private void FormSlideShow_Click(object sender, System.EventArgs e)
        {
             Close();
        }
        
        private void pictureScrollPanel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
