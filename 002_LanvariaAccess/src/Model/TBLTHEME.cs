/*
 * Holds one TBLTHEME row, an int ID and a name, as plain properties; the DAL updates by
 * I_Theme_ID.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLTHEME 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLTHEME
	{
		public TBLTHEME()
		{}
		#region Model
		private int _i_theme_id;
		private string _vc_theme_name;
		public int I_Theme_ID
		{
			set{ _i_theme_id=value;}
			get{return _i_theme_id;}
		}
		public string VC_Theme_Name
		{
			set{ _vc_theme_name=value;}
			get{return _vc_theme_name;}
		}
		#endregion Model

	}
}
