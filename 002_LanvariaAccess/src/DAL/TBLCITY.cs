using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLCITY
	/// </summary>
	public class TBLCITY
	{
		/// <summary>
		/// Data access for TBLCITY. The BLL class creates one per instance.
		/// </summary>
		public TBLCITY()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLCITY model)
		{
			string strSql = "insert into TBLCITY(I_City_ID,VC_City_Name,I_Province_ID,I_Country_ID) values (?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_City_ID, model.VC_City_Name, model.I_Province_ID, model.I_Country_ID);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_City_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCITY model)
		{
			string strSql = "update TBLCITY set VC_City_Name=?,I_Province_ID=?,I_Country_ID=? where I_City_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_City_Name, model.I_Province_ID, model.I_Country_ID, model.I_City_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLCITY");
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLCITY GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLCITY");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLCITY DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLCITY model = new Lanvaria.Access.Model.TBLCITY();
			if (row["I_City_ID"] != null && row["I_City_ID"].ToString() != "")
			{
				model.I_City_ID = int.Parse(row["I_City_ID"].ToString());
			}
			if (row["VC_City_Name"] != null && row["VC_City_Name"].ToString() != "")
			{
				model.VC_City_Name = row["VC_City_Name"].ToString();
			}
			if (row["I_Province_ID"] != null && row["I_Province_ID"].ToString() != "")
			{
				model.I_Province_ID = int.Parse(row["I_Province_ID"].ToString());
			}
			if (row["I_Country_ID"] != null && row["I_Country_ID"].ToString() != "")
			{
				model.I_Country_ID = int.Parse(row["I_Country_ID"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLCITY";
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
