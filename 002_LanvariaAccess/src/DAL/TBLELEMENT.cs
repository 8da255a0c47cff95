using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLELEMENT
	/// </summary>
	public class TBLELEMENT
	{
		/// <summary>
		/// Data access for TBLELEMENT. The BLL class creates one per instance.
		/// </summary>
		public TBLELEMENT()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
