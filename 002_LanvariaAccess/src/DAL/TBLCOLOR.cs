using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLCOLOR
	/// </summary>
	public class TBLCOLOR
	{
		/// <summary>
		/// Data access for TBLCOLOR. The BLL class creates one per instance.
		/// </summary>
		public TBLCOLOR()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLCOLOR model)
		{
			string strSql = "insert into TBLCOLOR(I_Color_ID,I_ELEMENT_ID,I_R,I_G,I_B,VC_Color_Name) values (?,?,?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Color_ID, model.I_ELEMENT_ID, model.I_R, model.I_G, model.I_B, model.VC_Color_Name);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Color_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCOLOR model)
		{
			string strSql = "update TBLCOLOR set I_ELEMENT_ID=?,I_R=?,I_G=?,I_B=?,VC_Color_Name=? where I_Color_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.I_ELEMENT_ID, model.I_R, model.I_G, model.I_B, model.VC_Color_Name, model.I_Color_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLCOLOR");
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLCOLOR GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLCOLOR");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLCOLOR DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLCOLOR model = new Lanvaria.Access.Model.TBLCOLOR();
			if (row["I_Color_ID"] != null && row["I_Color_ID"].ToString() != "")
			{
				model.I_Color_ID = int.Parse(row["I_Color_ID"].ToString());
			}
			if (row["I_ELEMENT_ID"] != null && row["I_ELEMENT_ID"].ToString() != "")
			{
				model.I_ELEMENT_ID = int.Parse(row["I_ELEMENT_ID"].ToString());
			}
			if (row["I_R"] != null && row["I_R"].ToString() != "")
			{
				model.I_R = int.Parse(row["I_R"].ToString());
			}
			if (row["I_G"] != null && row["I_G"].ToString() != "")
			{
				model.I_G = int.Parse(row["I_G"].ToString());
			}
			if (row["I_B"] != null && row["I_B"].ToString() != "")
			{
				model.I_B = int.Parse(row["I_B"].ToString());
			}
			if (row["VC_Color_Name"] != null && row["VC_Color_Name"].ToString() != "")
			{
				model.VC_Color_Name = row["VC_Color_Name"].ToString();
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLCOLOR";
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
