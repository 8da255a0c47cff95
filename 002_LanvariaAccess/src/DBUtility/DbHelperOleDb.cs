using System.Data.OleDb;
namespace Lanvaria.Access.DBUtility//Please add references
{
	/// <summary>
	/// OleDb访问数据库类
	/// </summary>
	public abstract class DbHelperOleDb
	{
		/// <summary>
		/// Read once when the type is first used. Later setting changes are not seen until the app
		/// domain restarts.
		/// </summary>
		public static string connectionString = PubConstant.ConnectionString;

		public DbHelperOleDb()
		{
		}

    } 
	
}
