/*
 * Reads and writes TBLSUBCATEGORY rows through DbHelperOleDb, binding model values to ? marks by
 * position. Delete and GetModel take a whole model but use only its text I_SubCategory_ID, so a
 * caller can pass a model with just that property set. DataRowToModel copies the non-empty
 * columns. GetList returns the raw DataSet with the caller's filter appended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLSUBCATEGORY
	/// </summary>
	public class TBLSUBCATEGORY
	{
		public TBLSUBCATEGORY()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			// Five columns and five ? marks, with the values passed in the same order below.
			string strSql = "insert into TBLSUBCATEGORY(I_SubCategory_ID,VC_SubCategory_Name,Vc_Template_Set_Category_ID,DT_Create_Date,DT_Update_Date) values (?,?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_SubCategory_ID, model.VC_SubCategory_Name, model.Vc_Template_Set_Category_ID, model.DT_Create_Date, model.DT_Update_Date);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_SubCategory_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			// Both dates are written on update as the model holds them, so a model whose
			// DT_Create_Date was never set writes DateTime.MinValue.
			string strSql = "update TBLSUBCATEGORY set VC_SubCategory_Name=?,Vc_Template_Set_Category_ID=?,DT_Create_Date=?,DT_Update_Date=? where I_SubCategory_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_SubCategory_Name, model.Vc_Template_Set_Category_ID, model.DT_Create_Date, model.DT_Update_Date, model.I_SubCategory_ID);
		}

		/// <summary>
		/// 删除一条数据 (the row of the model's I_SubCategory_ID)
		/// </summary>
		public void Delete(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			// Only the model's I_SubCategory_ID is read; its other properties have no effect on
			// which row goes.
			DbHelperOleDb.ExecuteSql("delete from TBLSUBCATEGORY where I_SubCategory_ID=?", model.I_SubCategory_ID);
		}

		/// <summary>
		/// 得到一个对象实体: the row of the model's I_SubCategory_ID; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLSUBCATEGORY GetModel(Lanvaria.Access.Model.TBLSUBCATEGORY model)
		{
			// Returns a new model built from the stored row, not the one passed in; null when no
			// row has that ID.
			DataSet ds = DbHelperOleDb.Query("select * from TBLSUBCATEGORY where I_SubCategory_ID=?", model.I_SubCategory_ID);
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLSUBCATEGORY DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLSUBCATEGORY model = new Lanvaria.Access.Model.TBLSUBCATEGORY();
			if (row["I_SubCategory_ID"] != null && row["I_SubCategory_ID"].ToString() != "")
			{
				model.I_SubCategory_ID = row["I_SubCategory_ID"].ToString();
			}
			if (row["VC_SubCategory_Name"] != null && row["VC_SubCategory_Name"].ToString() != "")
			{
				model.VC_SubCategory_Name = row["VC_SubCategory_Name"].ToString();
			}
			if (row["Vc_Template_Set_Category_ID"] != null && row["Vc_Template_Set_Category_ID"].ToString() != "")
			{
				model.Vc_Template_Set_Category_ID = row["Vc_Template_Set_Category_ID"].ToString();
			}
			if (row["DT_Create_Date"] != null && row["DT_Create_Date"].ToString() != "")
			{
				// An empty date column leaves DT_Create_Date at DateTime.MinValue.
				model.DT_Create_Date = Convert.ToDateTime(row["DT_Create_Date"]);
			}
			if (row["DT_Update_Date"] != null && row["DT_Update_Date"].ToString() != "")
			{
				model.DT_Update_Date = Convert.ToDateTime(row["DT_Update_Date"]);
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLSUBCATEGORY";
			// A blank or whitespace filter selects every row; a null filter throws at Trim.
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
