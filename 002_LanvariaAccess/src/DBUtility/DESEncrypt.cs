using System;
using System.Security.Cryptography;
using System.Text;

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

        /// <summary>
        /// 密钥: the one key the catalogue's stored settings are encrypted with
        /// </summary>
        public static string GetKey()
        {
            return "Lanvaria";
        }

        /// <summary>
        /// DES加密: the text's UTF-8 bytes, DES with the first 8 characters of the key's MD5 as key
        /// and IV, written as upper-case hex
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            {
                byte[] input = Encoding.UTF8.GetBytes(text);
                byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
                return BitConverter.ToString(output).Replace("-", "");
            }
        }

        /// <summary>
        /// DES解密: the reverse of Encrypt(text, key)
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            if (text == null)
            {
                return null; // no stored setting: nothing to decrypt
            }
            using (DESCryptoServiceProvider des = CreateDes(key))
            {
                byte[] input = new byte[text.Length / 2];
                for (int i = 0; i < input.Length; i++)
                {
                    input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
                }
                byte[] output = des.CreateDecryptor().TransformFinalBlock(input, 0, input.Length);
                return Encoding.UTF8.GetString(output);
            }
        }

        private static DESCryptoServiceProvider CreateDes(string key)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            byte[] keyBytes = Encoding.ASCII.GetBytes(BitConverter.ToString(hash).Replace("-", "").Substring(0, 8).ToLowerInvariant());
            return new DESCryptoServiceProvider { Key = keyBytes, IV = keyBytes };
        }

    }
}
