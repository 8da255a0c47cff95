using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLPROVINCE
	/// </summary>
	public class TBLPROVINCE
	{
		/// <summary>
		/// Data access for TBLPROVINCE. The BLL class creates one per instance.
		/// </summary>
		public TBLPROVINCE()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLPROVINCE model)
		{
			string strSql = "insert into TBLPROVINCE(I_Province_ID,VC_Province_Name,I_Country_ID) values (?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Province_ID, model.VC_Province_Name, model.I_Country_ID);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Province_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLPROVINCE model)
		{
			string strSql = "update TBLPROVINCE set VC_Province_Name=?,I_Country_ID=? where I_Province_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_Province_Name, model.I_Country_ID, model.I_Province_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLPROVINCE");
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLPROVINCE GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLPROVINCE");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLPROVINCE DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLPROVINCE model = new Lanvaria.Access.Model.TBLPROVINCE();
			if (row["I_Province_ID"] != null && row["I_Province_ID"].ToString() != "")
			{
				model.I_Province_ID = int.Parse(row["I_Province_ID"].ToString());
			}
			if (row["VC_Province_Name"] != null && row["VC_Province_Name"].ToString() != "")
			{
				model.VC_Province_Name = row["VC_Province_Name"].ToString();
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
			string strSql = "select * from TBLPROVINCE";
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
