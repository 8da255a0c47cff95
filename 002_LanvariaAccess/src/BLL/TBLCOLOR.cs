using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLCOLOR 的摘要说明。
	/// </summary>
	public class TBLCOLOR
	{
		/// <summary>
		/// One DAL object per BLL instance; each method forwards to it without checks.
		/// </summary>
		private readonly  Lanvaria.Access.DAL.TBLCOLOR dal=new  Lanvaria.Access.DAL.TBLCOLOR ();
		public TBLCOLOR()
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
		public void Add(Lanvaria.Access.Model.TBLCOLOR model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCOLOR model)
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
		public Lanvaria.Access.Model.TBLCOLOR GetModel()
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
			// Uses GetList with an empty filter, sharing its path.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
