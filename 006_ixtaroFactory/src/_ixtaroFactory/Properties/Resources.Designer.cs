using System.Drawing;
using System.Globalization;
using System.Resources;

namespace _ixtaroFactory.Properties
{
    /// <summary>强类型的资源类
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>资源管理者
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("_ixtaroFactory.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>当前的区域
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap Flash_BG
        {
            get { return (Bitmap)ResourceManager.GetObject("Flash_BG", resourceCulture); }
        }

        internal static Bitmap Flash_Pic_Bg
        {
            get { return (Bitmap)ResourceManager.GetObject("Flash_Pic_Bg", resourceCulture); }
        }

        internal static Bitmap FlashEn_bg
        {
            get { return (Bitmap)ResourceManager.GetObject("FlashEn_bg", resourceCulture); }
        }

        internal static Bitmap Video_bg
        {
            get { return (Bitmap)ResourceManager.GetObject("Video_bg", resourceCulture); }
        }

        internal static Bitmap Video_pic_bg
        {
            get { return (Bitmap)ResourceManager.GetObject("Video_pic_bg", resourceCulture); }
        }
    }
}
