/*
 * ImageButton that adds its own Text and Font properties.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

using _Ixtaro_PhotoFactory;

namespace _ixtaroFactory
{
    #region ImageTableItem 详情
    /// <summary>
    /// ImageTableItem 的摘要说明。
    /// </summary>
    public class ImageTableItem : ImageButton
    {
        /// <summary>
        /// Text and Font here hide the Control members of the same name. Code that holds the item
        /// as a Control or ImageButton reads the base values instead.
        /// </summary>
        private string myText;

        /// <summary>文本
        /// </summary>
        public string Text
        {
            get { return myText; }
            set { myText = value; }
        }

        /// <summary>
        /// Arial at 11 pixels, created once per item.
        /// </summary>
        private Font myfont
            = new Font(new FontFamily("Arial"), 11, GraphicsUnit.Pixel);

        /// <summary>字体
        /// </summary>
        public Font Font
        {
            get { return myfont; }
            set { myfont = value; }
        }
    }
    #endregion
}
