/*
 * PictureBox used as a clickable image button. It holds a back image, a front image and a hover
 * image, plus flags for selection and mouse handling. The two-image constructor shows the back
 * image as BackgroundImage, while the front and hover images are only stored. Is_Select and
 * BackImage have no setters, so they change only through code inside this class.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using _Ixtaro_PhotoFactory;

namespace _ixtaroFactory
{
    /// <summary>自定义按钮
    /// </summary>
    public class ImageButton : PictureBox
    {
        //这里需要2张控件的背景   
        //两个状态及一个不响应状态response
        private bool couldSelect = false;
        /// <summary>可以选择
        /// </summary>
        public bool CouldSelect
        {
            get { return couldSelect; }
            set { couldSelect = value; }
        }

        private bool isSelect = false;

        /// <summary>是否选中
        /// </summary>
        public bool Is_Select
        {
            get { return isSelect; }
        }

        /// <summary>是否检测鼠标在自身的起与落
        /// </summary>
        private bool isCheckMouseUp=true;
        public bool IsCheckMouseUp
        {
            get { return isCheckMouseUp; }
            set { isCheckMouseUp = value; }
        }
        /// <summary>空白构造
        /// </summary>
        public ImageButton()
        {
            // Only the parameterless constructor sets the hand cursor; the two-image constructor
            // leaves the default cursor.
            this.Cursor = Cursors.Hand;
        }

        private Image overImage;
        /// <summary>获取鼠标覆盖的背景图
        /// </summary>
        public Image OverImage
        {
            get { return overImage; }
            set { overImage = value; }
        }

        private Image fontImage;

        /// <summary>获取或设置按钮的前景图
        /// </summary>
        public Image FontImage
        {
            get { return fontImage; }
            set { fontImage = value; }
        }

        private Image backImage;

        /// <summary>获取按钮的背景图
        /// </summary>
        public Image BackImage
        {
            get { return backImage; }
        }

        /// <summary>构造
        /// </summary>
        /// <param name="back">背景图</param>
        /// <param name="front">前景图</param>
        public ImageButton(Image back, Image front)
        {
            // The back image is kept both in backImage and as BackgroundImage. Setting
            // BackgroundImage later does not update BackImage.
            this.backImage = back;
            this.fontImage = front;

            this.BackgroundImage = this.backImage;
        }

        private bool moveOrDown = true;

        /// <summary>当作UP需要使用false
        /// </summary>
        public bool MoveOrDown
        {
            get { return moveOrDown; }
            set { moveOrDown = value; }
        }
    }
}
