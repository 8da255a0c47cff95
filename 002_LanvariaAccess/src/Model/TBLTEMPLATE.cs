/*
 * Holds one TBLTEMPLATE row as plain get/set properties read and written by the template DAL. The
 * ID, name, paths and product XML are text; the counts, sizes and view flag are ints.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLTEMPLATE 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLTEMPLATE
	{
		public TBLTEMPLATE()
		{}
		#region Model
		/// <summary>
		/// The text key the DAL uses for lookup, update and delete.
		/// </summary>
		private string _i_template_id;
		private string _i_template_name;
		private int _i_image_qty;
		private string _vc_preview_image;
		private string _xml_product;
		/// <summary>
		/// An int, not a bool; the DAL parses and writes it as a whole number.
		/// </summary>
		private int _b_enabelview;
		private string _i_subcategory_id;
		private string _vc_imagethumb_path;
		/// <summary>
		/// Template width and height default to 0 when the column is empty.
		/// </summary>
		private int _i_templatesize_x;
		private int _i_templatesize_y;
		public string I_Template_ID
		{
			set{ _i_template_id=value;}
			get{return _i_template_id;}
		}
		public string I_Template_Name
		{
			set{ _i_template_name=value;}
			get{return _i_template_name;}
		}
		public int I_Image_Qty
		{
			set{ _i_image_qty=value;}
			get{return _i_image_qty;}
		}
		public string VC_Preview_Image
		{
			set{ _vc_preview_image=value;}
			get{return _vc_preview_image;}
		}
		public string XML_Product
		{
			set{ _xml_product=value;}
			get{return _xml_product;}
		}
		public int B_EnabelView
		{
			set{ _b_enabelview=value;}
			get{return _b_enabelview;}
		}
		public string I_SubCategory_ID
		{
			set{ _i_subcategory_id=value;}
			get{return _i_subcategory_id;}
		}
		public string VC_ImageThumb_Path
		{
			set{ _vc_imagethumb_path=value;}
			get{return _vc_imagethumb_path;}
		}
		public int I_TemplateSize_X
		{
			set{ _i_templatesize_x=value;}
			get{return _i_templatesize_x;}
		}
		public int I_TemplateSize_Y
		{
			set{ _i_templatesize_y=value;}
			get{return _i_templatesize_y;}
		}
		#endregion Model

	}
}
