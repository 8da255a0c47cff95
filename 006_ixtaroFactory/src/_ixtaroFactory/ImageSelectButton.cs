/*
 * Label that works as a selectable image button. The three-argument constructor shows the back
 * image as BackgroundImage with the text centred, and keeps the front image for callers through
 * FontImage. IsChecked and BackImage have no setters, so they change only inside this class.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using _Ixtaro_PhotoFactory;
namespace _ixtaroFactory
{
    /// <summary>可选的选择按钮
    /// </summary>
    public class ImageSelectButton : Label
    {
        private bool val_IsChecked = false;
        private Image image_font;
        private Image image_back;

        /// <summary>构造
        /// </summary>
        public ImageSelectButton() { }

        /// <summary>构造
        /// </summary>
        /// <param name="back">背景图</param>
        /// <param name="front">前景图</param>
        /// <param name="text">文本</param>
        public ImageSelectButton(Image back, Image front, string text)
        {
            // The parameterless constructor sets none of these, leaving both images null and
            // IsChecked false.
            this.image_back = back;
            this.image_font = front;
            this.BackgroundImage = this.image_back;
            this.Text = text;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        /// <summary>是否选择
        /// </summary>
        public bool IsChecked
        {
            get { return val_IsChecked; }
        }

        /// <summary>获取或设置按钮的前景图
        /// </summary>
        public Image FontImage
        {
            get { return image_font; }
            set { image_font = value; }
        }

        /// <summary>获取按钮的背景图
        /// </summary>
        public Image BackImage
        {
            get { return image_back; }
        }
    }
}
