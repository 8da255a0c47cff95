/*
 * Holds one category row as four plain get/set properties over private fields. There are no
 * checks, and unset values keep the language defaults: 0, null and DateTime.MinValue.
 */
using System;
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLCATEGORY 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLCATEGORY
	{
		public TBLCATEGORY()
		{}
		#region Model
		private int _i_category_id;
		private string _vc_catetory_name;
		private string _vc_remark;
		private DateTime _dt_create_date;
		public int I_Category_ID
		{
			set{ _i_category_id=value;}
			get{return _i_category_id;}
		}
		public string VC_Catetory_Name
		{
			set{ _vc_catetory_name=value;}
			get{return _vc_catetory_name;}
		}
		public string VC_Remark
		{
			set{ _vc_remark=value;}
			get{return _vc_remark;}
		}
		/// <summary>
		/// DT_Create_Date reads DateTime.MinValue until something sets it.
		/// </summary>
		public DateTime DT_Create_Date
		{
			set{ _dt_create_date=value;}
			get{return _dt_create_date;}
		}
		#endregion Model

	}
}
