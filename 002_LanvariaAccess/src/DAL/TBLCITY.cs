using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLCITY
	/// </summary>
	public class TBLCITY
	{
		/// <summary>
		/// Data access for TBLCITY. The BLL class creates one per instance.
		/// </summary>
		public TBLCITY()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
