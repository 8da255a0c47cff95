using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTHEME
	/// </summary>
	public class TBLTHEME
	{
		/// <summary>
		/// Data access for TBLTHEME. The BLL class creates one per instance.
		/// </summary>
		public TBLTHEME()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
