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

        /// <summary>
        /// 外部设置连接字符串: true gives the catalogue connectionString from outside; false
        /// goes back to the MeldaLor setting. DbHelperOleDb read its string once, so it is set there.
        /// </summary>
        public static void OutSetConnectionString(bool outSet, string connectionString)
        {
            DbHelperOleDb.connectionString = outSet ? connectionString : ConnectionString;
        }
    }
}
