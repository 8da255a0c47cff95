using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;
using Lanvaria.Access.Model;
using System.Data.OleDb;
using System.Web;
using System.Windows.Forms;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// TBLCATEGORY
	/// </summary>
	public partial class TBLCATEGORY
	{
		/// <summary>
		/// Partial class, so its data-access members can be declared in other files of the same
		/// class.
		/// </summary>
		public TBLCATEGORY()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLCATEGORY model)
		{
			string strSql = "insert into TBLCATEGORY(I_Category_ID,VC_Catetory_Name,VC_Remark,DT_Create_Date) values (?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Category_ID, model.VC_Catetory_Name, model.VC_Remark, model.DT_Create_Date);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Category_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLCATEGORY model)
		{
			string strSql = "update TBLCATEGORY set VC_Catetory_Name=?,VC_Remark=?,DT_Create_Date=? where I_Category_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_Catetory_Name, model.VC_Remark, model.DT_Create_Date, model.I_Category_ID);
		}

		/// <summary>
		/// 删除数据: no key is given, so every row of the table
		/// </summary>
		public void Delete()
		{
			DbHelperOleDb.ExecuteSql("delete from TBLCATEGORY");
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLCATEGORY GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLCATEGORY");
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLCATEGORY DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLCATEGORY model = new Lanvaria.Access.Model.TBLCATEGORY();
			if (row["I_Category_ID"] != null && row["I_Category_ID"].ToString() != "")
			{
				model.I_Category_ID = int.Parse(row["I_Category_ID"].ToString());
			}
			if (row["VC_Catetory_Name"] != null && row["VC_Catetory_Name"].ToString() != "")
			{
				model.VC_Catetory_Name = row["VC_Catetory_Name"].ToString();
			}
			if (row["VC_Remark"] != null && row["VC_Remark"].ToString() != "")
			{
				model.VC_Remark = row["VC_Remark"].ToString();
			}
			if (row["DT_Create_Date"] != null && row["DT_Create_Date"].ToString() != "")
			{
				model.DT_Create_Date = Convert.ToDateTime(row["DT_Create_Date"]);
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLCATEGORY";
			if (strWhere.Trim() != "")
			{
				strSql += " where " + strWhere;
			}
			return DbHelperOleDb.Query(strSql);
		}
	} 
}
