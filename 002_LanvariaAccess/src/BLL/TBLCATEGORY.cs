using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// TBLCATEGORY
	/// </summary>
	public class TBLCATEGORY
	{
		/// <summary>
		/// Each wrapper instance builds its own data-access object and keeps it for its lifetime.
		/// </summary>
		private readonly Lanvaria.Access.DAL.TBLCATEGORY dal=new Lanvaria.Access.DAL.TBLCATEGORY();
		public TBLCATEGORY()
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
		public void Add(Lanvaria.Access.Model.TBLCATEGORY model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCATEGORY model)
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
		public Lanvaria.Access.Model.TBLCATEGORY GetModel()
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
