using System;
using System.Windows.Forms;
using System.Drawing;
using Lanvaria.Access;
using Lanvaria.Access.Model;
using _Ixtaro_PhotoFactory;
using ICSharpCode.SharpZipLib.Zip;

using _ixtaroFactory;

namespace _ixtaroFactory.Manager
{
    /// <summary>创建预览文件类
    /// </summary>
    public class CreateSwf
    {
        /// <summary>Swf生成地区
        /// </summary>
        private static Point[] PicPoint = new Point[]{new Point(58, 200), new Point(806, 200), new Point(278, 45), new Point(536, 42),
               new Point(58, 220), new Point(806, 220), new Point(278, 65), new Point(536, 60), new Point(58,10), new Point(806, 10),
               new Point(278, 190), new Point(536, 186), new Point(58, 230), new Point(806, 230), new Point(278, 75), new Point(536, 72)
            
            };




        /// <summary>Swf生成完成事件
        /// </summary>
        public static event EventHandler FinallyATag;
    }
}
