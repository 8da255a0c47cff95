using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// TBLTEMPLATE_SET
	/// </summary>
	public class TBLTEMPLATE_SET
	{
		/// <summary>
		/// Each wrapper instance builds its own data-access object and keeps it for its lifetime.
		/// </summary>
		private readonly Lanvaria.Access.DAL.TBLTEMPLATE_SET dal=new Lanvaria.Access.DAL.TBLTEMPLATE_SET();
		public TBLTEMPLATE_SET()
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
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE_SET model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE_SET model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(Lanvaria.Access.Model.TBLTEMPLATE_SET model)
		{
			// Deletion takes the whole record, so the data-access class picks which fields
			// identify the row.
			dal.Delete(model);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET GetModel()
		{
			// Takes no key, so which record comes back is decided by the data-access class.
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
