using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLSUBCATEGORY 的摘要说明。
	/// </summary>
	public class TBLSUBCATEGORY
	{
		/// <summary>
		/// One DAL object per BLL instance; each method forwards to it without checks.
		/// </summary>
		private readonly  Lanvaria.Access.DAL.TBLSUBCATEGORY dal=new  Lanvaria.Access.DAL.TBLSUBCATEGORY ();
		public TBLSUBCATEGORY()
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
		public void Add(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(Lanvaria.Access.Model.TBLSUBCATEGORY model)
        {       			
            // Takes the whole model rather than an ID. The caller fills whichever fields the DAL
            // matches on.
            dal.Delete(model);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLSUBCATEGORY GetModel(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			
			// Like Delete, takes a model instead of a key and passes it through unchanged.
			return dal.GetModel(model);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere)
		{
			// strWhere reaches the DAL unchanged.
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
