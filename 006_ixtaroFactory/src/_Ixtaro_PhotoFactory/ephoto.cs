/*
 * Declares several small classes whose static constructors each call LanvaRia.Startup before the
 * type is first used, along with data holders and a WinForms panel. XmlImageObject pairs an index
 * with a float proportion. TemplateCreate keeps a manager, template text and page list handed in
 * by its caller. CreateAvi sets a filter count and creates a temp folder when it is built.
 * ImageTable lays out a row of image buttons each time its size changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using ePhotoMaker;
using _Ixtaro_PhotoFactory;

namespace _Ixtaro_PhotoFactory
{
    public class GetImageHMproportion
    {
        public GetImageHMproportion()
        {
        }

        /// <summary>
        /// A static constructor runs once per type, before the first instance or static member is
        /// used. So Startup has run before any GetImageHMproportion exists.
        /// </summary>
        static GetImageHMproportion()
        {
            LanvaRia.Startup();
        }
    }

    public class XmlImageObject
    {
        public XmlImageObject()
        {
        }

        static XmlImageObject()
        {
            LanvaRia.Startup();
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        public float Proportion
        {
            get
            {
                return proportion;
            }
            set
            {
                proportion = value;
            }
        }

        /// <summary>
        /// Index and Proportion both start at zero until a caller sets them.
        /// </summary>
        private int index = 0;

        private float proportion = 0f;
    }
}

namespace _ixtaroFactory.Manager
{
    public class TemplateCreate
    {
        /// <summary>
        /// The arguments are stored as given, and pageData replaces the empty list made by its
        /// field initializer. Field initializers run before this body, so flyProject is already
        /// fetched by then.
        /// </summary>
        public TemplateCreate(PhotosManager manager, string tempXml, ArrayList pageData)
        {
            this.pageData = pageData;
            this.tempXml = tempXml;
            photosManager = manager;
        }

        public string TempXml
        {
            get
            {
                return tempXml;
            }
            set
            {
                tempXml = value;
            }
        }

        public int TempImageCount
        {
            get
            {
                return tempImageCount;
            }
            set
            {
                tempImageCount = value;
            }
        }

        public string TempName
        {
            get
            {
                return tempName;
            }
            set
            {
                tempName = value;
            }
        }

        static TemplateCreate()
        {
            LanvaRia.Startup();
        }

        private ePhotoMaker.PhotoEditorCtrl photoEditorCtrl = null;

        /// <summary>
        /// GetNowProject is called once per TemplateCreate instance, at construction.
        /// </summary>
        private FlyProject flyProject = FlyProject.GetNowProject();

        private string tempXml = "";

        private int tempImageCount = 0;

        private PhotosManager photosManager = null;

        private string tempName = "";

        private ArrayList pageData = new ArrayList();

        public ePhotoMaker.PhotoEditorCtrl PhotoEC_Control
        {
            get
            {
                return photoEditorCtrl;
            }
            set
            {
                photoEditorCtrl = value;
            }
        }

        /// <summary>
        /// Returns true only when PageUsingCount is exactly 0. Any other value, negative ones
        /// included, gives false.
        /// </summary>
        private static bool GetSmallCount(PhotoPage obj)
        {
            bool result;
            if (obj.PageUsingCount == 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
    }

    public class FillFactory
    {
        public FillFactory()
        {
        }

        static FillFactory()
        {
            LanvaRia.Startup();
        }
    }

    public partial class CreateAvi
    {
        /// <summary>
        /// Values from 4 to 10 inclusive are kept. Anything outside falls back to 4, not to the
        /// nearest bound: 12 gives 4, 3 gives 4, and 7 stays 7. Initialize then creates the temp
        /// folder.
        /// </summary>
        public CreateAvi(int addLvJing)
        {
            lvJingCount = addLvJing;
            if (lvJingCount > 10 || lvJingCount < 4)
            {
                lvJingCount = 4;
            }
            Initialize();
        }

        /// <summary>
        /// Keeps the field default of 4 for lvJingCount.
        /// </summary>
        public CreateAvi()
        {
            Initialize();
        }

        /// <summary>
        /// Startup runs first, then InitializeStatic, so LockObject exists before any instance is
        /// made.
        /// </summary>
        static CreateAvi()
        {
            LanvaRia.Startup();
            InitializeStatic();
        }

        public event EventHandler CreatedSmallVideo;

        public event EventHandler PictureAdded;

        private static object LockObject;

        /// <summary>
        /// Built per instance from the application's start folder, with Temp\myavi beneath it.
        /// </summary>
        private string tempPath = Application.StartupPath + "\\Temp\\myavi";

        private int lvJingCount = 4;

        private static Point[] PicPoint;

        /// <summary>
        /// The work folder of this maker's video pictures.
        /// </summary>
        private void Initialize()
        {
            // CreateDirectory also creates missing parent folders, and it does nothing when the
            // folder already exists. Building several CreateAvi objects therefore does not fail on
            // this step.
            System.IO.Directory.CreateDirectory(tempPath);
        }

        /// <summary>
        /// The shared lock.
        /// </summary>
        private static void InitializeStatic()
        {
            LockObject = new object();
        }
    }
}

namespace _ixtaroFactory
{
    public partial class ImageTable : Panel
    {
        public ImageTable()
        {
            // Double buffering paints off-screen first, which cuts flicker when the buttons are
            // redrawn.
            DoubleBuffered = true;
        }

        /// <summary>
        /// Places the event under the given category in the designer's property grid.
        /// </summary>
        [Category("操作")]
        public event EventHandler TableClick;

        /// <summary>
        /// Read-only and starts at 0, since no setter is exposed.
        /// </summary>
        public int NowIndex
        {
            get
            {
                return nowIndex;
            }
        }

        public ArrayList DataSouce
        {
            get
            {
                return dataSource;
            }
        }

        /// <summary>
        /// The button size, count and visible-count setters do not lay out again by themselves. New
        /// values take effect at the next LayoutButtons call, which runs on a size change.
        /// </summary>
        public int ButtonWidth
        {
            get
            {
                return buttonWidth;
            }
            set
            {
                buttonWidth = value;
            }
        }

        public int ButtonHeight
        {
            get
            {
                return buttonHeight;
            }
            set
            {
                buttonHeight = value;
            }
        }

        public int ButtonCount
        {
            get
            {
                return buttonCount;
            }
            set
            {
                buttonCount = value;
            }
        }

        public int ButtonVisableCount
        {
            get
            {
                return buttonVisableCount;
            }
            set
            {
                buttonVisableCount = value;
            }
        }

        public int ArcRadii
        {
            get
            {
                return arcRadii;
            }
            set
            {
                arcRadii = value;
            }
        }

        public Image BackImage
        {
            get
            {
                return backImage;
            }
            set
            {
                backImage = value;
            }
        }

        public Image FontImage
        {
            get
            {
                return fontImage;
            }
            set
            {
                fontImage = value;
            }
        }

        public Image OverImage
        {
            get
            {
                return overImage;
            }
            set
            {
                overImage = value;
            }
        }

        /// <summary>
        /// Layout runs before the base call, so SizeChanged handlers already see the buttons in
        /// place.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            LayoutButtons();
            base.OnSizeChanged(e);
        }

        static ImageTable()
        {
            LanvaRia.Startup();
        }

        private ArrayList dataSource = new ArrayList();

        private int nowIndex;

        private int spacing = 4;

        private int buttonWidth = 67;

        private int buttonHeight = 25;

        private int buttonCount = 10;

        private int buttonVisableCount = 8;

        private int arcRadii = 10;

        private Image backImage;

        private Image fontImage;

        private Image overImage;

        private ImageButton imageButton;

        private Pen pen = new Pen(Brushes.Black);

        /// <summary>
        /// ButtonCount buttons in a row, each ButtonWidth x ButtonHeight with spacing around them;
        /// the first ButtonVisableCount are shown.
        /// </summary>
        private void LayoutButtons()
        {
            // Adds ImageTableItem controls until the panel holds buttonCount children; the count
            // includes all children. Lowering ButtonCount later removes nothing, and the extra
            // buttons are only hidden below. BackImage is copied onto each button only when it is
            // created, and imageButton ends up holding the last one added.
            while (Controls.Count < buttonCount)
            {
                imageButton = new ImageTableItem();
                imageButton.BackgroundImage = backImage;
                imageButton.BackgroundImageLayout = ImageLayout.Stretch;
                Controls.Add(imageButton);
            }
            for (int i = 0; i < Controls.Count; i++)
            {
                // Each slot is buttonWidth + spacing wide, with spacing before the first. With the
                // defaults, i = 2 gives x = 4 + 2 × 71 = 146, y = 4, size 67 × 25.
                Controls[i].Bounds = new Rectangle(spacing + i * (buttonWidth + spacing), spacing, buttonWidth, buttonHeight);
                // A button shows only when its index is below both buttonVisableCount and
                // buttonCount. With the defaults of 8 and 10, buttons 0 to 7 are visible.
                Controls[i].Visible = i < buttonVisableCount && i < buttonCount;
            }
        }
    }
}
