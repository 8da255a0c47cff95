using System.Configuration;

namespace Lanvaria.Access.DBUtility
{
    public class PubConstant
    {
        /// <summary>
        /// 获取连接字符串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // The MeldaLor app setting is decrypted on every read, and nothing is cached.
                string _connectionString = DESEncrypt.Decrypt(ConfigurationSettings.AppSettings["MeldaLor"]);
                return _connectionString;
            }
        }
    }
}
