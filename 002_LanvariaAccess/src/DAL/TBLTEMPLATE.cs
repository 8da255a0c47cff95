using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTEMPLATE
	/// </summary>
	public class TBLTEMPLATE
	{
		/// <summary>
		/// Data access for TBLTEMPLATE. The BLL class creates one per instance.
		/// </summary>
		public TBLTEMPLATE()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
