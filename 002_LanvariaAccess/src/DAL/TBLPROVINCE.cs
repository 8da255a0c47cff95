using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLPROVINCE
	/// </summary>
	public class TBLPROVINCE
	{
		/// <summary>
		/// Data access for TBLPROVINCE. The BLL class creates one per instance.
		/// </summary>
		public TBLPROVINCE()
		{}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
