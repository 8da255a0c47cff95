/*
 * Defines FileIO, a class holding only a parameterless constructor.
 */
using System.Drawing.Imaging;   //图像处理命名空间



namespace ePhotoMaker
{
    public class FileIO
    {
        public FileIO()
        {
        }
    }
}
