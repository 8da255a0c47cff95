/*
 * Abstract base whose only state is a static connection string, shared by every subclass and never
 * assigned in this code.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using Lanvaria.Access.DBUtility;
using System.Data.SqlTypes;
namespace TorsaVan.SQLServerDAL
{
    public abstract class DbManagerSQL
    {
        /// <summary>
        /// 数据库连接字符串。
        /// </summary>
        protected static string connectionString;

        public DbManagerSQL()
        {
        }
    }
}
