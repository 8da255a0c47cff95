using System.Collections.Generic;
using System.Drawing;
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
    }
}
