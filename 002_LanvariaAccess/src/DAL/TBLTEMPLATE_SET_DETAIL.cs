using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTEMPLATE_SET_DETAIL
	/// </summary>
	public class TBLTEMPLATE_SET_DETAIL
	{
		/// <summary>
		/// Data access for TBLTEMPLATE_SET_DETAIL, one instance per BLL object.
		/// </summary>
		public TBLTEMPLATE_SET_DETAIL()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
