using Lanvaria.Access.Model;
using System.Data.OleDb;
using System.Web;
using System.Windows.Forms;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// TBLTEMPLATE_SET
	/// </summary>
	public partial class TBLTEMPLATE_SET
	{
		/// <summary>
		/// Partial class, so its data-access members can be declared in other files of the same
		/// class.
		/// </summary>
		public TBLTEMPLATE_SET()
		{}
	} 
}
