/*
 * Reads and writes TBLTEMPLATE rows through DbHelperOleDb, with model values bound to ? marks by
 * position. Update, delete and single lookup key on the text I_Template_ID, and a lookup that
 * finds nothing returns null. DataRowToModel parses the numeric columns with int.Parse and keeps
 * the rest as text. GetList returns the raw DataSet under the caller's filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLTEMPLATE
	/// </summary>
	public class TBLTEMPLATE
	{
		public TBLTEMPLATE()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLTEMPLATE model)
		{
			// Ten columns and ten ? marks; the values below follow the same order, so a column
			// added here needs its value at the same place.
			string strSql = "insert into TBLTEMPLATE(I_Template_ID,I_Template_Name,I_Image_Qty,VC_Preview_Image,XML_Product,B_EnabelView,I_SubCategory_ID,VC_ImageThumb_Path,I_TemplateSize_X,I_TemplateSize_Y) values (?,?,?,?,?,?,?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Template_ID, model.I_Template_Name, model.I_Image_Qty, model.VC_Preview_Image, model.XML_Product, model.B_EnabelView, model.I_SubCategory_ID, model.VC_ImageThumb_Path, model.I_TemplateSize_X, model.I_TemplateSize_Y);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Template_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLTEMPLATE model)
		{
			// The nine set columns come first and I_Template_ID fills the final ? of the where
			// clause.
			string strSql = "update TBLTEMPLATE set I_Template_Name=?,I_Image_Qty=?,VC_Preview_Image=?,XML_Product=?,B_EnabelView=?,I_SubCategory_ID=?,VC_ImageThumb_Path=?,I_TemplateSize_X=?,I_TemplateSize_Y=? where I_Template_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Template_Name, model.I_Image_Qty, model.VC_Preview_Image, model.XML_Product, model.B_EnabelView, model.I_SubCategory_ID, model.VC_ImageThumb_Path, model.I_TemplateSize_X, model.I_TemplateSize_Y, model.I_Template_ID);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string I_Template_ID)
		{
			// Removes the row of this I_Template_ID; an unknown ID removes nothing.
			DbHelperOleDb.ExecuteSql("delete from TBLTEMPLATE where I_Template_ID=?", I_Template_ID);
		}

		/// <summary>
		/// 得到一个对象实体: 得到一个对象实体; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE GetModel(string I_Template_ID)
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLTEMPLATE where I_Template_ID=?", I_Template_ID);
			// If more than one row matched, only the first is turned into a model.
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			// Null means no template has that ID, so callers must check before using the result.
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLTEMPLATE DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLTEMPLATE model = new Lanvaria.Access.Model.TBLTEMPLATE();
			// Empty or null columns are skipped, leaving null for strings and 0 for ints, so a
			// template with no stored size reads back as 0 by 0.
			if (row["I_Template_ID"] != null && row["I_Template_ID"].ToString() != "")
			{
				model.I_Template_ID = row["I_Template_ID"].ToString();
			}
			if (row["I_Template_Name"] != null && row["I_Template_Name"].ToString() != "")
			{
				model.I_Template_Name = row["I_Template_Name"].ToString();
			}
			if (row["I_Image_Qty"] != null && row["I_Image_Qty"].ToString() != "")
			{
				model.I_Image_Qty = int.Parse(row["I_Image_Qty"].ToString());
			}
			if (row["VC_Preview_Image"] != null && row["VC_Preview_Image"].ToString() != "")
			{
				model.VC_Preview_Image = row["VC_Preview_Image"].ToString();
			}
			if (row["XML_Product"] != null && row["XML_Product"].ToString() != "")
			{
				model.XML_Product = row["XML_Product"].ToString();
			}
			if (row["B_EnabelView"] != null && row["B_EnabelView"].ToString() != "")
			{
				model.B_EnabelView = int.Parse(row["B_EnabelView"].ToString());
			}
			if (row["I_SubCategory_ID"] != null && row["I_SubCategory_ID"].ToString() != "")
			{
				// I_SubCategory_ID is copied as text, the same type as the subcategory model's
				// key.
				model.I_SubCategory_ID = row["I_SubCategory_ID"].ToString();
			}
			if (row["VC_ImageThumb_Path"] != null && row["VC_ImageThumb_Path"].ToString() != "")
			{
				model.VC_ImageThumb_Path = row["VC_ImageThumb_Path"].ToString();
			}
			if (row["I_TemplateSize_X"] != null && row["I_TemplateSize_X"].ToString() != "")
			{
				model.I_TemplateSize_X = int.Parse(row["I_TemplateSize_X"].ToString());
			}
			if (row["I_TemplateSize_Y"] != null && row["I_TemplateSize_Y"].ToString() != "")
			{
				model.I_TemplateSize_Y = int.Parse(row["I_TemplateSize_Y"].ToString());
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			string strSql = "select * from TBLTEMPLATE";
			// A blank filter selects all templates; otherwise strWhere is appended after where as
			// SQL text, for example "I_SubCategory_ID='3'".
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
