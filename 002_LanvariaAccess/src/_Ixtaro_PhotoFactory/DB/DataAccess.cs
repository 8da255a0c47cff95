/*
 * Declares one OleDb connection and one command as static fields, shared by every subclass through
 * protected access.
 */
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace _Ixtaro_PhotoFactory.DB
{    
   //数据访问基础类(基于oledb)
    public class DataAccess
    {
        protected static OleDbConnection conn;
        protected static OleDbCommand comm;
    }
}
