/*
 * Holds one TBLCITY row. The DAL copies only non-empty columns into it, so an int left unset reads
 * as 0 and the name as null.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLCITY 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLCITY
	{
		public TBLCITY()
		{}
		#region Model
		private int _i_city_id;
		private string _vc_city_name;
		private int _i_province_id;
		private int _i_country_id;
		/// <summary>
		/// I_City_ID is the key the DAL's update uses in its where clause.
		/// </summary>
		public int I_City_ID
		{
			set{ _i_city_id=value;}
			get{return _i_city_id;}
		}
		public string VC_City_Name
		{
			set{ _vc_city_name=value;}
			get{return _vc_city_name;}
		}
		public int I_Province_ID
		{
			set{ _i_province_id=value;}
			get{return _i_province_id;}
		}
		public int I_Country_ID
		{
			set{ _i_country_id=value;}
			get{return _i_country_id;}
		}
		#endregion Model

	}
}
