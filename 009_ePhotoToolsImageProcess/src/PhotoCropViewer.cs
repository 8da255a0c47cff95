/*
 * Photo viewer component set up for cropping. Both constructors turn crop mode off, run the base
 * init2, create the component container and name the tool "crop". A crop page form can be attached
 * later, and crop mode switched through the CropMode property.
 */
using System.Windows.Forms;
using System.ComponentModel;
using ePhoto;
using iTunes;

namespace ePhoto.Tools.ImageProcess
{
    public partial class PhotoCropViewer : PhotoViewer
    {
        private void InitializeComponent()
        {
            this.components = new Container();
        }
        public PhotoCropViewer(IContainer container)
        {
            this.components = null;
            this.m_bCropMode = false;
            base.init2();
            // The viewer joins the caller's container before InitializeComponent creates its own
            // inner one.
            container.Add(this);
            this.InitializeComponent();
            base.ToolName = "crop";
        }
        public PhotoCropViewer()
        {
            this.components = null;
            this.m_bCropMode = false;
            base.init2();
            this.InitializeComponent();
            base.ToolName = "crop";
        }
		public void SetFormCropPage(FormCropPage formCropPage)
		{
			this.m_FormCropPage = formCropPage;
		}
        public void SetCropMode(bool cropMode)
        {
            // This goes through the CropMode property rather than m_bCropMode, so the property's
            // setter logic runs too.
            CropMode = cropMode;
        }
    }
}
