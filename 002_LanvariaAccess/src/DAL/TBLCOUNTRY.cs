using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLCOUNTRY
	/// </summary>
	public class TBLCOUNTRY
	{
		/// <summary>
		/// Data access for TBLCOUNTRY, one instance per caller.
		/// </summary>
		public TBLCOUNTRY()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
