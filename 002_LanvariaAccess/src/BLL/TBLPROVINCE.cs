using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLPROVINCE 的摘要说明。
	/// </summary>
	public class TBLPROVINCE
	{
		/// <summary>
		/// One DAL object per BLL instance; each method forwards to it without extra checks.
		/// </summary>
		private readonly  Lanvaria.Access.DAL.TBLPROVINCE dal=new  Lanvaria.Access.DAL.TBLPROVINCE ();
		public TBLPROVINCE()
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
		public void Add(Lanvaria.Access.Model.TBLPROVINCE model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLPROVINCE model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete()
		{
            dal.Delete();
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLPROVINCE GetModel()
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
			// Goes through GetList with an empty filter, so both share one path.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
