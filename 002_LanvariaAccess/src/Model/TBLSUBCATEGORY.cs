/*
 * Holds one TBLSUBCATEGORY row as plain properties; the ID and category ID are text, and the two
 * dates are DateTime.
 */
using System;
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLSUBCATEGORY 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLSUBCATEGORY
	{
		public TBLSUBCATEGORY()
		{}
		#region Model
		private string _i_subcategory_id;
		private string _vc_subcategory_name;
        /// <summary>
        /// Written to the Vc_Template_Set_Category_ID column exactly as held, with no parsing.
        /// </summary>
        private string _vc_template_set_category_id;
		/// <summary>
		/// Both dates start at DateTime.MinValue, and the DAL writes them on every update, so set
		/// them before calling Update.
		/// </summary>
		private DateTime _dt_create_date;
		private DateTime _dt_update_date;
       
		public string I_SubCategory_ID
		{
			set{ _i_subcategory_id=value;}
			get{return _i_subcategory_id;}
		}
		public string VC_SubCategory_Name
		{
			set{ _vc_subcategory_name=value;}
			get{return _vc_subcategory_name;}
		}
		public string Vc_Template_Set_Category_ID
		{
			set{ _vc_template_set_category_id=value;}
			get{return _vc_template_set_category_id;}
		}
		public DateTime DT_Create_Date
		{
			set{ _dt_create_date=value;}
			get{return _dt_create_date;}
		}
		public DateTime DT_Update_Date
		{
			set{ _dt_update_date=value;}
			get{return _dt_update_date;}
		}
		#endregion Model

	}
}
