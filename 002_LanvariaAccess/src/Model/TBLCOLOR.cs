/*
 * Holds one TBLCOLOR row as plain get/set properties: an int ID, an int element ID, three int
 * colour channels and a name.
 */
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// 实体类TBLCOLOR 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class TBLCOLOR
	{
		public TBLCOLOR()
		{}
		#region Model
		private int _i_color_id;
		private int _i_element_id;
		private int _i_r;
		private int _i_g;
		private int _i_b;
		private string _vc_color_name;
		public int I_Color_ID
		{
			set{ _i_color_id=value;}
			get{return _i_color_id;}
		}
		public int I_ELEMENT_ID
		{
			set{ _i_element_id=value;}
			get{return _i_element_id;}
		}
		/// <summary>
		/// Any int is accepted; nothing here keeps the channel within 0 to 255.
		/// </summary>
		public int I_R
		{
			set{ _i_r=value;}
			get{return _i_r;}
		}
		public int I_G
		{
			set{ _i_g=value;}
			get{return _i_g;}
		}
		public int I_B
		{
			set{ _i_b=value;}
			get{return _i_b;}
		}
		public string VC_Color_Name
		{
			set{ _vc_color_name=value;}
			get{return _vc_color_name;}
		}
		#endregion Model

	}
}
