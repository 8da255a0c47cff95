using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLTEMPLATE 的摘要说明。
	/// </summary>
	public class TBLTEMPLATE
	{
		/// <summary>
		/// One DAL object per BLL instance; each method forwards to it without checks.
		/// </summary>
		private readonly  Lanvaria.Access.DAL.TBLTEMPLATE dal=new  Lanvaria.Access.DAL.TBLTEMPLATE ();
		public TBLTEMPLATE()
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
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string I_Template_ID)
		{
			
			// Delete and GetModel take the string template ID, the same type as I_Template_ID.
			dal.Delete(I_Template_ID);
		}
		/// <summary>
		/// 根据ID得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE GetModel(string I_Template_ID)
		{
			
			return dal.GetModel(I_Template_ID);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList( string strWhere)
		{
			// strWhere reaches the DAL unchanged, so callers build the filter text.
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
