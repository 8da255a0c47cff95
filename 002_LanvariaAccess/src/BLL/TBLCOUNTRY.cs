using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// TBLCOUNTRY
	/// </summary>
	public class TBLCOUNTRY
	{
		/// <summary>
		/// Each wrapper instance builds its own data-access object and keeps it for its lifetime.
		/// </summary>
		private readonly Lanvaria.Access.DAL.TBLCOUNTRY dal=new Lanvaria.Access.DAL.TBLCOUNTRY();
		public TBLCOUNTRY()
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
		public void Add(Lanvaria.Access.Model.TBLCOUNTRY model)
		{
			// Passes the record straight through; any validation or failure handling belongs to
			// the data-access class.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCOUNTRY model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete()
		{
			// Takes no key, so which rows it affects is decided entirely by the data-access class.
			dal.Delete();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLCOUNTRY GetModel()
		{
			return dal.GetModel();
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The filter text is passed on unchanged, so callers must build it themselves.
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
