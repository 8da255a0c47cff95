/*
 * Business-layer front for element rows. Every call hands straight to the DAL TBLELEMENT object it
 * holds and adds no checks of its own. Records are added, updated, deleted and fetched by their
 * text I_Element_ID, and lists come back as typed model objects instead of a DataSet.
 */
using System.Collections.Generic;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// 业务逻辑类TBLELEMENT 的摘要说明。
	/// </summary>
	public class TBLELEMENT
	{
		private readonly  Lanvaria.Access.DAL.TBLELEMENT  dal=new  Lanvaria.Access.DAL.TBLELEMENT  ();
		public TBLELEMENT()
		{}
		#region  BasicMethod	
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLELEMENT model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLELEMENT model)
		{
			dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string I_Element_ID)
		{
			
			dal.Delete(I_Element_ID);
		}
		/// <summary>
		/// 根据ID得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLELEMENT GetModel(string I_Element_ID)
		{
			
			return dal.GetModel(I_Element_ID);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Lanvaria.Access.Model.TBLELEMENT> GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Lanvaria.Access.Model.TBLELEMENT> GetAllList()
		{
			// An empty filter makes the DAL leave out the where clause, so every element row is
			// returned.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
