/*
 * Holds one TBLCOUNTRY row, an int ID and a name, as plain properties; the DAL updates by
 * I_Country_ID.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLCOUNTRY 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLCOUNTRY
	{
		public TBLCOUNTRY()
		{}
		#region Model
		private int _i_country_id;
		private string _vc_country_name;
		public int I_Country_ID
		{
			set{ _i_country_id=value;}
			get{return _i_country_id;}
		}
		public string VC_Country_Name
		{
			set{ _vc_country_name=value;}
			get{return _vc_country_name;}
		}
		#endregion Model

	}

}
