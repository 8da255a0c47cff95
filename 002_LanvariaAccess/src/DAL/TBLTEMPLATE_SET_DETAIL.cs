using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTEMPLATE_SET_DETAIL
	/// </summary>
	public class TBLTEMPLATE_SET_DETAIL
	{
		/// <summary>
		/// Data access for TBLTEMPLATE_SET_DETAIL, one instance per BLL object.
		/// </summary>
		public TBLTEMPLATE_SET_DETAIL()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL model)
		{
			string strSql = "insert into TBLTEMPLATE_SET_DETAIL(I_Template_Set_ID,I_Template_ID,I_Sequence,VC_Name) values (?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Template_Set_ID, model.I_Template_ID, model.I_Sequence, model.VC_Name);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Template_Set_ID and I_Template_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL model)
		{
			string strSql = "update TBLTEMPLATE_SET_DETAIL set I_Sequence=?,VC_Name=? where I_Template_Set_ID=? and I_Template_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Sequence, model.VC_Name, model.I_Template_Set_ID, model.I_Template_ID);
		}

		/// <summary>
		/// 删除数据: every detail row of the template set
		/// </summary>
		public void Delete(string I_Template_Set_ID)
		{
			DbHelperOleDb.ExecuteSql("delete from TBLTEMPLATE_SET_DETAIL where I_Template_Set_ID=?", I_Template_Set_ID);
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLTEMPLATE_SET_DETAIL");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL model = new Lanvaria.Access.Model.TBLTEMPLATE_SET_DETAIL();
			if (row["I_Template_Set_ID"] != null && row["I_Template_Set_ID"].ToString() != "")
			{
				model.I_Template_Set_ID = row["I_Template_Set_ID"].ToString();
			}
			if (row["I_Template_ID"] != null && row["I_Template_ID"].ToString() != "")
			{
				model.I_Template_ID = row["I_Template_ID"].ToString();
			}
			if (row["I_Sequence"] != null && row["I_Sequence"].ToString() != "")
			{
				model.I_Sequence = int.Parse(row["I_Sequence"].ToString());
			}
			if (row["VC_Name"] != null && row["VC_Name"].ToString() != "")
			{
				model.VC_Name = row["VC_Name"].ToString();
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLTEMPLATE_SET_DETAIL";
			if (strWhere.Trim() != "")
			{
				strSql += " where " + strWhere;
			}
			return DbHelperOleDb.Query(strSql);
		}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
