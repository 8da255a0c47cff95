/*
 * Holds one TBLELEMENT row as seventeen plain get/set properties over private fields, which the
 * element DAL reads and writes column by column. When a column is empty, strings stay null, ints
 * stay 0 and the release date stays DateTime.MinValue.
 */
using System;
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLELEMENT 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLELEMENT
	{
		public TBLELEMENT()
		{}
		#region Model
		/// <summary>
		/// The element's key is text, not an int; the DAL looks rows up and deletes them by this
		/// string.
		/// </summary>
		private string _i_element_id;
		private string _vc_element_name;
		private string _vx_thumbimage;
		private string _vc_image;
		private int _i_property;
		private string _vc_resolution_max;
		private string _vc_resolution_thumb;
		private int _i_operate_method;
		/// <summary>
		/// The default R, G, B and A values are plain ints with no range check.
		/// </summary>
		private int _i_default_r;
		private int _i_default_g;
		private int _i_default_b;
		private int _i_default_a;
		/// <summary>
		/// Default X and Y are plain ints; an empty column leaves them at 0.
		/// </summary>
		private int _i_default_x;
		private int _i_default_y;
		private string _vc_element_context;
		/// <summary>
		/// Held as text, the same type as the subcategory model's key.
		/// </summary>
		private string _i_subcategory_id;
		/// <summary>
		/// Unset, this reads DateTime.MinValue, which the DAL writes back as is on update.
		/// </summary>
		private DateTime _dt_release_date;
		public string I_Element_ID
		{
			set{ _i_element_id=value;}
			get{return _i_element_id;}
		}
		public string VC_Element_Name
		{
			set{ _vc_element_name=value;}
			get{return _vc_element_name;}
		}
		public string VX_ThumbImage
		{
			set{ _vx_thumbimage=value;}
			get{return _vx_thumbimage;}
		}
		public string VC_Image
		{
			set{ _vc_image=value;}
			get{return _vc_image;}
		}
		public int I_Property
		{
			set{ _i_property=value;}
			get{return _i_property;}
		}
		public string VC_Resolution_Max
		{
			set{ _vc_resolution_max=value;}
			get{return _vc_resolution_max;}
		}
		public string VC_Resolution_Thumb
		{
			set{ _vc_resolution_thumb=value;}
			get{return _vc_resolution_thumb;}
		}
		public int I_Operate_Method
		{
			set{ _i_operate_method=value;}
			get{return _i_operate_method;}
		}
		public int I_Default_R
		{
			set{ _i_default_r=value;}
			get{return _i_default_r;}
		}
		public int I_Default_G
		{
			set{ _i_default_g=value;}
			get{return _i_default_g;}
		}
		public int I_Default_B
		{
			set{ _i_default_b=value;}
			get{return _i_default_b;}
		}
		public int I_Default_A
		{
			set{ _i_default_a=value;}
			get{return _i_default_a;}
		}
		public int I_Default_X
		{
			set{ _i_default_x=value;}
			get{return _i_default_x;}
		}
		public int I_Default_Y
		{
			set{ _i_default_y=value;}
			get{return _i_default_y;}
		}
		public string VC_Element_Context
		{
			set{ _vc_element_context=value;}
			get{return _vc_element_context;}
		}
		public string I_SubCategory_ID
		{
			set{ _i_subcategory_id=value;}
			get{return _i_subcategory_id;}
		}
		public DateTime DT_Release_date
		{
			set{ _dt_release_date=value;}
			get{return _dt_release_date;}
		}
		#endregion Model

	}
}
