/*
 * Serializable data holder for one TBLTEMPLATE_SET_DETAIL row, with four fields behind plain
 * get/set properties and no validation.
 */
using System;
namespace Lanvaria.Access.Model
{
	/// <summary>
	/// TBLTEMPLATE_SET_DETAIL:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class TBLTEMPLATE_SET_DETAIL
	{
		public TBLTEMPLATE_SET_DETAIL()
		{}
		#region Model
		/// <summary>
		/// Both IDs are strings despite their I_ prefix, while I_Sequence is an int that stays 0
		/// until set.
		/// </summary>
		private string _i_template_set_id;
		private string _i_template_id;
		private int _i_sequence;
		private string _vc_name;
		public string I_Template_Set_ID
		{
			set{ _i_template_set_id=value;}
			get{return _i_template_set_id;}
		}
		public string I_Template_ID
		{
			set{ _i_template_id=value;}
			get{return _i_template_id;}
		}
		public int I_Sequence
		{
			set{ _i_sequence=value;}
			get{return _i_sequence;}
		}
		public string VC_Name
		{
			set{ _vc_name=value;}
			get{return _vc_name;}
		}
		#endregion Model

	}
}
