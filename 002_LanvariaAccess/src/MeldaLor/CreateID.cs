using System.Security.Cryptography;
using System.Text;

namespace MeldaLor
{
    public partial class CreateID
    {
        /// <summary>
        /// Passes str to GetTextHashCode unchanged, with no null or empty check here.
        /// </summary>
        public static string CreateIDfromText(string str)
        {
            return GetTextHashCode(str);
        }

        /// <summary>
        /// The ID of a text: the MD5 of its UTF-8 bytes as 32 upper-case hex digits, the same on
        /// every run and machine.
        /// </summary>
        public static string GetTextHashCode(string str)
        {
            return System.BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(str))).Replace("-", "");
        }
    }
}
