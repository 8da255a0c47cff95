/*
 * Holds one TBLPROVINCE row as plain properties: an int ID, a name and an int I_Country_ID, the
 * last also present on the city model.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLPROVINCE 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLPROVINCE
	{
		public TBLPROVINCE()
		{}
		#region Model
		private int _i_province_id;
		private string _vc_province_name;
		private int _i_country_id;
		public int I_Province_ID
		{
			set{ _i_province_id=value;}
			get{return _i_province_id;}
		}
		public string VC_Province_Name
		{
			set{ _vc_province_name=value;}
			get{return _vc_province_name;}
		}
		public int I_Country_ID
		{
			set{ _i_country_id=value;}
			get{return _i_country_id;}
		}
		#endregion Model

	}
}
