using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLSUBCATEGORY
	/// </summary>
	public class TBLSUBCATEGORY
	{
		/// <summary>
		/// Data access for TBLSUBCATEGORY. The BLL class creates one per instance.
		/// </summary>
		public TBLSUBCATEGORY()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
