/*
 * Thin business layer over the data-access class of the same name: each public method hands its
 * argument to one DAL instance and returns its result unchanged, with no checks or transformation
 * of its own.
 */
using System.Data;
using Lanvaria.Access.Model;
namespace Lanvaria.Access.BLL
{
	/// <summary>
	/// TBLTEMPLATE_SET_CATEGORY
	/// </summary>
	public class TBLTEMPLATE_SET_CATEGORY
	{
		/// <summary>
		/// One DAL object is created per BLL instance, so every call on this object goes through
		/// the same DAL.
		/// </summary>
		private readonly Lanvaria.Access.DAL.TBLTEMPLATE_SET_CATEGORY dal=new Lanvaria.Access.DAL.TBLTEMPLATE_SET_CATEGORY();
		public TBLTEMPLATE_SET_CATEGORY()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// Answers true on every call; no lookup is made.
			return true;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int I_Template_Set_Category_ID)
		{
			
			dal.Delete(I_Template_Set_Category_ID);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY GetModel(string vc_Category)
		{
			
			// Looks up by category name rather than by the numeric ID that Delete takes.
			return dal.GetModel(vc_Category);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// An empty filter is passed to the DAL's GetList.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
