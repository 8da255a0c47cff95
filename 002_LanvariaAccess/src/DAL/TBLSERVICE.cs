using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLSERVICE
	/// </summary>
	public class TBLSERVICE
	{
		/// <summary>
		/// Data access for TBLSERVICE. The BLL class creates one per instance.
		/// </summary>
		public TBLSERVICE()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
