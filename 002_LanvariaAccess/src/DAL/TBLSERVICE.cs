using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLSERVICE
	/// </summary>
	public class TBLSERVICE
	{
		/// <summary>
		/// Data access for TBLSERVICE. The BLL class creates one per instance.
		/// </summary>
		public TBLSERVICE()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLSERVICE model)
		{
			string strSql = "insert into TBLSERVICE(I_Service_ID,I_Service_Name,I_real,I_ifMusic) values (?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Service_ID, model.I_Service_Name, model.I_real, model.I_ifMusic);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Service_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLSERVICE model)
		{
			string strSql = "update TBLSERVICE set I_Service_Name=?,I_real=?,I_ifMusic=? where I_Service_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Service_Name, model.I_real, model.I_ifMusic, model.I_Service_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLSERVICE");
		}

		/// <summary>
		/// 得到一个对象实体: 得到一个对象实体; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLSERVICE GetModel(int I_Service_ID)
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLSERVICE where I_Service_ID=?", I_Service_ID);
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLSERVICE DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLSERVICE model = new Lanvaria.Access.Model.TBLSERVICE();
			if (row["I_Service_ID"] != null && row["I_Service_ID"].ToString() != "")
			{
				model.I_Service_ID = int.Parse(row["I_Service_ID"].ToString());
			}
			if (row["I_Service_Name"] != null && row["I_Service_Name"].ToString() != "")
			{
				model.I_Service_Name = row["I_Service_Name"].ToString();
			}
			if (row["I_real"] != null && row["I_real"].ToString() != "")
			{
				model.I_real = int.Parse(row["I_real"].ToString());
			}
			if (row["I_ifMusic"] != null && row["I_ifMusic"].ToString() != "")
			{
				model.I_ifMusic = int.Parse(row["I_ifMusic"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLSERVICE";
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
