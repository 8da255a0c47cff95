using System.Collections.Generic;
using System.Drawing;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace _ixtaroFactory
{
    public partial class Skin
    {
        private static Dictionary<string, string> SkinDictionary;
        private static Dictionary<string, string> SkinFontDictionary;
        private static Dictionary<string, string> SkinOverDictionary;
        private static string AppPath;

        public static Image GetSkin(string skinName)
        {
            // A one-argument call always reads from the back-image skin path.
            return GetSkin(skinName, SkinPath.BackPath);
        }

        /// <summary>
        /// The image of a skin file: skinName (a file name) in the Back, Font or Over folder of the
        /// SkinDir setting (under the start folder; the skin folder there when unset), its path kept in that
        /// folder's dictionary; null when there is no such file.
        /// </summary>
        public static Image GetSkin(string skinName, SkinPath path)
        {
            if (AppPath == null)
            {
                AppPath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["SkinDir"] ?? "skin");
                SkinDictionary = new Dictionary<string, string>();
                SkinFontDictionary = new Dictionary<string, string>();
                SkinOverDictionary = new Dictionary<string, string>();
            }
            Dictionary<string, string> files = path == SkinPath.BackPath ? SkinDictionary : path == SkinPath.FontPath ? SkinFontDictionary : SkinOverDictionary;
            string file;
            if (!files.TryGetValue(skinName, out file))
            {
                file = Path.Combine(Path.Combine(AppPath, path.ToString().Replace("Path", "")), skinName);
                files[skinName] = file;
            }
            if (!File.Exists(file))
            {
                return null;
            }
            using (Image image = Image.FromFile(file))
            {
                return new Bitmap(image);
            }
        }
    }

    /// <summary>
    /// The skin folders: Back (normal), Font (front) and Over (hover) images.
    /// </summary>
    public enum SkinPath
    {
        BackPath,
        FontPath,
        OverPath
    }
}
