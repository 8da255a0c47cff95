/*
 * Wraps kernel32's private-profile functions for INI files in a static class. Only WriteValue is
 * public, and it passes section, key, value and file name straight to WritePrivateProfileString.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace ePhotoMaker
{
    public static class INI
    {
        //声明INI文件的写操作函数 WritePrivateProfileString()
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileInt(string lpApplicationName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnString, int nSize, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool GetPrivateProfileSection(string lpAppName, string lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);

        private static string IniFileName="";

        /// <summary>
        /// Writes Value under Key in Section of TheIniFileName, and discards the Win32 call's
        /// boolean result, so a failed write is not reported. A file name with no path is looked up
        /// in the Windows directory.
        /// </summary>
        public static void WriteValue(string Section, string Key, string Value, string TheIniFileName)
        {
            WritePrivateProfileString(Section, Key, Value, TheIniFileName);
        }
    }
}
