using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLTEMPLATE_SET_DETAIL 的摘要说明。
	/// </summary>
	public class TBLTEMPLATE_SET_DETAIL
	{
		/// <summary>
		/// One DAL object per BLL instance; each method forwards to it without checks.
		/// </summary>
		private readonly  Lanvaria.Access.DAL.TBLTEMPLATE_SET_DETAIL dal=new  Lanvaria.Access.DAL.TBLTEMPLATE_SET_DETAIL ();
		public TBLTEMPLATE_SET_DETAIL()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			return true;
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string I_Template_Set_ID)
		{
			// Takes a template set ID, a string of the same type as
			// TBLTEMPLATE_SET.I_Template_Set_ID, not a detail row key.
			dal.Delete(I_Template_Set_ID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL GetModel()
		{
			return dal.GetModel();
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere reaches the DAL unchanged, so callers build the filter text themselves.
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
