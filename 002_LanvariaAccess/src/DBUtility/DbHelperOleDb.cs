/*
 * Runs SQL for the data-access classes. Each call opens a new connection from the provider factory
 * named by providerName, runs one command and disposes both before returning. Parameters are added
 * unnamed and in order, so they bind to ? marks by position.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
namespace Lanvaria.Access.DBUtility//Please add references
{
	/// <summary>
	/// OleDb访问数据库类
	/// </summary>
	public abstract class DbHelperOleDb
	{
		/// <summary>
		/// Read once when the class is first used; PubConstant.OutSetConnectionString can replace
		/// it, and later calls then open with the new value.
		/// </summary>
		public static string connectionString = PubConstant.ConnectionString;

		/// <summary>
		/// ADO.NET provider of the catalogue: setting "DbProvider", the Access file's OleDb when unset.
		/// </summary>
		public static string providerName = ConfigurationManager.AppSettings["DbProvider"] ?? "System.Data.OleDb";

		public DbHelperOleDb()
		{
		}

		/// <summary>
		/// 执行SQL语句，返回影响的记录数；values fill the statement's ? marks in order
		/// </summary>
		public static int ExecuteSql(string SQLString, params object[] values)
		{
			using (DbConnection connection = OpenConnection())
			using (DbCommand cmd = PrepareCommand(connection, SQLString, values))
			{
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		public static DataSet Query(string SQLString, params object[] values)
		{
			// The adapter comes from the same provider as the connection opened below.
			DbProviderFactory factory = DbProviderFactories.GetFactory(providerName);
			using (DbConnection connection = OpenConnection())
			using (DbCommand cmd = PrepareCommand(connection, SQLString, values))
			{
				DataSet ds = new DataSet();
				DbDataAdapter adapter = factory.CreateDataAdapter();
				adapter.SelectCommand = cmd;
				// The result lands as a table named "ds", the DataSet's first table, which callers
				// read as Tables[0].
				adapter.Fill(ds, "ds");
				return ds;
			}
		}

		private static DbConnection OpenConnection()
		{
			DbConnection connection = DbProviderFactories.GetFactory(providerName).CreateConnection();
			connection.ConnectionString = connectionString;
			connection.Open();
			return connection;
		}

		private static DbCommand PrepareCommand(DbConnection connection, string cmdText, object[] values)
		{
			DbCommand cmd = connection.CreateCommand();
			cmd.CommandText = cmdText;
			foreach (object value in values)
			{
				DbParameter parameter = cmd.CreateParameter();
				// A null value binds as DBNull, so a null string property is stored as a database
				// NULL.
				parameter.Value = value ?? System.DBNull.Value;
				cmd.Parameters.Add(parameter);
			}
			return cmd;
		}
    } 
	
}
