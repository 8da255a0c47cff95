/*
 * Maps TBLELEMENT rows to and from element models through DbHelperOleDb. Writes pass the model's
 * values as unnamed parameters that fill the ? marks by position, so each value list must follow
 * its column list exactly. Reads turn rows into models with DataRowToModel, which copies only
 * non-empty columns. Single-row lookup and delete key on the text I_Element_ID, and GetList builds
 * typed objects from the private GetDataSet query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanvaria.Access.DBUtility;//Please add references
using Lanvaria.Access.Model;
namespace Lanvaria.Access.DAL
{
	/// <summary>
	/// 数据访问类:TBLELEMENT
	/// </summary>
	public class TBLELEMENT
	{
		public TBLELEMENT()
		{}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Lanvaria.Access.Model.TBLELEMENT model)
		{
			// Seventeen columns and seventeen ? marks; the call below lists the model's values in
			// this same order, so a new column must be added in both places at the same position.
			string strSql = "insert into TBLELEMENT(I_Element_ID,VC_Element_Name,VX_ThumbImage,VC_Image,I_Property,VC_Resolution_Max,VC_Resolution_Thumb,I_Operate_Method,I_Default_R,I_Default_G,I_Default_B,I_Default_A,I_Default_X,I_Default_Y,VC_Element_Context,I_SubCategory_ID,DT_Release_date) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			DbHelperOleDb.ExecuteSql(strSql, model.I_Element_ID, model.VC_Element_Name, model.VX_ThumbImage, model.VC_Image, model.I_Property, model.VC_Resolution_Max, model.VC_Resolution_Thumb, model.I_Operate_Method, model.I_Default_R, model.I_Default_G, model.I_Default_B, model.I_Default_A, model.I_Default_X, model.I_Default_Y, model.VC_Element_Context, model.I_SubCategory_ID, model.DT_Release_date);
		}

		/// <summary>
		/// 更新一条数据 (the row of the model's I_Element_ID)
		/// </summary>
		public void Update(Lanvaria.Access.Model.TBLELEMENT model)
		{
			// Here the key moves to the end: the sixteen set columns take the first ? marks and
			// I_Element_ID fills the last one, in the where clause.
			string strSql = "update TBLELEMENT set VC_Element_Name=?,VX_ThumbImage=?,VC_Image=?,I_Property=?,VC_Resolution_Max=?,VC_Resolution_Thumb=?,I_Operate_Method=?,I_Default_R=?,I_Default_G=?,I_Default_B=?,I_Default_A=?,I_Default_X=?,I_Default_Y=?,VC_Element_Context=?,I_SubCategory_ID=?,DT_Release_date=? where I_Element_ID=?";
			DbHelperOleDb.ExecuteSql(strSql, model.VC_Element_Name, model.VX_ThumbImage, model.VC_Image, model.I_Property, model.VC_Resolution_Max, model.VC_Resolution_Thumb, model.I_Operate_Method, model.I_Default_R, model.I_Default_G, model.I_Default_B, model.I_Default_A, model.I_Default_X, model.I_Default_Y, model.VC_Element_Context, model.I_SubCategory_ID, model.DT_Release_date, model.I_Element_ID);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string I_Element_ID)
		{
			// Deletes every row whose I_Element_ID equals the given text; an ID with no row
			// deletes nothing and raises no error.
			DbHelperOleDb.ExecuteSql("delete from TBLELEMENT where I_Element_ID=?", I_Element_ID);
		}

		/// <summary>
		/// 得到一个对象实体: 得到一个对象实体; null when there is none
		/// </summary>
		public Lanvaria.Access.Model.TBLELEMENT GetModel(string I_Element_ID)
		{
			DataSet ds = DbHelperOleDb.Query("select * from TBLELEMENT where I_Element_ID=?", I_Element_ID);
			// Only the first returned row is used, so if two rows shared an ID the other would be
			// ignored.
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Lanvaria.Access.Model.TBLELEMENT DataRowToModel(DataRow row)
		{
			Lanvaria.Access.Model.TBLELEMENT model = new Lanvaria.Access.Model.TBLELEMENT();
			// A DBNull column turns into an empty string, so this test skips null columns and the
			// model keeps its defaults: null for strings, 0 for ints, DateTime.MinValue for the
			// date.
			if (row["I_Element_ID"] != null && row["I_Element_ID"].ToString() != "")
			{
				model.I_Element_ID = row["I_Element_ID"].ToString();
			}
			if (row["VC_Element_Name"] != null && row["VC_Element_Name"].ToString() != "")
			{
				model.VC_Element_Name = row["VC_Element_Name"].ToString();
			}
			if (row["VX_ThumbImage"] != null && row["VX_ThumbImage"].ToString() != "")
			{
				model.VX_ThumbImage = row["VX_ThumbImage"].ToString();
			}
			if (row["VC_Image"] != null && row["VC_Image"].ToString() != "")
			{
				model.VC_Image = row["VC_Image"].ToString();
			}
			if (row["I_Property"] != null && row["I_Property"].ToString() != "")
			{
				// int.Parse reads the column's text, so a stored 7 becomes 7, while text that is
				// not a whole number throws FormatException.
				model.I_Property = int.Parse(row["I_Property"].ToString());
			}
			if (row["VC_Resolution_Max"] != null && row["VC_Resolution_Max"].ToString() != "")
			{
				model.VC_Resolution_Max = row["VC_Resolution_Max"].ToString();
			}
			if (row["VC_Resolution_Thumb"] != null && row["VC_Resolution_Thumb"].ToString() != "")
			{
				model.VC_Resolution_Thumb = row["VC_Resolution_Thumb"].ToString();
			}
			if (row["I_Operate_Method"] != null && row["I_Operate_Method"].ToString() != "")
			{
				model.I_Operate_Method = int.Parse(row["I_Operate_Method"].ToString());
			}
			if (row["I_Default_R"] != null && row["I_Default_R"].ToString() != "")
			{
				model.I_Default_R = int.Parse(row["I_Default_R"].ToString());
			}
			if (row["I_Default_G"] != null && row["I_Default_G"].ToString() != "")
			{
				model.I_Default_G = int.Parse(row["I_Default_G"].ToString());
			}
			if (row["I_Default_B"] != null && row["I_Default_B"].ToString() != "")
			{
				model.I_Default_B = int.Parse(row["I_Default_B"].ToString());
			}
			if (row["I_Default_A"] != null && row["I_Default_A"].ToString() != "")
			{
				model.I_Default_A = int.Parse(row["I_Default_A"].ToString());
			}
			if (row["I_Default_X"] != null && row["I_Default_X"].ToString() != "")
			{
				model.I_Default_X = int.Parse(row["I_Default_X"].ToString());
			}
			if (row["I_Default_Y"] != null && row["I_Default_Y"].ToString() != "")
			{
				model.I_Default_Y = int.Parse(row["I_Default_Y"].ToString());
			}
			if (row["VC_Element_Context"] != null && row["VC_Element_Context"].ToString() != "")
			{
				model.VC_Element_Context = row["VC_Element_Context"].ToString();
			}
			if (row["I_SubCategory_ID"] != null && row["I_SubCategory_ID"].ToString() != "")
			{
				model.I_SubCategory_ID = row["I_SubCategory_ID"].ToString();
			}
			if (row["DT_Release_date"] != null && row["DT_Release_date"].ToString() != "")
			{
				// Convert.ToDateTime is given the column value itself, so a column that already
				// holds a DateTime is used as is, without parsing text.
				model.DT_Release_date = Convert.ToDateTime(row["DT_Release_date"]);
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		public List<Lanvaria.Access.Model.TBLELEMENT> GetList(string strWhere)
		{
			List<Lanvaria.Access.Model.TBLELEMENT> list = new List<Lanvaria.Access.Model.TBLELEMENT>();
			// One query, one model per row in the order the rows come back; no rows gives an empty
			// list, not null.
			foreach (DataRow row in GetDataSet(strWhere).Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}

		/// <summary>
		/// 获得数据列表: strWhere is the caller's filter, used as given
		/// </summary>
		private DataSet GetDataSet(string strWhere)
		{
			string strSql = "select * from TBLELEMENT";
			// Trim lets a blank filter such as "  " count as no filter, so all rows are read; a
			// null filter throws here instead.
			if (strWhere.Trim() != "")
			{
				// The filter is added as SQL text, so strWhere "I_SubCategory_ID='5'" gives select
				// * from TBLELEMENT where I_SubCategory_ID='5'.
				strSql += " where " + strWhere;
			}
			return DbHelperOleDb.Query(strSql);
		}
        #region  BasicMethod
        #endregion  BasicMethod
    }
}
