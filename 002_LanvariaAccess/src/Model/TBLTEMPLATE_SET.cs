/*
 * Declares two row holders: one for a template set, and TBLSERVICE, which the service DAL fills
 * and writes. Both are plain properties with no checks.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLTEMPLATE_SET 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLTEMPLATE_SET
	{
		public TBLTEMPLATE_SET()
		{}
		#region Model
		/// <summary>
		/// The set's key is text; the detail DAL deletes a set's rows by this same kind of string
		/// ID.
		/// </summary>
		private string _i_template_set_id;
		private int _i_webproduct_id;
		private string _vc_set_name;
		/// <summary>
		/// Held as text, like the category model's own I_Template_Set_Category_ID.
		/// </summary>
		private string _i_template_set_category_id;
		private int _i_imagetotal;
		private string _vc_set_preview_image;
		/// <summary>
		/// Size X and Y are ints that stay 0 until set.
		/// </summary>
		private int _i_template_set_size_x;
		private int _i_template_set_size_y;
		public string I_Template_Set_ID
		{
			set{ _i_template_set_id=value;}
			get{return _i_template_set_id;}
		}
		public int I_WebProduct_Id
		{
			set{ _i_webproduct_id=value;}
			get{return _i_webproduct_id;}
		}
		public string VC_Set_Name
		{
			set{ _vc_set_name=value;}
			get{return _vc_set_name;}
		}
		public string I_Template_Set_Category_ID
		{
			set{ _i_template_set_category_id=value;}
			get{return _i_template_set_category_id;}
		}
		public int I_ImageTotal
		{
			set{ _i_imagetotal=value;}
			get{return _i_imagetotal;}
		}
		public string VC_Set_Preview_Image
		{
			set{ _vc_set_preview_image=value;}
			get{return _vc_set_preview_image;}
		}
		public int I_Template_Set_Size_X
		{
			set{ _i_template_set_size_x=value;}
			get{return _i_template_set_size_x;}
		}
		public int I_Template_Set_Size_Y
		{
			set{ _i_template_set_size_y=value;}
			get{return _i_template_set_size_y;}
		}
		#endregion Model

	}
	/// <summary>
	/// 实体类TBLSERVICE 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLSERVICE
	{
		public TBLSERVICE()
		{}
		#region Model
		/// <summary>
		/// The int key the service DAL's GetModel queries by.
		/// </summary>
		private int _i_service_id;
		/// <summary>
		/// Holds text; the DAL copies the column as a string without parsing.
		/// </summary>
		private string _i_service_name;
		/// <summary>
		/// I_real and I_ifMusic are ints that the DAL parses with int.Parse, so they read 0 when
		/// the column is empty.
		/// </summary>
		private int _i_real;
		private int _i_ifmusic;
		public int I_Service_ID
		{
			set{ _i_service_id=value;}
			get{return _i_service_id;}
		}
		public string I_Service_Name
		{
			set{ _i_service_name=value;}
			get{return _i_service_name;}
		}
		public int I_real
		{
			set{ _i_real=value;}
			get{return _i_real;}
		}
		public int I_ifMusic
		{
			set{ _i_ifmusic=value;}
			get{return _i_ifmusic;}
		}
		#endregion Model

	}
}
