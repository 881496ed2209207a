/*
 * Turns database rows into text/value pairs by reading two named columns from a SqlDataReader or a
 * DataRow and trimming each value. The ConvertToObj overloads handle a single row. The
 * ConvertObjToModelList overloads walk a reader or a row array, call ConvertToObj for each row and
 * add any non-null result to a list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Ixmefen.DAL
{
	public class TextValue
	{
		#region 数据转换
		/// <summary>
		/// 将从SQLDataReader数据转换为对象
		/// </summary>
		/// <param name="Reader">数据读取器</param>
		/// <param name="TextField">文本字段名</param>
		/// <param name="ValueField">值得字段名</param>
		static public Ixmefen.Model.TextValue ConvertToObj(SqlDataReader Reader, string TextField, string ValueField)
		{
			Ixmefen.Model.TextValue o = new Ixmefen.Model.TextValue();
			// A null reader gives null rather than an empty pair, and the list methods skip null
			// results.
			if (Reader != null)
			{
				// A null field name gives an empty string without reading that column; a DBNull
				// cell also becomes an empty string through ToString, and " abc " is stored as
				// "abc".
				o.Text	=	(TextField!=null)?	Reader[TextField].ToString().Trim():"";
				o.Value	=	(ValueField!=null)?	Reader[ValueField].ToString().Trim():"";
				return o;
			}
			else
				return null;
		}	
		/// <summary>
		/// 将从DataRow数据转换为对象
		/// </summary>
		/// <param name="TextField">文本字段名</param>
		/// <param name="ValueField">值得字段名</param>
		static public Ixmefen.Model.TextValue ConvertToObj(DataRow dr, string TextField, string ValueField)
		{
			Ixmefen.Model.TextValue o = new Ixmefen.Model.TextValue();
			if (dr != null)
			{
				o.Text	=	(TextField!=null)?	dr[TextField].ToString().Trim():"";
				o.Value	=	(ValueField!=null)?	dr[ValueField].ToString().Trim():"";
				return o;
			}
			else
				return null;
		}			
		/// <summary>
		/// 将从SQLDataReader数据转换为类
		/// </summary>
		/// <param name="Reader">数据读取器</param>
		/// <param name="TextField">文本字段名</param>
		/// <param name="ValueField">值得字段名</param>
		static public Ixmefen.Common.Generic.List<Ixmefen.Model.TextValue> ConvertObjToModelList(SqlDataReader Reader, string TextField, string ValueField)
		{
			Ixmefen.Common.Generic.List<Ixmefen.Model.TextValue> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.TextValue>();
			Ixmefen.Model.TextValue o = new Ixmefen.Model.TextValue();
			// Reads forward until the reader is exhausted and leaves it open for the caller.
			while (Reader.Read())
			{
				o = ConvertToObj(Reader, TextField, ValueField);
				if (o != null)
					list.Add(o);
			}
			return list;
		}
		/// <summary>
		/// 将从DataRow数组数据转换为类
		/// </summary>
		/// <param name="drs">数据行数组</param>
		/// <param name="TextField">文本字段名</param>
		/// <param name="ValueField">值得字段名</param>
		static public Ixmefen.Common.Generic.List<Ixmefen.Model.TextValue> ConvertObjToModelList(ref DataRow[] drs, string TextField, string ValueField)
		{
			Ixmefen.Common.Generic.List<Ixmefen.Model.TextValue> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.TextValue>();
			Ixmefen.Model.TextValue o = new Ixmefen.Model.TextValue();
			// An empty array gives an empty list.
			for (int i = 0; i < drs.Length; i++)
			{
				o = ConvertToObj(drs[i], TextField, ValueField);
				if (o != null)
					list.Add(o);
			}
			return list;
		}

		#endregion
	}
}
