using System.ComponentModel;

namespace ePhoto.Tools.ImageProcess
{
    partial class PhotoCropViewer
    {
        private IContainer components;
        private bool m_bCropMode;
        private FormCropPage m_FormCropPage;
    }
}
