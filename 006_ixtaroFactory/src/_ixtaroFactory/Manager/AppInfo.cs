using System.Collections;

namespace _ixtaroFactory.Manager
{
    /// <summary>静态实现的一个单例模式
    /// </summary>
    public class AppInfo
    {
        /// <summary>Hashtable表
        /// </summary>
        public static Hashtable paraTable;
    }
}
