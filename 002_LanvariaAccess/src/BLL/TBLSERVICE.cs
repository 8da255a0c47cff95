using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLSERVICE 的摘要说明。
	/// </summary>
	public class TBLSERVICE
	{
		/// <summary>
		/// One DAL object per BLL instance; each method forwards to it without checks.
		/// </summary>
		private readonly  Lanvaria.Access.DAL.TBLSERVICE dal=new  Lanvaria.Access.DAL.TBLSERVICE ();
		public TBLSERVICE()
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
		public void Add(Lanvaria.Access.Model.TBLSERVICE model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLSERVICE model)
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
		/// 根据ID得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLSERVICE GetModel(int I_Service_ID)
		{
			
			// Lookup uses the int service ID, the same type as the model's I_Service_ID.
			return dal.GetModel(I_Service_ID);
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
