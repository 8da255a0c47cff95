using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTHEME
	/// </summary>
	public class TBLTHEME
	{
		/// <summary>
		/// Data access for TBLTHEME. The BLL class creates one per instance.
		/// </summary>
		public TBLTHEME()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTHEME model)
		{
			string strSql = "insert into TBLTHEME(I_Theme_ID,VC_Theme_Name) values (?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Theme_ID, model.VC_Theme_Name);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Theme_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTHEME model)
		{
			string strSql = "update TBLTHEME set VC_Theme_Name=? where I_Theme_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_Theme_Name, model.I_Theme_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLTHEME");
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLTHEME GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLTHEME");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTHEME DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLTHEME model = new Lanvaria.Access.Model.TBLTHEME();
			if (row["I_Theme_ID"] != null && row["I_Theme_ID"].ToString() != "")
			{
				model.I_Theme_ID = int.Parse(row["I_Theme_ID"].ToString());
			}
			if (row["VC_Theme_Name"] != null && row["VC_Theme_Name"].ToString() != "")
			{
				model.VC_Theme_Name = row["VC_Theme_Name"].ToString();
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLTHEME";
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
