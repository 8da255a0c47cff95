using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLCOLOR
	/// </summary>
	public class TBLCOLOR
	{
		/// <summary>
		/// Data access for TBLCOLOR. The BLL class creates one per instance.
		/// </summary>
		public TBLCOLOR()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
