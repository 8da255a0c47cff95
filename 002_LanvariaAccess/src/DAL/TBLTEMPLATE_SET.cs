/*
 * Moves TBLTEMPLATE_SET rows between the database and the model through DbHelperOleDb. Add, Update
 * and Delete send SQL with positional ? parameters, while GetModel and GetList build their SQL as
 * text and read the result into a DataSet. DataRowToModel turns one returned DataRow into a model,
 * and GetModel uses it on the first row.
 */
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
	/// TBLTEMPLATE_SET
	/// </summary>
	public partial class TBLTEMPLATE_SET
	{
		public TBLTEMPLATE_SET()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE_SET model)
		{
			// OleDb binds ? by position, not by name, so the argument order in the next call must
			// match this column list exactly; the key I_Template_Set_ID is supplied by the caller.
			string strSql = "insert into TBLTEMPLATE_SET(I_Template_Set_ID,I_WebProduct_Id,VC_Set_Name,I_Template_Set_Category_ID,I_ImageTotal,VC_Set_Preview_Image,I_Template_Set_Size_X,I_Template_Set_Size_Y) values (?,?,?,?,?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Template_Set_ID, model.I_WebProduct_Id, model.VC_Set_Name, model.I_Template_Set_Category_ID, model.I_ImageTotal, model.VC_Set_Preview_Image, model.I_Template_Set_Size_X, model.I_Template_Set_Size_Y);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Template_Set_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE_SET model)
		{
			string strSql = "update TBLTEMPLATE_SET set I_WebProduct_Id=?,VC_Set_Name=?,I_Template_Set_Category_ID=?,I_ImageTotal=?,VC_Set_Preview_Image=?,I_Template_Set_Size_X=?,I_Template_Set_Size_Y=? where I_Template_Set_ID=?";
			// The key comes last because its ? sits in the WHERE clause after the seven SET
			// placeholders.
			DbHelperOleDb.ExecuteSql(strSql, model.I_WebProduct_Id, model.VC_Set_Name, model.I_Template_Set_Category_ID, model.I_ImageTotal, model.VC_Set_Preview_Image, model.I_Template_Set_Size_X, model.I_Template_Set_Size_Y, model.I_Template_Set_ID);
		}

		/// <summary>
		/// 删除一条数据 (the row of the model's I_Template_Set_ID)
		/// </summary>
		public void Delete(Lanvaria.Access.Model.TBLTEMPLATE_SET model)
		{
			// Only the model's I_Template_Set_ID is used; its other fields are ignored.
			DbHelperOleDb.ExecuteSql("delete from TBLTEMPLATE_SET where I_Template_Set_ID=?", model.I_Template_Set_ID);
		}

		/// <summary>
		/// 得到一个对象实体: no key is given, so the first row of the table; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET GetModel()
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLTEMPLATE_SET");
			// Query returns the rows in Tables[0]; an empty table yields null instead of a model.
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE_SET DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLTEMPLATE_SET model = new Lanvaria.Access.Model.TBLTEMPLATE_SET();
			// Each column is copied only when it is neither null nor an empty string; a database
			// NULL becomes DBNull, whose ToString() is "", so the model's default is kept.
			if (row["I_Template_Set_ID"] != null && row["I_Template_Set_ID"].ToString() != "")
			{
				// The set ID and the category ID are kept as strings, while the int columns go
				// through int.Parse, which throws on non-numeric text.
				model.I_Template_Set_ID = row["I_Template_Set_ID"].ToString();
			}
			if (row["I_WebProduct_Id"] != null && row["I_WebProduct_Id"].ToString() != "")
			{
				model.I_WebProduct_Id = int.Parse(row["I_WebProduct_Id"].ToString());
			}
			if (row["VC_Set_Name"] != null && row["VC_Set_Name"].ToString() != "")
			{
				model.VC_Set_Name = row["VC_Set_Name"].ToString();
			}
			if (row["I_Template_Set_Category_ID"] != null && row["I_Template_Set_Category_ID"].ToString() != "")
			{
				model.I_Template_Set_Category_ID = row["I_Template_Set_Category_ID"].ToString();
			}
			if (row["I_ImageTotal"] != null && row["I_ImageTotal"].ToString() != "")
			{
				model.I_ImageTotal = int.Parse(row["I_ImageTotal"].ToString());
			}
			if (row["VC_Set_Preview_Image"] != null && row["VC_Set_Preview_Image"].ToString() != "")
			{
				model.VC_Set_Preview_Image = row["VC_Set_Preview_Image"].ToString();
			}
			if (row["I_Template_Set_Size_X"] != null && row["I_Template_Set_Size_X"].ToString() != "")
			{
				model.I_Template_Set_Size_X = int.Parse(row["I_Template_Set_Size_X"].ToString());
			}
			if (row["I_Template_Set_Size_Y"] != null && row["I_Template_Set_Size_Y"].ToString() != "")
			{
				model.I_Template_Set_Size_Y = int.Parse(row["I_Template_Set_Size_Y"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLTEMPLATE_SET";
			// A null strWhere throws at Trim(); an empty or blank one adds no WHERE. For example,
			// "VC_Set_Name='A'" gives "select * from TBLTEMPLATE_SET where VC_Set_Name='A'".
			if (strWhere.Trim() != "")
			{
				strSql += " where " + strWhere;
			}
			return DbHelperOleDb.Query(strSql);
		}
	} 
}
