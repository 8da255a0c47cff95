/*
 * Static wrapper over the kernel32 profile functions for reading and writing INI files. Only
 * writing has public methods: one overload writes to the file named by IniFileName, the other to
 * the file it is given.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Media;
namespace element
{
    public static class INI
    {
        private static string IniFileName;

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);


        [DllImport("kernel32")]
        private static extern bool GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool GetPrivateProfileSection(string lpAppName, string lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);

        public static void WriteValue(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, IniFileName);
        }

        public static void WriteValue(string section, string key, string value, string fileName)
        {
            // Under the Win32 function, a null value deletes the key, and a file name without a
            // path is looked up in the Windows folder. The returned success flag is not passed
            // back to the caller.
            WritePrivateProfileString(section, key, value, fileName);
        }
    }
}
