using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTEMPLATE_SET_CATEGORY
	/// </summary>
	public class TBLTEMPLATE_SET_CATEGORY
	{
		/// <summary>
		/// Data access for TBLTEMPLATE_SET_CATEGORY, with one instance per caller.
		/// </summary>
		public TBLTEMPLATE_SET_CATEGORY()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
