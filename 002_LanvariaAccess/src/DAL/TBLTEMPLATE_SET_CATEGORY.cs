/*
 * Reads and writes TBLTEMPLATE_SET_CATEGORY rows through DbHelperOleDb, binding values to ? marks
 * by position. Update and Delete key on I_Template_Set_Category_ID, but GetModel looks a category
 * up by VC_Category_Name instead. DataRowToModel keeps the ID as text and parses the theme,
 * service, server flag and group columns as ints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTEMPLATE_SET_CATEGORY
	/// </summary>
	public class TBLTEMPLATE_SET_CATEGORY
	{
		public TBLTEMPLATE_SET_CATEGORY()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY model)
		{
			// Six columns and six ? marks, with the values passed in this order below.
			string strSql = "insert into TBLTEMPLATE_SET_CATEGORY(I_Template_Set_Category_ID,VC_Category_Name,I_Theme_ID,I_Service_ID,I_IsFromServer,I_ServerGroup_ID) values (?,?,?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Template_Set_Category_ID, model.VC_Category_Name, model.I_Theme_ID, model.I_Service_ID, model.I_IsFromServer, model.I_ServerGroup_ID);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Template_Set_Category_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY model)
		{
			// The five set columns take the first ? marks and the category ID fills the last.
			string strSql = "update TBLTEMPLATE_SET_CATEGORY set VC_Category_Name=?,I_Theme_ID=?,I_Service_ID=?,I_IsFromServer=?,I_ServerGroup_ID=? where I_Template_Set_Category_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_Category_Name, model.I_Theme_ID, model.I_Service_ID, model.I_IsFromServer, model.I_ServerGroup_ID, model.I_Template_Set_Category_ID);
		}

		/// <summary>
		/// 删除一条数据 (I_Template_Set_Category_ID is held as text, the caller gives its number)
		/// </summary>
		public void Delete(int I_Template_Set_Category_ID)
		{
			// The int argument is turned into text before binding, since the model holds this ID
			// as a string; 12 is sent as "12".
			DbHelperOleDb.ExecuteSql("delete from TBLTEMPLATE_SET_CATEGORY where I_Template_Set_Category_ID=?", I_Template_Set_Category_ID.ToString());
		}

		/// <summary>
		/// 得到一个对象实体: the category of that name; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY GetModel(string vc_Category)
		{
			// Matches on the name, not the ID; if several categories share a name, only the first
			// returned row becomes the model.
			DataSet ds = DbHelperOleDb.Query("select * from TBLTEMPLATE_SET_CATEGORY where VC_Category_Name=?", vc_Category);
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY model = new Lanvaria.Access.Model.TBLTEMPLATE_SET_CATEGORY();
			if (row["I_Template_Set_Category_ID"] != null && row["I_Template_Set_Category_ID"].ToString() != "")
			{
				// The ID stays text here to match the string property; no int parse is done.
				model.I_Template_Set_Category_ID = row["I_Template_Set_Category_ID"].ToString();
			}
			if (row["VC_Category_Name"] != null && row["VC_Category_Name"].ToString() != "")
			{
				model.VC_Category_Name = row["VC_Category_Name"].ToString();
			}
			if (row["I_Theme_ID"] != null && row["I_Theme_ID"].ToString() != "")
			{
				// These four columns are parsed with int.Parse, and a missing value leaves 0, so a
				// row with no stored theme gives I_Theme_ID 0.
				model.I_Theme_ID = int.Parse(row["I_Theme_ID"].ToString());
			}
			if (row["I_Service_ID"] != null && row["I_Service_ID"].ToString() != "")
			{
				model.I_Service_ID = int.Parse(row["I_Service_ID"].ToString());
			}
			if (row["I_IsFromServer"] != null && row["I_IsFromServer"].ToString() != "")
			{
				model.I_IsFromServer = int.Parse(row["I_IsFromServer"].ToString());
			}
			if (row["I_ServerGroup_ID"] != null && row["I_ServerGroup_ID"].ToString() != "")
			{
				model.I_ServerGroup_ID = int.Parse(row["I_ServerGroup_ID"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLTEMPLATE_SET_CATEGORY";
			// Whitespace-only filters count as none and select all rows; a null filter throws at
			// Trim.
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
