using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLCOUNTRY
	/// </summary>
	public class TBLCOUNTRY
	{
		/// <summary>
		/// Data access for TBLCOUNTRY, one instance per caller.
		/// </summary>
		public TBLCOUNTRY()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLCOUNTRY model)
		{
			string strSql = "insert into TBLCOUNTRY(I_Country_ID,VC_Country_Name) values (?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Country_ID, model.VC_Country_Name);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Country_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCOUNTRY model)
		{
			string strSql = "update TBLCOUNTRY set VC_Country_Name=? where I_Country_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_Country_Name, model.I_Country_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLCOUNTRY");
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLCOUNTRY GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLCOUNTRY");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLCOUNTRY DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLCOUNTRY model = new Lanvaria.Access.Model.TBLCOUNTRY();
			if (row["I_Country_ID"] != null && row["I_Country_ID"].ToString() != "")
			{
				model.I_Country_ID = int.Parse(row["I_Country_ID"].ToString());
			}
			if (row["VC_Country_Name"] != null && row["VC_Country_Name"].ToString() != "")
			{
				model.VC_Country_Name = row["VC_Country_Name"].ToString();
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLCOUNTRY";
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
