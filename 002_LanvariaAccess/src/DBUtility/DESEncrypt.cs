using System.Security.Cryptography;

namespace Lanvaria.Access.DBUtility
{
    /// <summary>
    /// DES加密解密
    /// </summary>
    public partial class DESEncrypt
    {

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Encrypt(string text)
        {
            // Encrypt and Decrypt both take their key from GetKey, so stored values stay readable
            // only while that key is unchanged.
            return Encrypt(text, GetKey());
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Decrypt(string text)
        {
            return Decrypt(text, GetKey());
        }

    }
}
