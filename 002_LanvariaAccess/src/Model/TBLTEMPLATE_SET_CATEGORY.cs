/*
 * Holds one category row as plain properties. The ID and name are text; the theme, service, server
 * flag and group are ints.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLTEMPLATE_SET_CATEGORY 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLTEMPLATE_SET_CATEGORY
	{
		public TBLTEMPLATE_SET_CATEGORY()
		{}
		#region Model
		/// <summary>
		/// The key stays text, so the DAL's Delete turns its int argument into a string before
		/// matching.
		/// </summary>
		private string _i_template_set_category_id;
		private string _vc_category_name;
		private int _i_theme_id;
		private int _i_service_id;
		private int _i_isfromserver;
		private int _i_servergroup_id;
		public string I_Template_Set_Category_ID
		{
			set{ _i_template_set_category_id=value;}
			get{return _i_template_set_category_id;}
		}
		/// <summary>
		/// The name is also the lookup key of the DAL's GetModel.
		/// </summary>
		public string VC_Category_Name
		{
			set{ _vc_category_name=value;}
			get{return _vc_category_name;}
		}
		public int I_Theme_ID
		{
			set{ _i_theme_id=value;}
			get{return _i_theme_id;}
		}
		public int I_Service_ID
		{
			set{ _i_service_id=value;}
			get{return _i_service_id;}
		}
		public int I_IsFromServer
		{
			set{ _i_isfromserver=value;}
			get{return _i_isfromserver;}
		}
		public int I_ServerGroup_ID
		{
			set{ _i_servergroup_id=value;}
			get{return _i_servergroup_id;}
		}
		#endregion Model

	}
}
