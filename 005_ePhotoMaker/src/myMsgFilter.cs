using System.Windows.Forms;

namespace ePhotoMaker
{
    public partial class myMsgFilter : IMessageFilter            //声明所继承的IMessageFilter的类
    {
        /// <summary>
        /// Holds no state; the constructor does nothing.
        /// </summary>
        public myMsgFilter()
        {
        }

        /// <summary>
        /// Lets every message through to its control.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            return false;
        }
    }
}
