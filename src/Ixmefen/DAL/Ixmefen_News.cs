/*
 * Reads and writes rows of the Ixmefen_News table on SQL Server, and turns result rows into
 * Model.Ixmefen_News objects. Most calls build a SQL string or a SqlParameter array and hand it to
 * DbHelperSQL. When no connection string is passed, they fall back to the overloads that take
 * none. The session-bound methods at the top read the current user through GalroliaHelper and call
 * stored procedures, and any user id the caller passes is replaced. Instance methods forward to
 * the static ones with the ConnectionString field. The cache region loads the whole table once
 * under the key "/Ixmefen_News" and filters it in memory with DataTable.Select.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;

using Ixmefen.Common;

using Ixmefen.Cache;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_News
	/// </summary>
	public class Ixmefen_News
	{
        /// <summary>
        /// Appended unchanged to the SQL in the four-argument Query. The leading and trailing
        /// spaces keep it from joining the preceding WHERE text or table name into one token.
        /// </summary>
        public const string OrderByStr = " order by [NId] ";
        /// <summary>
        /// Column name read by ConvertToObj and ConvertToObj2 to fill NId. It is also the key
        /// column passed to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page.
        /// </summary>
        public const string KeyField = "NId";
        /// <summary>
        /// Used as the table argument of the DbHelperSQL helpers and as the cache key "/" +
        /// TableName, which gives "/Ixmefen_News" for every cache method below.
        /// </summary>
        public const string TableName = "Ixmefen_News";

         #region 扩展
        /// <summary>
        /// Paged list with no date range. Both dates go down as null, and the total count computed
        /// by the full overload is thrown away.
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_News> GetMyNewsList(int pageSize, int pageIndex, int userId, int tagId)
        {
            return GetMyNewsList(pageSize, pageIndex, userId, tagId, null, null);
        }
        /// <summary>
        /// Passes 0 for both pageSize and pageIndex. What the stored procedure does with those
        /// zeros is decided by the procedure, not here. Because pageIndex is 0, the pageIndex &lt;=
        /// 1 branch in the full overload can take the total from the second result table.
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_News> GetMyNewsList(int userId, int tagId, DateTime? fromDate,DateTime? toDate)
        {
            return GetMyNewsList(0, 0, userId, tagId, fromDate, toDate);
        }
        /// <summary>
        /// Supplies a throwaway count so callers that only want the rows need not declare a ref
        /// variable.
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_News> GetMyNewsList(int pageSize, int pageIndex, int userId, int tagId, DateTime? fromDate, DateTime? toDate)
        {
            int count = 0;
            return GetMyNewsList(pageSize, pageIndex, userId, tagId, fromDate, toDate, ref count);
        }
        /// <summary>
        /// Runs the procedure IxmefenRun_News_GetList and maps the first result table into
        /// entities. The second result table, when the first page is asked for, supplies the total
        /// count through the ref parameter.
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_News> GetMyNewsList(int pageSize, int pageIndex, int userId, int tagId,DateTime? fromDate, DateTime? toDate,ref int count)
        {
            // The userId argument is overwritten with the session user, so every overload of this
            // method lists only the logged-in user's records, whatever id the caller passed.
            userId = GalroliaHelper.GetUserId_FromSession();
            // The order of this array matters: the assignments below write by index 0–5, so a new
            // parameter must be added at the end or all the indexes shifted with it.
            SqlParameter[] parameters ={	
                                           new SqlParameter("@pageSize", SqlDbType.Int,4),
                                        new SqlParameter("@pageIndex", SqlDbType.Int,4),
                                        new SqlParameter("@userId", SqlDbType.Int,4),
                                        new SqlParameter("@fromDate", SqlDbType.DateTime),
                                        new SqlParameter("@toDate",	SqlDbType.DateTime),
                                        new SqlParameter("@tagId", SqlDbType.Int)
                                       };
            parameters[0].Value = pageSize;
            parameters[1].Value = pageIndex;
            parameters[2].Value = userId;
            // A date equal to DateTime.MinValue is sent as DBNull, so the procedure can treat that
            // end of the range as open.
            if (fromDate != DateTime.MinValue) parameters[3].Value = fromDate; else parameters[3].Value = DBNull.Value;
            if (toDate != DateTime.MinValue) parameters[4].Value = toDate; else parameters[4].Value = DBNull.Value;
            parameters[5].Value = tagId;
            // The user id string and the connection string from web config go to
            // DbHelperSQL.RunProcedure, which returns the whole DataSet with every result table
            // the procedure produced.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_News_GetList", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());

            // Stays null when the first table is absent or has no rows, so callers must test for
            // null, not for an empty list.
            Common.Generic.List<Model.Ixmefen_News> list = null;

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Select() with no filter returns every row of the table as an array, in the
                // table's order. ConvertObjToEntityList2 needs the array form.
                DataRow[] drs = ds.Tables[0].Select();
                list = ConvertObjToEntityList2(ref drs);
            }
            // Example: pageIndex 1 with the second table holding "57" sets count to 57. pageIndex
            // 3 with a ten-row page sets count to 10, the size of this page only. With no rows and
            // no second table, count keeps the value the caller passed in.
            if (pageIndex <= 1 && ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                // The first cell goes through ToString and StrToInt, so any numeric type the
                // procedure returns is accepted.
                count = TypeConverter.StrToInt(ds.Tables[1].Rows[0][0].ToString());
            }
            else if (list != null)
                count = list.Count;
            return list;
        }

        /// <summary>
        ///删除一条数据
        /// </summary>
        public static bool DeleteNews(int userId, int nId)
        {
            // Deletes one record through IxmefenRun_News_Delete. The userId argument is replaced
            // by the session user, so the procedure receives the logged-in user's id together with
            // nId.
            userId = GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parameters ={	
                                           new SqlParameter("@userId", SqlDbType.Int,4),
                                           new SqlParameter("@nId", SqlDbType.Int,4)
                                       };
            parameters[0].Value = userId;
            parameters[1].Value = nId;
            // Starts at -1 so that a procedure which reports nothing through r is read as a
            // failure.
            int r = -1;
            // RunProcedure writes its result into r, and the method reads success only from that
            // value.
            DbHelperSQL.RunProcedure("IxmefenRun_News_Delete", parameters, out r, ConnectString.GetConnectionString_ByWebConfig());
            // Only a positive r counts as success. Zero or a negative value gives false.
            if (r > 0)
                return true;
            else
                return false;
        }
     

        /// <summary>
        /// 删除所有的数据
        /// </summary>
        public static bool DeleteMyAllNews(int userId)
        {
            // Same pattern as DeleteNews, but runs IxmefenRun_News_DeleteAll with only the session
            // user id. Which rows are removed is decided by that procedure.
            userId = GalroliaHelper.GetUserId_FromSession();
            SqlParameter[] parameters ={	
                                        new SqlParameter("@userId", SqlDbType.Int,4)
                                       };
            parameters[0].Value = userId;

            int r = -1;
            // The value written to r decides the result, so true means RunProcedure reported a
            // positive number.
            DbHelperSQL.RunProcedure("IxmefenRun_News_DeleteAll", parameters, out r, ConnectString.GetConnectionString_ByWebConfig());
            if (r > 0)
                return true;
            else
                return false;
        }
         /// <summary>
        /// 获取我的置顶消息
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetTopMsgList(int userId)
        {
            // An id below 1 returns null at once, without a database call, because that cannot be
            // a logged-in user.
            if (userId < 1) return null;
            SqlParameter[] parameters ={	
                                           new SqlParameter("@userId", SqlDbType.Int,4)
                                       };
            parameters[0].Value = userId;
            // Unlike GetMyNewsList, null is passed in place of the web config connection string.
            // Which connection DbHelperSQL then uses is decided inside it.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_News_GetTopNews", parameters, userId.ToString(), null);
            // A missing DataSet, no tables, or an empty first table all give null, not an empty
            // list.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            // Uses ConvertObjToEntityList, which reads all 21 columns. The procedure must
            // therefore return every column of the table, not the smaller set that
            // ConvertObjToEntityList2 reads.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 置顶消息设置
        /// </summary>
        public static bool SetTop(int nId, int userId, bool isTop)
        {
            // Ids below 1 give false with no database call.
            if (userId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_News] ");
            // isTop is written into the SQL text as the literal 0 or 1. The WHERE on both
            // CreatorId and NId means a record owned by another user matches no row and stays
            // unchanged.
            strSql.Append(" SET [IsTop] = " + (!isTop ? "0" : "1") + " where [CreatorId]=@userId and  [NId]=@nId  ");
            SqlParameter[] parameters ={
					   new SqlParameter("@userId", SqlDbType.Int),
					   new SqlParameter("@nId", SqlDbType.Int),
					   new SqlParameter("@isTop", SqlDbType.Bit)
            };
            // The three values are bound by index in the order of the array above. The statement
            // text refers only to @userId and @nId.
            parameters[0].Value = userId;
            parameters[1].Value = nId;
            parameters[2].Value = isTop;

            // The result is whatever DbHelperSQL.ExecuteNonQuery reports for the update. It uses
            // the web config connection, not a caller-supplied one.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
         /// <summary>
        /// 设置颜色
        /// </summary>
        public static bool SetColor(int nId, int userId, int colorId)
        {
            // Ids below 1 give false with no database call.
            if (userId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_News] ");
            // colorId is an int, so its decimal text goes into the statement; for example 3 gives
            // "SET [ColorId] = 3". The row must belong to userId and have the given nId.
            strSql.Append(" SET [ColorId] = " + colorId + " where [CreatorId]=@userId and  [NId]=@nId  ");
            SqlParameter[] parameters ={
					   new SqlParameter("@userId", SqlDbType.Int),
					   new SqlParameter("@nId", SqlDbType.Int)
                                      };
            // Only the owner and record id are bound as parameters. The colour value is already
            // part of the text.
            parameters[0].Value = userId;
            parameters[1].Value = nId;

            // Uses the web config connection. The returned bool comes from
            // DbHelperSQL.ExecuteNonQuery.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 转移分类目录
        /// </summary>
        public static bool SetTagId(int nId, int userId, int tagId)
        {
            // Moves a record to another tag. Ids below 1 give false with no database call.
            if (userId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_News] ");
            // tagId goes into the text as a number, for example 12 gives "SET [TagId] = 12". The
            // WHERE on CreatorId keeps the change to the owner's own record.
            strSql.Append(" SET [TagId] = " + tagId + " where [CreatorId]=@userId and  [NId]=@nId  ");
            SqlParameter[] parameters ={
					   new SqlParameter("@userId", SqlDbType.Int),
					   new SqlParameter("@nId", SqlDbType.Int)
                                      };
            parameters[0].Value = userId;
            parameters[1].Value = nId;

            // Runs against the web config connection and returns DbHelperSQL.ExecuteNonQuery's
            // bool.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 消息记录首次读取，一次读取2个表和置顶消息
        /// </summary>
        public static Model.NewsMain GetForFirstTime(int tagId, int pageSize)
        {
            // The user comes only from the session. There is no userId parameter, so this always
            // loads the logged-in user's data.
            int userId = GalroliaHelper.GetUserId_FromSession();
            // The result object is created before the user check, and is dropped when the check
            // fails and null is returned.
            Model.NewsMain mes=new Model.NewsMain();
            if (userId < 1) return null;
            // The parameter names end in "2" to match the names IxmefenRun_News_GetForFirstTime
            // declares. Renaming them here breaks the binding.
            SqlParameter[] parameters ={	
                                           new SqlParameter("@userId2", SqlDbType.Int,4),
                                           new SqlParameter("@pageSize2", SqlDbType.Int,4),
                                           new SqlParameter("@tagId2", SqlDbType.Int,4)
                                       };
            parameters[0].Value = userId;
            parameters[1].Value = pageSize;
            parameters[2].Value = tagId;           
            // A single procedure call returns three result tables: the page of records, the pinned
            // records, and the total count.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_News_GetForFirstTime", parameters, userId.ToString(), null);
            // Fewer than three tables returns null, so the indexes 0, 1 and 2 used below are
            // always present.
            if (ds == null || ds.Tables.Count < 3) return null;
            DataRow[] drs = ds.Tables[0].Select();
            // List is always assigned. An empty first table gives an empty list, not null.
            mes.List= ConvertObjToEntityList2(ref drs);
            if (ds.Tables[1].Columns.Count > 1)//意味着表中有数据
            {
                drs = ds.Tables[1].Select();
                // When the check above fails, TopList keeps whatever value Model.NewsMain gives it
                // by default.
                mes.TopList = ConvertObjToEntityList2(ref drs);
            }
            // Reads the first cell of the third table as the total count. The table must have at
            // least one row, or Rows[0] throws.
            mes.MsgCount = TypeConverter.StrToInt(ds.Tables[2].Rows[0][0].ToString());
            return mes;
        }

         #region loadnew with tagname and contain files
        /// <summary>
        /// 从dcx已合并dbo中加载，并关联了数据集对象
        /// </summary>
        public static Model.Ixmefen_News ConvertToObj2(DataRow dr)
        {
            // Fills only NId, NewsContent, CreatorId, CreatorName, CreateDate, IsPublic, TagId,
            // TagName and FileJson. The other properties keep their defaults, and each of those
            // columns must exist in the row or the DataRow indexer throws. A null row returns
            // null.
            Model.Ixmefen_News model = new Model.Ixmefen_News();
            if (dr != null)
            {
                
                    // Each value is read through ToString and Trim. A DBNull cell becomes an empty
                    // string, and the TypeConverter call decides the number it turns into.
                    model.NId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.NewsContent = dr["NewsContent"].ToString().Trim();
                    model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                    model.CreatorName = dr["CreatorName"].ToString().Trim();
                    // DateTime.MinValue is the fallback handed to StrToDateTime. It matches the
                    // MinValue checks in GetSqlParameter, which turn that value back into DBNull
                    // on write.
                    model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);                
                // IsPublic comes through StrToBool from the cell's text, so the text the database
                // returns for a bit column decides the value.
                model.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                model.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                model.TagName = dr["TagName"].ToString().Trim();
                model.FileJson = dr["FileJson"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }
          /// <summary>
        /// 从dcx已合并dbo中加载，并关联了数据集对象
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> ConvertObjToEntityList2(ref DataRow[] drs)
        {
            // Makes one entity per row with ConvertToObj2, keeping the array order. An empty array
            // gives an empty list, never null.
            Common.Generic.List<Ixmefen.Model.Ixmefen_News> list = new Common.Generic.List<Ixmefen.Model.Ixmefen_News>();
            Model.Ixmefen_News rowObj = new Model.Ixmefen_News();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element in the array adds a null entry to the list, because ConvertToObj2
                // returns null for a null row.
                rowObj = ConvertToObj2(drs[i]);
                list.Add(rowObj);
            }
            return list;
        }

        public static bool DeleteNews(int id,Common.Generic.List<Model.Ixmefen_Document> fileList)
        {
            // Gives false when no one is logged in, before any document or record is touched.
            if(!GalroliaHelper.IsLogined()) return false;
            // The owner id comes from the session and is used both for the document deletes and
            // for the record delete.
            int userId = GalroliaHelper.GetUserId_FromSession();
            // A null fileList skips the attachment step, and the record is still deleted.
            if (fileList != null)
            {
                for (int i = 0; i < fileList.Count; i++)
                {
                    // Each attachment is deleted by its FileId before the record. The result of
                    // each call is ignored, so the record delete runs even if a document delete
                    // reports failure.
                    Ixmefen_Document.DeleteDocument(userId, fileList[i].FileId);
                }
            }
            // Hands off to DeleteNews(int, int), which reads the session user again and returns
            // true only when the procedure reports a positive value.
            return DeleteNews(userId, id);
        }
         #endregion
        #endregion 
		/// <summary>
		/// Connection string used by every instance method below. An empty value makes the static
		/// overloads use DbHelperSQL's own default connection.
		/// </summary>
		public string ConnectionString="";
		public Ixmefen_News()
		{
			// An instance made this way uses the default connection for all its calls.
			ConnectionString="";
		}
		public Ixmefen_News(string connectionString)
		{
			// Keeps the given string for the instance wrappers. null and "" both fall back to the
			// default connection.
			ConnectionString=connectionString;
		}
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A non-empty string picks the overload that takes a connection. null or "" uses
            // DbHelperSQL's default.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 得到记录行数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 21 columns and returning the row
            // count of the first table, not through SQL COUNT.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]  from [Ixmefen_News]");
            // The WHERE text passes through GalroliaHelper.RemoveUnSafeOfSql before it is joined
            // to the statement. The joined text is exactly what that helper returns.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            // Blank or whitespace-only text adds no WHERE clause, so every row in the table is
            // counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds=null;
            // Query_MyConnString is used for a given connection string, and the plain Query for
            // the default one.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads Tables[0] directly, so the helper must return a DataSet with at least one
            // table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int nId, string myConnectionString)
        {
            // Asks for count(1) on one NId. DbHelperSQL.Exists turns that result into a bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_News]");
            strSql.Append(" where [NId]=@NId ");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4)			};
            parameters[0].Value = nId;
            // Non-empty connection string selects the overload that takes one. Otherwise the
            // default connection is used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Boolean isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The name and value are cleaned by separate helpers, one for an identifier and one
            // for a literal, before DbHelperSQL builds the lookup on TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            // isInt goes on to DbHelperSQL.Exists unchanged. How it changes the comparison is
            // decided there.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// Checks a free-form condition against TableName. This overload always uses the web config
        /// connection and has no connection parameter.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // The condition is passed through RemoveUnSafeOfSql before it reaches
            // DbHelperSQL.Exists.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 转换实体。要求strsql 的 查询列和内部属性大小写要一致
        /// </summary>
        public static Model.Ixmefen_News ConvertToObj(DataRow dr)
        {
            // Maps all 21 table columns into the model by name. The row must carry each of them,
            // so result sets with fewer columns must use ConvertToObj2. A null row returns null.
            Model.Ixmefen_News model = new Model.Ixmefen_News();
            if (dr != null)
            {
                
                    // Every value goes through ToString and Trim first. Numeric and bool columns
                    // are then parsed by TypeConverter, so DBNull cells become whatever those
                    // helpers give for an empty string.
                    model.NId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.Title = dr["Title"].ToString().Trim();
                model.TypeId = TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                model.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                model.TagName = dr["TagName"].ToString().Trim();
                model.NewsContent = dr["NewsContent"].ToString().Trim();
                model.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                    // The date columns use DateTime.MinValue as the fallback, which
                    // GetSqlParameter and GetSqlCommand_SetParameters later send back as DBNull.
                    model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                model.CreatorName = dr["CreatorName"].ToString().Trim();
                    model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                    // IsTop and IsPublic are parsed from text by StrToBool, the same way in both
                    // converters.
                    model.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                    model.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                model.FileJson = dr["FileJson"].ToString().Trim();
                    model.ReadTimes = TypeConverter.StrToInt(dr["ReadTimes"].ToString().Trim());
                model.Summary = dr["Summary"].ToString().Trim();
                    model.BeginDate = TypeConverter.StrToDateTime(dr["BeginDate"].ToString().Trim(), DateTime.MinValue);
                    model.EndDate = TypeConverter.StrToDateTime(dr["EndDate"].ToString().Trim(), DateTime.MinValue);
                    model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.Editor = dr["Editor"].ToString().Trim();
                    model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                    model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Turns each row into a full entity with ConvertToObj, keeping the array order. An empty
        /// array gives an empty list, and the array itself must not be null.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Common.Generic.List<Ixmefen.Model.Ixmefen_News> list = new Common.Generic.List<Ixmefen.Model.Ixmefen_News>();
            Model.Ixmefen_News rowObj = new Model.Ixmefen_News();
            for (int i = 0; i < drs.Length; i++)
            {
               // A null row adds a null entry, since ConvertToObj returns null for it.
               rowObj = ConvertToObj(drs[i]);
                list.Add(rowObj);
            }
            return list;
        }

        /// <summary>
        /// 获取一个表的所有字段的参数数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_News model)
        {
            // Builds all 21 parameters in column order. Callers such as GetSqlString_Insert and
            // GetSqlString_Update refer to them by name, so the order only matters for the
            // index-based assignments below. Size -1 on the VarChar parameters means varchar(max).
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4),
					new SqlParameter("@Title", SqlDbType.VarChar,-1),
					new SqlParameter("@TypeId", SqlDbType.Int,4),
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@TagName", SqlDbType.VarChar,50),
					new SqlParameter("@NewsContent", SqlDbType.VarChar,-1),
					new SqlParameter("@IsPublic", SqlDbType.Bit,1),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,50),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@ReadTimes", SqlDbType.Int,4),
					new SqlParameter("@Summary", SqlDbType.VarChar,-1),
					new SqlParameter("@BeginDate", SqlDbType.DateTime),
					new SqlParameter("@EndDate", SqlDbType.DateTime),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					
                    new SqlParameter("@AccountId", SqlDbType.Int,4)};
		
            // When NId is below 1 the parameter becomes InputOutput, so a statement that assigns
            // @NId can return the new key through it. The default INSERT text does not assign
            // @NId; it returns the key with select @@IdENTITY instead.
            parameters[0].Value = model.NId;if(model.NId<1)parameters[0].Direction=ParameterDirection.InputOutput;
            parameters[1].Value = model.Title;
            parameters[2].Value = model.TypeId;
            parameters[3].Value = model.TagId;
            parameters[4].Value = model.TagName;
            parameters[5].Value = model.NewsContent;
            parameters[6].Value = model.IsPublic;
            // A CreateDate equal to DateTime.MinValue goes to the database as DBNull, which keeps
            // an unset date out of the DateTime column.
            if (model.CreateDate != DateTime.MinValue)
                parameters[7].Value = model.CreateDate;
            else
                parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.CreatorName;
            parameters[9].Value = model.CreatorId;
            parameters[10].Value = model.IsTop;
            parameters[11].Value = model.ColorId;
            parameters[12].Value = model.FileJson;
            parameters[13].Value = model.ReadTimes;
            parameters[14].Value = model.Summary;
            // BeginDate, EndDate and EditTime follow the same MinValue-to-DBNull rule as
            // CreateDate.
            if (model.BeginDate != DateTime.MinValue)
                parameters[15].Value = model.BeginDate;
            else
                parameters[15].Value = DBNull.Value;
            if (model.EndDate != DateTime.MinValue)
                parameters[16].Value = model.EndDate;
            else
                parameters[16].Value = DBNull.Value;
            if (model.EditTime != DateTime.MinValue)
                parameters[17].Value = model.EditTime;
            else
                parameters[17].Value = DBNull.Value;
            // String properties go through unchanged. If a model string is null, SqlClient handles
            // that value; no conversion is done here.
            parameters[18].Value = model.Editor;
            parameters[19].Value = model.EditorId;
            parameters[20].Value = model.AccountId;

            return parameters;
        }

        #region Sql字符串
        /// <summary>
        ///  若: if (string.IsNullOrEmpty(strSQL)) 执行默认 Insert
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // With null or blank input, returns the default INSERT. It leaves out NId so the
            // database assigns the key, and ends with select @@IdENTITY so that Add can read the
            // new id through GetSingle. Custom text is used as given.
            if (strSQL == null || strSQL.Trim() == "") strSQL = @"
 Insert into Ixmefen_News ( 
 [Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId] 
) values (
 @Title,@TypeId,@TagId,@TagName,@NewsContent,@IsPublic,@CreateDate,@CreatorName,@CreatorId,@IsTop,@ColorId,@FileJson,@ReadTimes,@Summary,@BeginDate,@EndDate,@EditTime,@Editor,@EditorId,@AccountId 
) 
 ;select @@IdENTITY ";

            // A new StringBuilder is returned on each call, so callers may append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        ///  若: if (string.IsNullOrEmpty(strSQL)) 执行默认 Update
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets every column except NId and CreatorId, and matches on both.
            // A record can therefore only be updated with its original creator id, and the creator
            // cannot be changed this way.
            if (strSQL == null || strSQL.Trim() == "") strSQL = @"update Ixmefen_News set [Title]=@Title,[TypeId]=@TypeId,[TagId]=@TagId,[TagName]=@TagName,[NewsContent]=@NewsContent,
[IsPublic]=@IsPublic,[CreateDate]=@CreateDate,[CreatorName]=@CreatorName,[IsTop]=@IsTop,
[ColorId]=@ColorId,[FileJson]=@FileJson,[ReadTimes]=@ReadTimes,[Summary]=@Summary,[BeginDate]=@BeginDate,
[EndDate]=@EndDate,[EditTime]=@EditTime,[Editor]=@Editor,[EditorId]=@EditorId,[AccountId]=@AccountId

 where [NId]=@NId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 插入操作：生成含所有  执行语句
        /// </summary>
        /// <param name="strInsertSQL">对应数据库表的 Insert 操作语句，如果没有则输入null 执行自动 生成</param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_News modelObj, string strInsertSQL)
        {
            // Wraps a single insert command in a list, for the DBUtility routines that take a list
            // of CommandInfo.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // The parameters come from GetSqlParameter, so the insert text must use the @-names
            // defined there.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 更新操作:生成含所有的执行语句
        /// </summary>
        /// <param name="strUpdateSQL">对应数据库表的 Update操作语句，如果没有则输入null 执行自动 生成</param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_News modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Unlike the insert list, the update command carries EffentNextType.ExcuteEffectRows.
            // How that flag is used is decided by whatever runs the CommandInfo list.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlList;
        }


        /// <summary>
        /// The two steps must run in this order: AddParameters builds the collection that
        /// SetParameters then fills by position. Always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_News model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_News model)
        {
            // A null command is replaced by a new one. Because cmd is passed by ref, the caller's
            // variable then points to it.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets the same command be reused for several models without getting
            // duplicate parameter names.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@NId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TagId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TagName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@NewsContent", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@IsPublic", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@IsTop", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@ReadTimes", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Summary", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@BeginDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
         return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_News model)
        {
            // Indexes 0–20 rely on the exact order added in GetSqlCommand_AddParameters. Adding a
            // column means changing both methods in the same position.
            cmd.Parameters[0].Value = model.NId;
            cmd.Parameters[1].Value = model.Title;
            cmd.Parameters[2].Value = model.TypeId;
            cmd.Parameters[3].Value = model.TagId;
            cmd.Parameters[4].Value = model.TagName;
            cmd.Parameters[5].Value = model.NewsContent;
            cmd.Parameters[6].Value = model.IsPublic;
            // The same DateTime.MinValue-to-DBNull rule as GetSqlParameter, so the two ways of
            // binding a model write identical values.
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[7].Value = model.CreateDate;
            else
                cmd.Parameters[7].Value = DBNull.Value;
            cmd.Parameters[8].Value = model.CreatorName;
            cmd.Parameters[9].Value = model.CreatorId;
            cmd.Parameters[10].Value = model.IsTop;
            cmd.Parameters[11].Value = model.ColorId;
            cmd.Parameters[12].Value = model.FileJson;
            cmd.Parameters[13].Value = model.ReadTimes;
            cmd.Parameters[14].Value = model.Summary;
            // BeginDate, EndDate and EditTime follow the same MinValue-to-DBNull rule.
            if (model.BeginDate != DateTime.MinValue)
                cmd.Parameters[15].Value = model.BeginDate;
            else
                cmd.Parameters[15].Value = DBNull.Value;
            if (model.EndDate != DateTime.MinValue)
                cmd.Parameters[16].Value = model.EndDate;
            else
                cmd.Parameters[16].Value = DBNull.Value;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[17].Value = model.EditTime;
            else
                cmd.Parameters[17].Value = DBNull.Value;
            cmd.Parameters[18].Value = model.Editor;
            cmd.Parameters[19].Value = model.EditorId;
            cmd.Parameters[20].Value = model.AccountId;
            return true;
        }

        /// <summary>
        /// 删除操作： GetSqlCmdList_Delete
        /// </summary>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int nId, int creatorId)
        {
            // One-item list holding the delete that matches both NId and CreatorId, for the
            // DBUtility routines that take a list.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(nId, creatorId));
            return sqlList;
        }
        /// <summary>
        /// 删除操作： GetSqlCmdList_Delete
        /// </summary>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int nId)
        {
            // One-item list holding the delete that matches NId alone, with no owner condition.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(nId));
            return sqlList;
        }
        /// <summary>
        /// 插入操作：执行Sql语句
        /// </summary>
        /// <param name="strInsertSQL">对应数据库表的 Insert 操作语句，如果没有则输入null 执行自动 生成</param>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Model.Ixmefen_News modelObj, string strInsertSQL)
        {
            // Single CommandInfo version of GetSqlCmdList_Insert. Null or blank strInsertSQL
            // selects the default INSERT.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 更新操作：执行Sql语句
        /// </summary>
        /// <param name="strUpdateSQL">对应数据库表的 Update操作语句，如果没有则输入null 执行自动 生成</param>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Model.Ixmefen_News modelObj, string strUpdateSQL)
        {
            // Single CommandInfo version of GetSqlCmdList_Update, with the same ExcuteEffectRows
            // flag.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int nId, int creatorId)
        {
            // Removes a row only when both the id and the creator match, so a wrong creatorId
            // deletes nothing.
            string strSql= "delete  From [Ixmefen_News]  where [NId]=@NId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
                   new SqlParameter("@NId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)  };
		        parameters[0].Value = nId;
        parameters[1].Value = creatorId;

            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int nId)
        {
            // Matches NId alone, so the row is removed whoever created it.
            string strSql= "delete  From [Ixmefen_News]  where [NId]=@NId ";
            SqlParameter[] parameters ={
                   new SqlParameter("@NId", SqlDbType.Int,4)   };
		        parameters[0].Value = nId;

            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.Ixmefen_News model, string strAddSQL, string myConnectionString)
        {
            // Null or blank strAddSQL gives the default INSERT, whose final select @@IdENTITY is
            // the value GetSingle returns.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // Holds the first column of the first row returned, which with the default text is the
            // new identity.
            Object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null result from GetSingle becomes -1, so callers can tell failure from a real id.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Example: GetSingle returning the decimal 42 from @@IDENTITY gives 42.
                // Convert.ToInt32 throws if the value cannot be converted.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Uses the default INSERT text and returns the new id, or -1.
        /// </summary>
        public static int Add(Model.Ixmefen_News model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.Ixmefen_News model, string strUpdateSQL, string myConnectionString)
        {
            // Null or blank strUpdateSQL gives the default UPDATE, which matches on NId and
            // CreatorId from the model.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The bool is DbHelperSQL.ExecuteNonQuery's result on the chosen connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Uses the default UPDATE text, so the model's NId and CreatorId must identify the
        /// existing row.
        /// </summary>
        public static bool Update(Model.Ixmefen_News model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int nId, int creatorId, string myConnectionString)
        {
            // Deletes by NId and CreatorId together. Ids that match no row delete nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
                   new SqlParameter("@NId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)  };
		        parameters[0].Value = nId;
        parameters[1].Value = creatorId;

            // A non-empty connection string selects the overload that takes one. Otherwise the
            // default connection is used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Delete(int nId, string myConnectionString)
        {
            // Deletes by NId only, with no owner check.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId ");
            SqlParameter[] parameters ={
                   new SqlParameter("@NId", SqlDbType.Int,4)   };
		        parameters[0].Value = nId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// The statement has no WHERE, so it removes every row of the table on the chosen
        /// connection.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_News] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_News GetModel(int nId, int creatorId, string myConnectionString)
        {
            // top 1 with NId and CreatorId returns at most one row, and only when the record
            // belongs to that creator.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   from [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = nId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_News model = new Ixmefen.Model.Ixmefen_News();
            // myConnectionString goes to DbHelperSQL.Query without the empty-string test the other
            // methods use, so what null or "" does here depends on that overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // No DataSet, no table or no row returns null. Otherwise the first row is mapped with
            // ConvertToObj.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_News GetModel(int nId,  string myConnectionString)
        {
            // Same as the previous GetModel, but finds the record by NId alone, whoever created
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   from [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId ");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4)			};
            parameters[0].Value = nId;

            Ixmefen.Model.Ixmefen_News model = new Ixmefen.Model.Ixmefen_News();
            // As in the other GetModel, the connection string goes straight to DbHelperSQL.Query
            // with no empty-string fallback.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects all 21 columns, adding the condition when one is given. No ORDER BY is
            // added, so row order is whatever the server returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            // The condition is cleaned by RemoveUnSafeOfSql, and Utils.StrIsNullOrEmpty decides
            // whether a WHERE clause is added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Same statement as the previous GetList, but the condition may hold @-placeholders bound
        /// from cmdParms. The by-creator and by-tag methods below build on this.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // Both branches pass cmdParms on, so placeholders in strWhere are bound on either
            // connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Column list, condition and sort order are all caller text, each passed through
            // RemoveUnSafeOfSql and then joined into the statement.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_News] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy); if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // strOrderBy is given without the keywords, because " Order by " is added here;
                // for example "CreateDate desc" gives " Order by CreateDate desc".
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n goes into the text as a number; for example n = 5 gives "select top 5". No ORDER
            // BY is added, so which rows come back is up to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 【构建数据集对象】获得数据列表
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null when nothing matches, not an empty list, and otherwise maps every row
            // with ConvertObjToEntityList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by NId in ascending order. start is the number of rows to skip and limit is
            // the page size. The condition is cleaned once here and used in both branches.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            // A negative start is treated as 0, which selects the first-page branch.
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: top limit rows, filtered, ordered by NId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_News] ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_News] ");
                // Later pages keep rows whose NId is above the largest NId among the first start
                // matching rows. Example: start 20 and limit 10, where matching ids are 1–100 with
                // gaps. The inner query takes the 20 smallest, and its max, say 27, gives the next
                // 10 rows above 27.
                strSql.Append("  where [NId]> ");
                strSql.Append(" (select max ([NId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Filtering in a derived table makes the skipped ids come from the matching
                    // rows only, not from the whole table.
                    strSql.Append(" (select * from [Ixmefen_News] where " + strWhere + ") as bravovio_cn_table ");
                }
                else    
                    strSql.Append(" [Ixmefen_News] ");
                strSql.Append(" order by [NId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied again to the outer query, so the page after the
                    // skip holds only matching rows as well.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Like Query, but the caller's sort text is used both to pick the skipped rows and to
            // order the page. The sort text is cleaned the same way as the condition.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort); 
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_News] ");
                // Trim is called on strWhere with no null test, so this branch needs a non-null
                // result from RemoveUnSafeOfSql.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended as written after one space, so it must include the ORDER BY
                // keywords itself, for example "order by CreateDate desc".
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_News] ");
                // Later pages use NOT IN: the subquery lists the first start NIds in strSort
                // order, and the outer query drops them. Example: start 30 and limit 10 give
                // matching rows 31–40 in that order.
                strSql.Append("  where [NId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_News] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_News] ");
                // The subquery's sort must be the same as the outer sort, or the skipped rows and
                // the page would come from different orders.
                strSql.Append(" " + strSort + ") ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is repeated outside so that rows not in the skipped set still
                    // have to match it.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by NId in descending order, newest first, using the NOT IN form.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_News] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is simply the top limit matching rows by descending NId.
                strSql.Append("  order by  [NId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_News] ");
                // Example: start 10 and limit 10, matching ids 1–50. The subquery takes ids 50
                // down to 41, and the outer query returns 40 down to 31.
                strSql.Append("  where [NId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_News] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_News] ");
                // The subquery is ordered the same way as the outer query, so the skipped ids are
                // exactly the rows of the earlier pages.
                strSql.Append(" order by  [NId] desc) ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [NId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and sort and hands paging to DbHelperSQL.Query_page with this
            // table's key and column list. The ref page values are passed through, so the caller
            // sees whatever that helper writes back.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition); sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby); return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, 
             " [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId] ",
            TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// Returns the single row matching both NId and CreatorId through
        /// DbHelperSQL.Query_FirstRow, without mapping it to a model.
        /// </summary>
        public static DataRow GetDataRow(int nId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = nId;
            parameters[1].Value = creatorId;


            // A non-empty connection string selects the overload that takes one. Otherwise the
            // default connection is used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Same lookup as GetDataRow, but returns the whole DataSet, whose first table has the
        /// matching row when one exists.
        /// </summary>
        public static DataSet GetDataSet(int nId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = nId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns a data reader for the matching row. The caller owns the reader and should close
        /// it when done reading.
        /// </summary>
        public static SqlDataReader GetReader(int nId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = nId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// First row by NId alone, through DbHelperSQL.Query_FirstRow, with no owner condition.
        /// </summary>
        public static DataRow GetDataRow(int nId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId ");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4)			};
            parameters[0].Value = nId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// DataSet for a single NId, with no owner condition.
        /// </summary>
        public static DataSet GetDataSet(int nId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4)			};
            parameters[0].Value = nId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Reader for a single NId with no owner condition. Close it when done.
        /// </summary>
        public static SqlDataReader GetReader(int nId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [NId]=@NId");
            SqlParameter[] parameters ={
					new SqlParameter("@NId", SqlDbType.Int,4)			};
            parameters[0].Value = nId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Reader over every row that matches the cleaned condition. A blank condition returns the
        /// whole table.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            // Trim is called on the cleaned condition without a null test.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion


        #region 扩展  创建人的方法集#cre
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reader over every record with the given creator. The caller should close it after
            // reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个DataRow对象 DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Gets the rows through the parameterised GetList, so the creator id is bound as
            // @CreatorId rather than placed in the text.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            // The fixed condition text "[CreatorId]=@CreatorId" still goes through
            // RemoveUnSafeOfSql inside GetList, and the name must stay the same as the parameter
            // above.
            DataSet ds = GetList("[CreatorId]=@CreatorId",myConnectionString,parameters );
            DataRow[] drs = null;
            // Returns null when the DataSet or its tables are absent, and an empty array when the
            // table is empty.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();

            }
            return drs;
        }
        /// <summary>
        /// 得到一个DataSet对象 byCreatorId
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // DataSet form of GetDataRowS_byCreatorId, built on the same parameterised GetList.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

             return GetList("[CreatorId]=@CreatorId",myConnectionString,parameters );
        }

        /// <summary>
        /// 【构建数据集对象】得到一个对象实体 byCreatorId
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // ConvertObjToEntityList reads drs.Length, so this relies on GetDataRowS_byCreatorId
            // returning an array, which it does whenever the DataSet has a table.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return  ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除数据 byCreatorId
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every record of one creator in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_News] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
                     new SqlParameter("@CreatorId", SqlDbType.Int)   };
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Sql命令  byCreatorId
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Same delete as DeleteAll_byCreatorId, wrapped as a CommandInfo with ExcuteEffectRows
            // so it can be run as part of a command list.
            string strSql= "delete  From [Ixmefen_News]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
                   new SqlParameter("@CreatorId", SqlDbType.Int)  };
            parameters[0].Value = creatorId;

            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion
        #region 扩展  创建人 and 目录到处查询的方法集#cretag

        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Reader over one creator's records in one tag. Both values are bound as parameters.
            // Close the reader when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [TagId]=@TagId");
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)		,	new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个DataRow对象 DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Rows for one creator and tag. The names @CreatorId and @TagId in the condition must
            // match this array.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)		,		new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

            DataSet ds = GetList("[CreatorId]=@CreatorId and [TagId]=@TagId",myConnectionString,parameters );
            DataRow[] drs = null;
            // null when no table comes back, otherwise every matching row, possibly none.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();

            }
            return drs;
        }
        /// <summary>
        /// 得到一个DataSet对象 byCreatorId
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // DataSet form of the creator-and-tag lookup, through the parameterised GetList.
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)		,		new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

             return GetList("[CreatorId]=@CreatorId and [TagId]=@TagId",myConnectionString,parameters );
        }

        /// <summary>
        /// 【构建数据集对象】得到一个对象实体 byCreatorId
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Maps the rows from GetDataRowS_byCreatorId(creatorId, tagId) into full entities with
            // ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, tagId, myConnectionString);
            return  ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除数据 byCreatorId
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Deletes one creator's records in one tag only. Records in other tags are kept.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_News] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [TagId]=@TagId ");
            SqlParameter[] parameters ={
                     new SqlParameter("@CreatorId", SqlDbType.Int),new SqlParameter("@TagId", SqlDbType.Int)   };
            parameters[0].Value = creatorId;

            parameters[1].Value = tagId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Sql命令  byCreatorId
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int tagId)
        {
            // CommandInfo form of the creator-and-tag delete, flagged ExcuteEffectRows for use in
            // a command list.
            string strSql= "delete  From [Ixmefen_News]  where [CreatorId]=@CreatorId and [TagId]=@TagId ";
            SqlParameter[] parameters ={
                   new SqlParameter("@CreatorId", SqlDbType.Int),new SqlParameter("@TagId", SqlDbType.Int)  };
            parameters[0].Value = creatorId;

        parameters[1].Value = tagId;


            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region 扩展  目录的方法集#tag

        /// <summary>
        /// 得到一个对象实体 byTagId
        /// </summary>
        public static SqlDataReader GetReader_byTagId(int tagId, string myConnectionString)
        {
            // Reader over every record in one tag, whoever created it. Close it after use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_News] ");
            strSql.Append(" where [TagId]=@TagId");
            SqlParameter[] parameters ={
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个DataRow对象 DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byTagId(int tagId, string myConnectionString)
        {
            // Rows for one tag through the parameterised GetList. Returns null when no table comes
            // back.
            SqlParameter[] parameters ={
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = tagId;

            DataSet ds = GetList("[TagId]=@TagId",myConnectionString,parameters );
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();

            }
            return drs;
        }
        /// <summary>
        /// 得到一个DataSet对象 byTagId
        /// </summary>
        public static DataSet GetDataSet_byTagId(int tagId, string myConnectionString)
        {
            // DataSet form of the tag lookup.
            SqlParameter[] parameters ={
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = tagId;

             return GetList("[TagId]=@TagId",myConnectionString,parameters );
        }

        /// <summary>
        /// 【构建数据集对象】得到一个对象实体 byTagId
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList_byTagId(int tagId, string myConnectionString)
        {
            // Maps the tag's rows with ConvertObjToEntityList, which reads drs.Length, so a null
            // array from GetDataRowS_byTagId does not give an empty list.
            DataRow[] drs = GetDataRowS_byTagId(tagId, myConnectionString);
            return  ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除数据 byTagId
        /// </summary>
        public static bool DeleteAll_byTagId(int tagId, string myConnectionString)
        {
            // Deletes every record in the tag, across all creators.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_News] ");
            strSql.Append(" where [TagId]=@TagId ");
            SqlParameter[] parameters ={
                     new SqlParameter("@TagId", SqlDbType.Int)   };
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Sql命令  byTagId
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byTagId(int tagId)
        {
            // CommandInfo form of the tag-wide delete, flagged ExcuteEffectRows.
            string strSql= "delete  From [Ixmefen_News]  where [TagId]=@TagId ";
            SqlParameter[] parameters ={
                   new SqlParameter("@TagId", SqlDbType.Int)  };
            parameters[0].Value = tagId;

            return new Ixmefen.DBUtility.CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion
        #region 对象实体法

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method below forwards to the static overload of the same name with the
            // instance's ConnectionString, so an instance made without arguments uses the default
            // connection.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 得到记录行数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Ixmefen_News model)
        {
            // Returns the new id, or -1, from the static Add with the default INSERT.
            return  Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Ixmefen_News model)
        {
            // Uses the default UPDATE, so the model's NId and CreatorId pick the row.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int nId, int creatorId)
        {
            // Owner-checked delete on this instance's connection.
            return  Delete(nId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table on this instance's connection.
            return DeleteAll( ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Ixmefen_News GetModel(int nId, int creatorId)
        {
            // null when the record does not exist or belongs to another creator.
            return GetModel(nId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }


        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending NId paging on this instance's connection. There is no instance form of the
            // Query overload that takes a sort.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending NId paging on this instance's connection.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }



        public DataRow GetDataRow(int nId, int creatorId)
        {
            return GetDataRow(nId, creatorId, ConnectionString);
        }
        public DataSet GetDataSet(int nId, int creatorId)
        {
            return GetDataSet(nId, creatorId, ConnectionString);
        }

        /// <summary>
        /// The caller owns the returned reader and should close it.
        /// </summary>
        public SqlDataReader GetReader(int nId, int creatorId)
        {
            return GetReader(nId, creatorId, ConnectionString);
        }



        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #endregion

        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // The by-creator instance methods below likewise pass ConnectionString to their static
            // overloads.
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataRow对象 DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return  GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet对象 byCreatorId
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 【构建数据集对象】得到一个对象实体 byCreatorId
        /// </summary>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除数据 byCreatorId
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// Reader for one creator and tag. Close it after reading.
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId, int tagId)
        {
            return GetReader_byCreatorId(creatorId, tagId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataRow对象 DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int tagId)
        {
            return GetDataRowS_byCreatorId(creatorId, tagId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet对象 byCreatorId
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId, int tagId)
        {
            return GetDataSet_byCreatorId(creatorId, tagId, ConnectionString);
        }

        /// <summary>
        /// 【构建数据集对象】得到一个对象实体 byCreatorId
        /// </summary>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList_byCreatorId(int creatorId, int tagId)
        {
            return GetModelList_byCreatorId(creatorId, tagId, ConnectionString);
        }
        /// <summary>
        /// 删除数据 byCreatorId
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId, int tagId)
        {
            return DeleteAll_byCreatorId(creatorId, tagId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体 byTagId
        /// </summary>
        public SqlDataReader GetReader_byTagId(int tagId)
        {
            // The by-tag instance methods pass ConnectionString to their static overloads in the
            // same way.
            return GetReader_byTagId(tagId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataRow对象 DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byTagId(int tagId)
        {
            return GetDataRowS_byTagId(tagId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet对象 byTagId
        /// </summary>
        public DataSet GetDataSet_byTagId(int tagId)
        {
            return GetDataSet_byTagId(tagId, ConnectionString);
        }

        /// <summary>
        /// 【构建数据集对象】得到一个对象实体 byTagId
        /// </summary>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetModelList_byTagId(int tagId)
        {
            return GetModelList_byTagId(tagId, ConnectionString);
        }
        /// <summary>
        /// 删除数据 byTagId
        /// </summary>
        public bool DeleteAll_byTagId(int tagId)
        {
            return DeleteAll_byTagId(tagId, ConnectionString);
        }
        #region 扩展 缓存查询：查询将结果放在缓存里

        /// <summary>
      /// 得到一个对象实体   缓存查询
      /// </summary>
      public static Model.Ixmefen_News GetIxmefen_NewsModel(int nId, int creatorId)
      {
          // Looks the row up in the cached table rather than the database. A row not found there
          // gives null through ConvertToObj.
          return ConvertToObj(Get_Ixmefen_News_byKeyField(nId, creatorId));
      }
      /// <summary>
      /// 得到一个对象实体   缓存查询
      /// </summary>
      public static Model.Ixmefen_News GetIxmefen_NewsModel(int nId)
      {
          // Cache lookup by NId alone. If the record was added after the cache was filled, it is
          // not found until the cache entry is reloaded.
          return ConvertToObj(Get_Ixmefen_News_byKeyField(nId));
      }
      /// <summary>
      /// 获得数据列表
      /// </summary>
      public static DataTable GetAll_Ixmefen_News()
      {
          // Every cache method shares one entry, "/" + TableName. The full table is loaded once
          // and reused until Caches drops the entry.
          DataTable cacheObj = Ixmefen.Cache.Caches.GetCache("/" + TableName);
          if (cacheObj == null)
          {
              // Loads all 21 columns of every row on the default connection. All later in-memory
              // filters work on this table.
              DataSet ds = DbHelperSQL.Query("SELECT  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   FROM [Ixmefen_News] ");
              // The table is stored with the value 43200, which Caches.AddIntoCache interprets.
              // Writes made through this class do not refresh the entry.
              Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
              cacheObj = ds.Tables[0];
          }
          return cacheObj;
      }
      /// <summary>
      /// 获得数据行 byKeyField
      /// </summary>
      public static DataRow Get_Ixmefen_News_byKeyField(int nId, int creatorId)
      {
          // Repeats the load-on-miss logic of GetAll_Ixmefen_News under the same key, so whichever
          // method runs first fills the cache for all of them.
          DataTable cacheObj = Ixmefen.Cache.Caches.GetCache("/" + TableName);
          if (cacheObj == null)
          {
              DataSet ds = DbHelperSQL.Query("SELECT  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   FROM [Ixmefen_News] ");
              Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
              cacheObj = ds.Tables[0];
          }
          if (cacheObj != null)
          {
              // Builds a DataTable.Select filter; for example nId 5 and creatorId 3 give "NId='5'
              // and CreatorId=3". The first match is returned.
              DataRow[] drs = cacheObj.Select("NId='" + nId.ToString().Trim() + "'  and " + "CreatorId=" + creatorId + "" + "");
              if (drs != null && drs.Length > 0)
                  return drs[0];
              else
                  return null;
          }
          return null;
      }
      /// <summary>
      /// 获得数据行 byKeyField
      /// </summary>
      public static DataRow Get_Ixmefen_News_byKeyField(int nId)
      {
          DataTable cacheObj = Ixmefen.Cache.Caches.GetCache("/" + TableName);
          if (cacheObj == null)
          {
              DataSet ds = DbHelperSQL.Query("SELECT  [NId],[Title],[TypeId],[TagId],[TagName],[NewsContent],[IsPublic],[CreateDate],[CreatorName],[CreatorId],[IsTop],[ColorId],[FileJson],[ReadTimes],[Summary],[BeginDate],[EndDate],[EditTime],[Editor],[EditorId],[AccountId]   FROM [Ixmefen_News] ");
              Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
              cacheObj = ds.Tables[0];
          }
          if (cacheObj != null)
          {
              // Filter on NId alone; for example 8 gives "NId='8' ". Only the first match is
              // returned.
              DataRow[] drs = cacheObj.Select("NId='" + nId.ToString().Trim() + "' " );
              if (drs != null && drs.Length > 0)
                  return drs[0];
              else
                  return null;
          }
          return null;
      }
      /// <summary>
      /// 获得数据行
      /// </summary>
      public static DataRow[] Get_Ixmefen_News_BystrWhere(string strWhere)
      {
          // The condition is cleaned and then used as a DataTable.Select expression, so it must
          // follow that expression syntax, not T-SQL.
          strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
          DataTable cacheObj = GetAll_Ixmefen_News();
          if (cacheObj == null) return null;
          // Returns the matching cached rows themselves, not copies, so changing them changes the
          // shared cached table.
          return cacheObj.Select(strWhere);
      }
      /// <summary>
      /// 获取所有Model数据对象列表
      /// </summary>
      public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetAllModel_ByWhere(string strWhere)
      {
          // The condition is cleaned here and cleaned again inside Get_Ixmefen_News_BystrWhere
          // before filtering.
          strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
          DataRow[] drs = Get_Ixmefen_News_BystrWhere(strWhere);
          return  ConvertObjToEntityList(ref drs);
      }
      /// <summary>
      /// 获得数据行  byCreatorId
      /// </summary>
      public static DataRow[] Get_Ixmefen_News_byCreatorId(int creatorId)
      {
          // Builds the filter text; for example creatorId 7 gives "[CreatorId]=7".
          return Get_Ixmefen_News_BystrWhere("" + "[CreatorId]=" + creatorId + "" + "");
      }
      /// <summary>
      /// 获取所有Model数据对象列表
      /// </summary>
      public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetAllModel_ByCreatorId(int creatorId)
      {
          // Maps the cached rows for one creator into new model objects, so changes to the models
          // do not touch the cache.
          DataRow[] drs = Get_Ixmefen_News_byCreatorId(creatorId);
          return  ConvertObjToEntityList(ref drs);
      }
      /// <summary>
      /// 获得数据行  byCreatorId
      /// </summary>
      public static DataTable GetDataTable_ByCreatorId(int creatorId)
      {
          DataTable cacheObj = GetAll_Ixmefen_News();
          // Clone copies only the schema, and ImportRow copies each matching row into the new
          // table. The returned table is separate from the cached one.
          DataTable newObj = cacheObj.Clone();
          DataRow[] drs = cacheObj.Select("" + "[CreatorId]=" + creatorId + "" + "");
          foreach (DataRow dr in drs)
          {
              // Each matching row is copied with its values, so the caller may change or add to
              // the result freely.
              newObj.ImportRow(dr);
          }
          return newObj;
      }


      /// <summary>
      /// 获得数据行 byCreatorId
      /// </summary>
      public static DataRow[] Get_Ixmefen_News_byCreatorId(int creatorId, int tagId)
      {
          // Example: creatorId 7 and tagId 2 give "[CreatorId]=7 and [TagId]=2" for the cached
          // table.
          return Get_Ixmefen_News_BystrWhere("" + "[CreatorId]=" + creatorId + " and " + "[TagId]=" + tagId + "" + "");
      }
      /// <summary>
      /// 获取所有Model数据对象列表 byCreatorId
      /// </summary>
      public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetAllModel_ByCreatorId(int creatorId, int tagId)
      {
          DataRow[] drs = Get_Ixmefen_News_byCreatorId(creatorId, tagId);
          return  ConvertObjToEntityList(ref drs);
      }
      /// <summary>
      /// 获得数据行  byCreatorId
      /// </summary>
      public static DataTable GetDataTable_ByCreatorId(int creatorId, int tagId)
      {
          DataTable cacheObj = GetAll_Ixmefen_News();
          DataTable newObj = cacheObj.Clone();
          // Same copy approach as the single-creator version, with both conditions in the filter.
          DataRow[] drs = cacheObj.Select("" + "[CreatorId]=" + creatorId + " and " + "[TagId]=" + tagId + "" + "");
          foreach (DataRow dr in drs)
          {
              newObj.ImportRow(dr);
          }
          return newObj;
      }

      /// <summary>
      /// 获得数据行 byTagId
      /// </summary>
      public static DataRow[] Get_Ixmefen_News_byTagId(int tagId)
      {
          // Example: tagId 4 gives "[TagId]=4", matched against every creator's cached rows.
          return Get_Ixmefen_News_BystrWhere("" + "[TagId]=" + tagId + "" + "");
      }
      /// <summary>
      /// 获取所有Model数据对象列表 byTagId
      /// </summary>
      public static Common.Generic.List<Ixmefen.Model.Ixmefen_News> GetAllModel_ByTagId(int tagId)
      {
          DataRow[] drs = Get_Ixmefen_News_byTagId(tagId);
          return  ConvertObjToEntityList(ref drs);
      }
      /// <summary>
      /// 获得数据行  byTagId
      /// </summary>
      public static DataTable GetDataTable_ByTagId(int tagId)
      {
          DataTable cacheObj = GetAll_Ixmefen_News();
          DataTable newObj = cacheObj.Clone();
          // Copies the tag's cached rows into a separate table with the same schema, leaving the
          // cache unchanged.
          DataRow[] drs = cacheObj.Select("" + "[TagId]=" + tagId + "" + "");
          foreach (DataRow dr in drs)
          {
              newObj.ImportRow(dr);
          }
          return newObj;
      }
      #endregion
	}
}
