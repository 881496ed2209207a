/*
 * Reads and writes rows of the Ixmefen_WLetterRcv table on SQL Server, and rows of Ixmefen_WLetter
 * when a mailbox method gets a tagId of 3. The mailbox methods at the top take the user from the
 * session and work through stored procedures or short UPDATE statements. The generic CRUD further
 * down builds SQL text and passes it to DbHelperSQL. That code uses the caller's connection string
 * when it is non-empty and the helper's default connection otherwise. Results come back as
 * DataSets, DataRows or readers, and ConvertToObj, or ConvertToObj2 for mailbox lists, turns them
 * into Model.Ixmefen_WLetterRcv objects. The last region answers lookups from a whole-table
 * DataTable kept in an application cache.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_WLetterRcv
    /// </summary>
    public class Ixmefen_WLetterRcv
    {
        /// <summary>
        /// The Query paging overload appends this ascending sort. Its keyset condition, "RcvId
        /// greater than the max of the first start ids", only gives the next page because both the
        /// inner and outer selects use this same ordering.
        /// </summary>
        public const string OrderByStr = " order by [RcvId] ";
        /// <summary>
        /// Primary-key column name. GetMaxId and Query_page use it, and both converters read it to
        /// fill RcvId, so it has to match the table's identity column.
        /// </summary>
        public const string KeyField = "RcvId";
        /// <summary>
        /// Default table name. SetTop and SetColor target it unless tagId is 3, and GetMaxId and
        /// the string-based Exists overloads pass it to the helper.
        /// </summary>
        public const string TableName = "Ixmefen_WLetterRcv";

        /// <summary>
        /// Paged listing with no date range: both dates go through as null, and the total count is
        /// discarded.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetMyWLetterRcvList(int pageSize, int pageIndex, int userId, int tagId)
        {
            return GetMyWLetterRcvList(pageSize, pageIndex, userId, tagId, null, null);
        }
        /// <summary>
        /// Unpaged listing for a date range: it passes 0 for both page size and page index, and the
        /// stored procedure alone decides what zero means.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetMyWLetterRcvList(int userId, int tagId, DateTime? fromDate, DateTime? toDate)
        {
            return GetMyWLetterRcvList(0, 0, userId, tagId, fromDate, toDate);
        }
        /// <summary>
        /// Keeps the full parameter set but throws away the total count, using a local that the ref
        /// overload fills in.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetMyWLetterRcvList(int pageSize, int pageIndex, int userId, int tagId, DateTime? fromDate, DateTime? toDate)
        {
            int count = 0;
            return GetMyWLetterRcvList(pageSize, pageIndex, userId, tagId, fromDate, toDate, ref count);
        }
        /// <summary>
        /// Central mailbox listing that every other overload ends up in. It fills six procedure
        /// parameters and picks the procedure from tagId. Table 0 of the result becomes the entity
        /// list through ConvertObjToEntityList2, which is told the tagId so it skips the
        /// receipt-only columns for sent letters. Table 1, when present, supplies the total count.
        /// The result is null rather than an empty list when nothing matches, and count is left
        /// unchanged in that case.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetMyWLetterRcvList(int pageSize, int pageIndex, int userId, int tagId, DateTime? fromDate, DateTime? toDate, ref int count)
        {
            // The userId argument is overwritten with the session user's id, so whatever the
            // caller passes is ignored and the listing is always for the signed-in user.
            userId = GalroliaHelper.GetUserId_FromSession();
            // These parameters are matched to the stored procedure by name, so any rename has to
            // be made in the procedure as well.
            IDataParameter[] parameters = 
	        {
                new SqlParameter("@pageSize", SqlDbType.Int,4),
                new SqlParameter("@pageIndex", SqlDbType.Int,4),
                new SqlParameter("@userId", SqlDbType.Int,4),
                new SqlParameter("@fromDate", SqlDbType.DateTime),
                new SqlParameter("@toDate", SqlDbType.DateTime),
                new SqlParameter("@tagId",SqlDbType.Int)
		    };
            parameters[0].Value = pageSize;
            parameters[1].Value = pageIndex;
            parameters[2].Value = userId;
            // A date equal to DateTime.MinValue goes to SQL as DBNull, which lets callers mark an
            // open end of the range with that sentinel.
            if (fromDate != DateTime.MinValue)
                parameters[3].Value = fromDate;
            else parameters[3].Value = System.DBNull.Value;
            if (toDate != DateTime.MinValue)
                parameters[4].Value = toDate;
            else parameters[4].Value = System.DBNull.Value;
            parameters[5].Value = tagId;
            // A tagId of 3 runs the sent-letter procedure and any other value runs the
            // received-letter one. The user id text is also given to the helper, and the
            // connection comes from the web configuration.
            DataSet ds = DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WLetter_GetList" : "IxmefenRun_WLetterRcv_GetList", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            List<Model.Ixmefen_WLetterRcv> list = null;
            // The three checks guard against a null DataSet, a procedure that returned no result
            // set, and an empty first table. In all three cases list stays null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Select() with no filter returns every row of the table as an array, in table
                // order, which is the shape the converter expects.
                DataRow[] drs=ds.Tables[0].Select();
                list= ConvertObjToEntityList2(tagId, ref drs);
            }
            // Only the first page (pageIndex 0 or 1) reads the total from the first cell of the
            // second table. For example, pageIndex 1 with a second table holding 57 gives count
            // 57. On pageIndex 2 with 10 rows returned, count becomes 10, because it is the number
            // of rows on that page and not the total.
            if (pageIndex <= 1 && ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                count = TypeConverter.StrToInt(ds.Tables[1].Rows[0][0].ToString());
            }
            else if (list != null)
                count = list.Count;
            return list;
        }
        /// <summary>
        /// Deletes one letter for the session user with a stored procedure, sent side when tagId is
        /// 3 and received side otherwise. It returns true only when the procedure reports a
        /// positive value through its out argument.
        /// </summary>
        public static bool DeleteWLetterRcv(int tagId, int userId, int lId)
        {
            // As in the listing, the session user replaces the userId argument, so a caller cannot
            // delete in another user's mailbox through this parameter.
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parameters = 
	        {
                new SqlParameter("@userId", SqlDbType.Int,4),
                new SqlParameter("@lId",SqlDbType.Int,4)
		    };
            parameters[0].Value = userId;
            parameters[1].Value = lId;
            // The -1 start value means that, unless the helper assigns it a positive value, the
            // method reports failure.
            int revalue = -1;
            DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WLetter_Delete" : "IxmefenRun_WLetterRcv_Delete", parameters, out revalue, ConnectString.GetConnectionString_ByWebConfig());
            if (revalue > 0)
                return true;
            else return false;
        }
        /// <summary>
        /// Clears the session user's whole mailbox side with the DeleteAll procedure picked by
        /// tagId. It gives true only for a positive return value, so deleting from an already empty
        /// mailbox may report false, depending on what the procedure returns.
        /// </summary>
        public static bool DeleteMyAllWLetterRcv(int tagId, int userId)
        {
            // The session user id takes the place of the argument here too.
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parameters = 
	        {
                new SqlParameter("@userId", SqlDbType.Int,4)
		    };
            parameters[0].Value = userId;
            int revalue = -1;
            DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WLetter_DeleteAll" : "IxmefenRun_WLetterRcv_DeleteAll", parameters, out revalue, ConnectString.GetConnectionString_ByWebConfig());
            if (revalue > 0)
                return true;
            else return false;
        }
        /// <summary>
        /// Returns the pinned (top) letters for the given user from a stored procedure. Unlike the
        /// listing methods it uses the userId argument as given and does not read the session. It
        /// returns null for a non-positive id or an empty result.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetTopMsgList(int tagId, int userId)
        {
            // Ids below 1 return null at once, with no trip to the database.
            if (userId < 1) return null;
            IDataParameter[] parameters = 
	        {
                new SqlParameter("@userId", SqlDbType.Int,4)
                
		    };
            parameters[0].Value = userId;

            // This call passes null as the connection string where the other mailbox procedures
            // pass the web-configured one, so how DbHelperSQL handles null decides which database
            // answers.
            DataSet ds = DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WLetter_GetTopWLetterRcv" : "IxmefenRun_WLetterRcv_GetTopWLetterRcv", parameters, userId.ToString(), null);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            // The full converter is used here whatever the tagId is, so the procedure's result has
            // to carry every column ConvertToObj reads, including ReceiverId, ReceiverName and
            // AccountId, or the indexer will throw.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Pins or unpins one letter by rewriting IsTop. With tagId 3 it updates Ixmefen_WLetter
        /// matched on SenderId, otherwise the receipt table matched on ReceiverId. The owner column
        /// in the WHERE clause limits the change to rows that belong to userId.
        /// </summary>
        public static bool SetTop(int tagId, int lId, int userId, bool isTop)
        {
            // A non-positive user id is refused before any SQL is built.
            if (userId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            // The table name is chosen from two fixed literals and is not taken from input, so
            // only these two targets are possible.
            strSql.Append("UPDATE [" + (tagId == 3 ? "Ixmefen_WLetter" : TableName) + "] ");
            // The flag is written into the SQL text as a literal 0 or 1, and the user and letter
            // ids are bound as parameters. For example, tagId 5, isTop true gives "SET [IsTop] = 1
            // where [ReceiverId]=@userId and [LId]=@lId".
            strSql.Append(" SET [IsTop] = " + (isTop == false ? "0" : "1") + " where [" + (tagId == 3 ? "SenderId" : "ReceiverId") + "]=@userId and  [LId]=@lId  ");

            SqlParameter[] parameters = {
                        new SqlParameter("@userId", SqlDbType.Int),
                        new SqlParameter("@lId", SqlDbType.Int),
					new SqlParameter("@isTop", SqlDbType.Bit)};
            parameters[0].Value = userId;
            parameters[1].Value = lId;
            parameters[2].Value = isTop;

            // The boolean comes straight from DbHelperSQL.ExecuteNonQuery, so what counts as
            // success, such as any row affected, is decided by that helper.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// Sets the colour tag on one letter, with the same table and owner-column choice as
        /// SetTop. colorId is an int and goes into the SQL as its decimal text, for example "SET
        /// [ColorId] = 4".
        /// </summary>
        public static bool SetColor(int tagId, int lId, int userId, int colorId)
        {
            if (userId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [" + (tagId == 3 ? "Ixmefen_WLetter" : TableName) + "] ");
            strSql.Append(" SET [ColorId] = " + colorId + " where [" + (tagId == 3 ? "SenderId" : "ReceiverId") + "]=@userId and  [LId]=@lId  ");

            SqlParameter[] parameters = {
                        new SqlParameter("@userId", SqlDbType.Int),
                        new SqlParameter("@lId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = lId;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// Marks one received letter read or unread for its receiver, always on the receipt table.
        /// There is no tagId branch, because read state exists only on the receiving side.
        /// </summary>
        public static bool SetRead(int lId, int ReceiverId, bool IsRead)
        {
            if (ReceiverId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_WLetterRcv] ");
            // ReadTime is set to the server's getdate() whether IsRead is true or false, so
            // unmarking a letter also moves its read time to the present.
            strSql.Append(" SET [IsRead] = " + (IsRead == false ? "0" : "1") + ",[ReadTime]=getdate() where [ReceiverId]=@ReceiverId and  [LId]=@lId  ");

            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
                        new SqlParameter("@lId", SqlDbType.Int)};
            parameters[0].Value = ReceiverId;
            parameters[1].Value = lId;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// Moves a received letter into a folder. Here tagId is the new TagId value written into
        /// the row, not the inbox/outbox selector the other methods use, and the update always
        /// targets the receipt table matched on ReceiverId.
        /// </summary>
        public static bool SetTagId(int lId, int userId, int tagId)
        {
            if (userId < 1) return false;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [" + TableName + "] ");
            // The int tagId is written into the statement as a literal, and the owner and letter
            // ids stay parameters.
            strSql.Append(" SET [TagId] = " + tagId + " where [ReceiverId]=@userId and  [LId]=@lId  ");

            SqlParameter[] parameters = {
                        new SqlParameter("@userId", SqlDbType.Int),
                        new SqlParameter("@lId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = lId;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        //第一次加载
        //tagId:3发件箱，其他收件箱
        public static WLetterRcvMain GetForFirstTime(int tagId, int pageSize)
        {
            // Loads everything the first screen needs in one stored-procedure call. Table 0 is the
            // letter page, table 1 the pinned letters and table 2 the count. It returns null when
            // there is no session user or when fewer than three result sets come back.
            int userId = GalroliaHelper.GetUserId_FromSession();
            // The result object is created before the user check, but on the early return it is
            // dropped and null is returned instead.
            WLetterRcvMain model = new WLetterRcvMain();
            if (userId < 1)
                return null;
            IDataParameter[] parameters = 
	        {
                new SqlParameter("@userId2", SqlDbType.Int,4),
                new SqlParameter("@pageSize2",SqlDbType.Int,4),
                new SqlParameter("@tagId2",SqlDbType.Int,4)
		    };
            parameters[0].Value = userId;
            parameters[1].Value = pageSize;
            parameters[2].Value = tagId;

            // Like GetTopMsgList, this passes null as the connection string, so the helper's
            // default connection is used.
            DataSet ds = DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WLetter_GetForFirstTime" : "IxmefenRun_WLetterRcv_GetForFirstTime", parameters, userId.ToString(), null);
            if (ds == null || ds.Tables.Count < 3)
                return null;
            
            // An empty first table gives an empty List, not null. This differs from
            // GetMyWLetterRcvList, which returns null when nothing matches.
            DataRow[] drs = ds.Tables[0].Select();
            model.List = ConvertObjToEntityList2(tagId, ref drs);
            // The pinned list is built only when table 1 has more than one column. With a single
            // column, for example a placeholder result, TopList keeps its default value.
            if (ds.Tables[1].Columns.Count > 1)
            {
                drs = ds.Tables[1].Select();
                model.TopList = ConvertObjToEntityList2(tagId, ref drs);
            }
            // The count is read from the first cell of the first row of table 2, so that table
            // must hold at least one row or the indexer throws.
            model.MsgCount = TypeConverter.StrToInt(ds.Tables[2].Rows[0][0].ToString());

            return model;
        }
        #region ConvertToObj2/ConvertObjToEntityList2
        /// <summary>
        /// Maps one row from a mailbox procedure to the model. The letter fields, the flag columns
        /// and FileJson are always read. The receipt-only columns (RcvId, IsPublic, IsRead,
        /// ReadTime) are read only when tagId is not 3, so sent-letter rows may lack them. A null
        /// row gives null.
        /// </summary>
        public static Model.Ixmefen_WLetterRcv ConvertToObj2(int tagId, DataRow dr)
        {
            Model.Ixmefen_WLetterRcv model = new Model.Ixmefen_WLetterRcv();
            if (dr != null)
            {
                // Every column goes through ToString and Trim before conversion, so DBNull turns
                // into an empty string. What StrToInt or StrToBool return for that is up to
                // TypeConverter.
                model.LId = TypeConverter.StrToInt(dr["LId"].ToString().Trim());
                model.MsgContent = dr["MsgContent"].ToString().Trim();
                model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                model.SenderName = dr["SenderName"].ToString().Trim();
                // A missing or unparsable SentDate becomes DateTime.MinValue, the same sentinel
                // GetSqlParameter later turns back into DBNull.
                model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), DateTime.MinValue);

                // For sent letters (tagId 3) these four properties keep their model defaults,
                // because the columns are not touched.
                if (tagId != 3)
                {
                    model.RcvId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                    model.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                    model.IsRead = TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
                    model.ReadTime = TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(), DateTime.MinValue);
                }
                model.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                model.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                model.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                model.FileJson = dr["FileJson"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Builds one model per row, in array order, through ConvertToObj2 with the same tagId. An
        /// empty array gives an empty list. The object first assigned to model is replaced on the
        /// first pass and is only kept if the array is empty, in which case it is not used.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> ConvertObjToEntityList2(int tagId, ref DataRow[] drs)
        {
            List<Model.Ixmefen_WLetterRcv> list = new List<Model.Ixmefen_WLetterRcv>();
            Model.Ixmefen_WLetterRcv model = new Model.Ixmefen_WLetterRcv();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj2(tagId, drs[i]);
                list.Add(model);
            }
            return list;
        }
        #endregion

        #region  BasicMethod

        /// <summary>
        /// Connection string used by the instance overloads. An empty value makes each static
        /// overload fall back to DbHelperSQL's default connection.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Empty connection string, so instance methods use the helper's default database.
        /// </summary>
        public Ixmefen_WLetterRcv()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Instance methods will pass this string to the static overloads. null or "" still means
        /// the default connection.
        /// </summary>
        public Ixmefen_WLetterRcv(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Both branches ask DbHelperSQL for the maximum of RcvId in this table. Only the
            // choice of connection differs. The max is worked out by the helper, not here.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// Same as the static overload with the instance connection string.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 得到数据条数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all sixteen columns and returning the row
            // count of the first table. No COUNT(*) is sent, so the cost grows with the number and
            // size of the matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]  from [Ixmefen_WLetterRcv]");

            // The caller's filter goes through GalroliaHelper.RemoveUnSafeOfSql before it is added
            // as a raw WHERE clause. Filters have to survive that step to reach SQL unchanged.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank filter after cleaning means no WHERE clause, so every row of the table is
            // counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// Checks by key with a parameterized count(1) query. Whether true means a count above zero
        /// is decided by DbHelperSQL.Exists.
        /// </summary>
        public static bool Exists(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_WLetterRcv]");
            strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
                    new SqlParameter("@RcvId", SqlDbType.Int,4)
			};
            parameters[0].Value = rcvId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Checks whether fieldName has fieldValue in this table. Name and value go through
        /// separate cleaning helpers first, and isInt is passed on so the helper can decide whether
        /// to quote the value.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// Existence check for a raw WHERE text against this table, always on the web-configured
        /// connection.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #region ConvertToObj/ConvertObjToEntityList
        /// <summary>
        /// Maps a row holding all sixteen selected columns to the model. It reads every column by
        /// name, so a row without AccountId, ReceiverName or any other selected column throws. A
        /// null row gives null, which GetIxmefen_WLetterRcvModel relies on to return null when a
        /// key is not found.
        /// </summary>
        public static Model.Ixmefen_WLetterRcv ConvertToObj(DataRow dr)
        {
            Model.Ixmefen_WLetterRcv model = new Model.Ixmefen_WLetterRcv();
            if (dr != null)
            {
                model.RcvId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.LId = TypeConverter.StrToInt(dr["LId"].ToString().Trim());
                model.MsgContent = dr["MsgContent"].ToString().Trim();
                model.ReceiverId = TypeConverter.StrToInt(dr["ReceiverId"].ToString().Trim());
                model.ReceiverName = dr["ReceiverName"].ToString().Trim();
                // Dates that are empty or unparsable become DateTime.MinValue, the sentinel
                // GetSqlParameter writes back as DBNull.
                model.ReadTime = TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(), DateTime.MinValue);
                model.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                model.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                model.IsRead = TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
                model.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                model.SenderName = dr["SenderName"].ToString().Trim();
                model.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), DateTime.MinValue);
                model.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                model.FileJson = dr["FileJson"].ToString().Trim();
                model.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Same loop as ConvertObjToEntityList2, but with the full converter. It gives one model
        /// per row in order and an empty list for an empty array.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Model.Ixmefen_WLetterRcv> list = new List<Model.Ixmefen_WLetterRcv>();
            Model.Ixmefen_WLetterRcv model = new Model.Ixmefen_WLetterRcv();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                list.Add(model);
            }
            return list;
        }
        #endregion
        #region GetSqlParameter
        /// <summary>
        /// Builds the sixteen-parameter array, in the exact order of the column list, for both the
        /// insert and the update statements. Positions matter: values are assigned by index, so
        /// inserting or moving a parameter shifts every later value.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_WLetterRcv model)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@LId", SqlDbType.Int,4),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@ReceiverId", SqlDbType.Int,4),
					new SqlParameter("@ReceiverName", SqlDbType.VarChar,50),
					new SqlParameter("@ReadTime", SqlDbType.DateTime),
					new SqlParameter("@IsPublic", SqlDbType.Bit,1),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@IsRead", SqlDbType.Bit,1),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
                    new SqlParameter("@TagId",SqlDbType.Int,4),
                    new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // A positive RcvId is sent as plain input for the update's WHERE clause. Below 1 the
            // parameter becomes InputOutput, so a statement that writes @RcvId can hand a new key
            // back through it.
            parameters[0].Value = model.RcvId;
            if (model.RcvId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.LId;
            parameters[2].Value = model.MsgContent;
            parameters[3].Value = model.ReceiverId;
            parameters[4].Value = model.ReceiverName;
            // DateTime.MinValue, the converters' "no date" value, is stored as SQL NULL and not as
            // the earliest date.
            if (model.ReadTime != DateTime.MinValue)
                parameters[5].Value = model.ReadTime;
            else parameters[5].Value = System.DBNull.Value;
            parameters[6].Value = model.IsPublic;
            parameters[7].Value = model.IsTop;
            parameters[8].Value = model.IsRead;
            parameters[9].Value = model.SenderId;
            parameters[10].Value = model.SenderName;
            if (model.SentDate != DateTime.MinValue)
                parameters[11].Value = model.SentDate;
            else parameters[11].Value = System.DBNull.Value;
            // ColorId is declared TinyInt, so only values from 0 to 255 fit, even though the model
            // property is filled from an int.
            parameters[12].Value = model.ColorId;
            parameters[13].Value = model.FileJson;
            parameters[14].Value = model.TagId;
            parameters[15].Value = model.AccountId;
            return parameters;
        }
        #endregion

        #region Tran_Add/Tran_Update

        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_WLetterRcv ( 
 [LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId] 
) values (
 @LId,@MsgContent,@ReceiverId,@ReceiverName,@ReadTime,@IsPublic,@IsTop,@IsRead,@SenderId,@SenderName,@SentDate,@ColorId,@FileJson,@TagId,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL) //此Sql是根据传过来的strSQL参数为null的情况下设的默认值
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_WLetterRcv set [LId]=@LId,[MsgContent]=@MsgContent,[ReceiverId]=@ReceiverId,[ReceiverName]=@ReceiverName,[ReadTime]=@ReadTime,
[IsPublic]=@IsPublic,[IsTop]=@IsTop,[IsRead]=@IsRead,[SenderId]=@SenderId,[SenderName]=@SenderName,
[SentDate]=@SentDate,[ColorId]=@ColorId,[FileJson]=@FileJson,[TagId]=@TagId,[AccountId]=@AccountId

 where [RcvId]=@RcvId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// Wraps the insert and its parameters in a one-item CommandInfo list so the caller can run
        /// it together with other commands in a batch.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_WLetterRcv modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();

            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// Same as the insert list, but the CommandInfo carries EffentNextType.ExcuteEffectRows,
        /// which the batch runner reads for how affected rows are handled.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_WLetterRcv modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlArr = new List<CommandInfo>();

            sqlArr.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));

            return sqlArr;
        }
        /// <summary>
        /// Fills cmd for this model in two steps that must keep this order: first add the sixteen
        /// parameters, then set their values by position. Setting values on a command whose
        /// collection was built some other way would put values into the wrong slots.
        /// </summary>
        static public bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_WLetterRcv model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// Creates the command when cmd is null; the ref lets the caller see the new instance. It
        /// clears any existing parameters and adds the sixteen in column order with no values,
        /// which GetSqlCommand_SetParameters then fills by index.
        /// </summary>
        static public bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_WLetterRcv model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@RcvId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@LId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@ReceiverId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ReceiverName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ReadTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsPublic", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsTop", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsRead", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@TagId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));

            return true;
        }
        /// <summary>
        /// Assigns values by index 0 to 15, matching the order AddParameters created. Unlike
        /// GetSqlParameter it never marks RcvId as InputOutput.
        /// </summary>
        static public bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_WLetterRcv model)
        {
            cmd.Parameters[0].Value = model.RcvId;
            cmd.Parameters[1].Value = model.LId;
            cmd.Parameters[2].Value = model.MsgContent;
            cmd.Parameters[3].Value = model.ReceiverId;
            cmd.Parameters[4].Value = model.ReceiverName;
            if (model.ReadTime != DateTime.MinValue)
                cmd.Parameters[5].Value = model.ReadTime;
            else cmd.Parameters[5].Value = System.DBNull.Value;
            cmd.Parameters[6].Value = model.IsPublic;
            cmd.Parameters[7].Value = model.IsTop;
            cmd.Parameters[8].Value = model.IsRead;
            cmd.Parameters[9].Value = model.SenderId;
            cmd.Parameters[10].Value = model.SenderName;
            if (model.SentDate != DateTime.MinValue)
                cmd.Parameters[11].Value = model.SentDate;
            else cmd.Parameters[11].Value = System.DBNull.Value;
            cmd.Parameters[12].Value = model.ColorId;
            cmd.Parameters[13].Value = model.FileJson;
            cmd.Parameters[14].Value = model.TagId;
            cmd.Parameters[15].Value = model.AccountId;
            return true;
        }
        /// <summary>
        /// One-item batch list deleting by RcvId and EntId. The statement names an EntId column
        /// that is not in the select lists used elsewhere in this class.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rcvId, int entId)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(rcvId, entId));

            return sqlList;
        }
        /// <summary>
        /// One-item batch list that deletes the row with this RcvId.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rcvId)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(rcvId));

            return sqlList;
        }

        /// <summary>
        /// Single insert command with the given or default SQL, without the ExcuteEffectRows flag
        /// the update variant carries.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_WLetterRcv modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Single update command flagged with EffentNextType.ExcuteEffectRows, the same as the
        /// list-based update.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_WLetterRcv modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        #region CommandInfo Method
        /// <summary>
        /// Builds, but does not run, a parameterized delete matching both RcvId and EntId.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int rcvId, int entId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [RcvId]=@RcvId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            parameters[1].Value = entId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// Builds, but does not run, a parameterized delete by RcvId alone.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int rcvId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [RcvId]=@RcvId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion


        public static int Add(Model.Ixmefen_WLetterRcv model, string strAddSQL, string myConnectionString)
        {
            if (model.MsgContent == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            // A non-empty caller connection is used as given. Otherwise DbHelperSQL's default
            // connection runs the insert.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // The scalar comes back as a SQL numeric, so Convert.ToInt32 is needed. A key
                // above int.MaxValue would overflow here.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Insert with the default statement on the given connection.
        /// </summary>
        public static int Add(Model.Ixmefen_WLetterRcv model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// Insert through the instance connection string.
        /// </summary>
        public int Add(Model.Ixmefen_WLetterRcv model)
        {
            return Ixmefen_WLetterRcv.Add(model, ConnectionString);
        }

        /// <summary>
        /// Runs the update statement, by default every column keyed on RcvId, with the full
        /// parameter set. The result is whatever ExecuteNonQuery reports.
        /// </summary>
        public static bool Update(Model.Ixmefen_WLetterRcv model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Update with the default statement.
        /// </summary>
        public static bool Update(Model.Ixmefen_WLetterRcv model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        /// <summary>
        /// Update through the instance connection string.
        /// </summary>
        public bool Update(Model.Ixmefen_WLetterRcv model)
        {
            return Ixmefen_WLetterRcv.Update(model, ConnectionString);
        }

        /// <summary>
        /// Deletes rows matching both RcvId and EntId, on the caller's connection or the default
        /// one.
        /// </summary>
        public static bool Delete(int rcvId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool Delete(int rcvId, int entId)
        {

            return Ixmefen_WLetterRcv.Delete(rcvId, entId, ConnectionString);
        }
        /// <summary>
        /// Deletes the row with the given RcvId.
        /// </summary>
        public static bool Delete(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Deletes every row in the table. There is no WHERE clause and no check before it runs.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// Empties the table through the instance connection string.
        /// </summary>
        public bool DeleteAll()
        {
            return Ixmefen_WLetterRcv.DeleteAll(ConnectionString);
        }

        /// <summary>
        /// Reads the first row matching RcvId and EntId and maps it with ConvertToObj, or returns
        /// null when nothing matches. Unlike most methods here, it passes myConnectionString to the
        /// helper even when it is empty.
        /// </summary>
        public static Model.Ixmefen_WLetterRcv GetModel(int rcvId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   from [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            parameters[1].Value = entId;

            // This allocation is replaced by the converted row or discarded on the null path. It
            // never reaches the caller empty.
            Model.Ixmefen_WLetterRcv model = new Model.Ixmefen_WLetterRcv();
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
        /// Instance form that uses ConnectionString.
        /// </summary>
        public Model.Ixmefen_WLetterRcv GetModel(int rcvId, int entId)
        {
            return Ixmefen_WLetterRcv.GetModel(rcvId, entId, ConnectionString);
        }
        /// <summary>
        /// Reads one row by RcvId alone. "top 1" means duplicate keys, if any, yield just one
        /// arbitrary row.
        /// </summary>
        public static Model.Ixmefen_WLetterRcv GetModel(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   from [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;

            Model.Ixmefen_WLetterRcv model = new Model.Ixmefen_WLetterRcv();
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
        /// Instance form that uses ConnectionString.
        /// </summary>
        public Model.Ixmefen_WLetterRcv GetModel(int rcvId)
        {
            return Ixmefen_WLetterRcv.GetModel(rcvId, ConnectionString);
        }
        /// <summary>
        /// Returns every column for rows matching a raw filter, after it has gone through
        /// RemoveUnSafeOfSql. An empty filter returns the whole table, without ordering.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// Raw-filter listing through the instance connection string.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return Ixmefen_WLetterRcv.GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// Lets the caller choose the selected columns, the filter and the ordering. Each is
        /// cleaned with RemoveUnSafeOfSql before it goes into the SQL text. The ORDER BY keyword is
        /// added here, so strOrderBy carries only the sort list, for example "[SentDate] desc".
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return Ixmefen_WLetterRcv.GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// Returns at most n rows matching the filter, in no set order. n goes in as text, for
        /// example n 5 gives "select top 5".
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return Ixmefen_WLetterRcv.GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// Turns the raw-filter listing into models. It returns null, not an empty list, when the
        /// query yields no table or no rows.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = Ixmefen_WLetterRcv.GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance paging by RcvId that uses ConnectionString.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// Keyset paging in ascending RcvId order. start is the number of rows to skip and limit
        /// the page size. A negative start is treated as 0. With start 20 and limit 10, the inner
        /// query takes the first 20 matching RcvIds, the outer query keeps matching rows with a
        /// larger RcvId, and the top 10 of those, rows 21 to 30, are returned.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no skip logic, just the top limit rows ordered by OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
                strSql.Append("  where [RcvId]> ");
                strSql.Append(" (select max ([RcvId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RcvId] from  ");
                // The filter is applied inside the subquery so that the skipped ids are counted
                // among matching rows only. It is then applied again outside, so the page itself
                // also matches.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filtered rows are wrapped as a derived table, and SQL Server requires an
                    // alias for it. Both bravovio_cn_table and T exist only to meet that
                    // requirement.
                    strSql.Append(" (select * from [Ixmefen_WLetterRcv] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_WLetterRcv] ");
                strSql.Append(" order by [RcvId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// Offset paging with a caller-chosen sort. It excludes the first start ids under that sort
        /// with NOT IN and takes the next limit rows. strSort is added as-is after a space, so it
        /// has to carry its own ORDER BY keyword, for example "order by [SentDate] desc".
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
                // The start == 0 branch calls Trim on the cleaned filter directly, so unlike the
                // later branch it needs a non-null filter.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
                strSql.Append("  where [RcvId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RcvId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WLetterRcv] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WLetterRcv] ");
                // The same sort is used for the excluded ids and for the page itself. With start
                // 20, limit 10, the rows returned are positions 21 to 30 under that sort.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Descending counterpart of the sort-based paging, fixed on RcvId desc. start 0 gives
            // the limit newest ids, and start 20, limit 10 skips the 20 highest matching RcvIds
            // with NOT IN and returns the next 10.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [RcvId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
                strSql.Append("  where [RcvId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RcvId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WLetterRcv] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WLetterRcv] ");
                strSql.Append(" order by  [RcvId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [RcvId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// Cleans the condition and ordering, then hands paging to DbHelperSQL.Query_page.
        /// pageSize, pageIndex, pageCount and recCount are passed by ref, so the helper can adjust
        /// the requested page and report totals back through them.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, @" [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId] ", "Ixmefen_WLetterRcv", sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// First row matching RcvId and EntId, as a bare DataRow and without model conversion.
        /// </summary>
        public static DataRow GetDataRow(int rcvId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow GetDataRow(int rcvId, int entId)
        {
            return Ixmefen_WLetterRcv.GetDataRow(rcvId, entId, ConnectionString);
        }
        /// <summary>
        /// Same query as GetDataRow with RcvId and EntId, but returns the whole DataSet, with an
        /// empty table when nothing matches.
        /// </summary>
        public static DataSet GetDataSet(int rcvId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet(int rcvId, int entId)
        {
            return Ixmefen_WLetterRcv.GetDataSet(rcvId, entId, ConnectionString);
        }
        /// <summary>
        /// Streams rows matching RcvId and EntId through a SqlDataReader. Closing the reader is
        /// left to the caller.
        /// </summary>
        public static SqlDataReader GetReader(int rcvId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader(int rcvId, int entId)
        {
            return Ixmefen_WLetterRcv.GetReader(rcvId, entId, ConnectionString);
        }


        /// <summary>
        /// First row with this RcvId, as a DataRow.
        /// </summary>
        public static DataRow GetDataRow(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow GetDataRow(int rcvId)
        {
            return Ixmefen_WLetterRcv.GetDataRow(rcvId, ConnectionString);
        }
        /// <summary>
        /// Rows with this RcvId in a DataSet.
        /// </summary>
        public static DataSet GetDataSet(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet(int rcvId)
        {
            return Ixmefen_WLetterRcv.GetDataSet(rcvId, ConnectionString);
        }
        /// <summary>
        /// Reader over rows with this RcvId. The caller closes it.
        /// </summary>
        public static SqlDataReader GetReader(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [RcvId]=@RcvId");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader(int rcvId)
        {
            return Ixmefen_WLetterRcv.GetReader(rcvId, ConnectionString);
        }


        /// <summary>
        /// Reader over rows matching a raw, cleaned filter. A blank filter streams the whole table.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_WLetterRcv.GetReaderByWhere(strWhere, ConnectionString);
        }

        #region GetModel (by 1 Uniq KeyList)
        /// <summary>
        /// Reader over all receipts of one receiver, with the id bound as a parameter.
        /// </summary>
        public static SqlDataReader GetReader_byReceiverId(int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader_byReceiverId(int receiverId)
        {
            return Ixmefen_WLetterRcv.GetReader_byReceiverId(receiverId, ConnectionString);
        }
        /// <summary>
        /// Goes through the parameterized GetList and returns the rows as an array. The result is
        /// null only when no DataSet or table comes back, and an empty array when the receiver has
        /// no rows.
        /// </summary>
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            // The filter text passes through RemoveUnSafeOfSql inside GetList. Its @ReceiverId
            // placeholder then binds to the parameter built above.
            DataSet ds = GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow[] GetDataRowS_byReceiverId(int receiverId)
        {
            return Ixmefen_WLetterRcv.GetDataRowS_byReceiverId(receiverId, ConnectionString);
        }

        /// <summary>
        /// Receiver's rows as a DataSet, through the parameterized GetList.
        /// </summary>
        public static DataSet GetDataSet_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            return GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet_byReceiverId(int receiverId)
        {
            return Ixmefen_WLetterRcv.GetDataSet_byReceiverId(receiverId, ConnectionString);
        }
        /// <summary>
        /// Converts the receiver's rows with ConvertObjToEntityList, which reads drs.Length, so the
        /// null array GetDataRowS_byReceiverId gives when no table comes back does not reach a
        /// list.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList_byReceiverId(int receiverId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public List<Model.Ixmefen_WLetterRcv> GetModelList_byReceiverId(int receiverId)
        {
            return Ixmefen_WLetterRcv.GetModelList_byReceiverId(receiverId, ConnectionString);
        }
        /// <summary>
        /// Deletes every receipt of one receiver.
        /// </summary>
        public static bool DeleteAll_byReceiverId(int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool DeleteAll_byReceiverId(int receiverId)
        {
            return Ixmefen_WLetterRcv.DeleteAll_byReceiverId(receiverId, ConnectionString);
        }

        /// <summary>
        /// Batch command deleting every receipt of one receiver.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [ReceiverId]=@ReceiverId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Reader for one receiver's row with a given RcvId. Both values are bound as parameters.
        /// </summary>
        public static SqlDataReader GetReader_byReceiverId(int receiverId, int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId and [RcvId]=@RcvId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = rcvId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader_byReceiverId(int receiverId, int rcvId)
        {
            return Ixmefen_WLetterRcv.GetReader_byReceiverId(receiverId, rcvId, ConnectionString);
        }
        /// <summary>
        /// Rows matching both receiver and RcvId. As with the single-key form, the result is null
        /// only when no table comes back.
        /// </summary>
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId, int rcvId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = rcvId;

            // Two placeholders in the filter bind, by name, to the two parameters in the array.
            DataSet ds = GetList("[ReceiverId]=@ReceiverId and [RcvId]=@RcvId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow[] GetDataRowS_byReceiverId(int receiverId, int rcvId)
        {
            return Ixmefen_WLetterRcv.GetDataRowS_byReceiverId(receiverId, rcvId, ConnectionString);
        }

        /// <summary>
        /// DataSet for a receiver and RcvId pair.
        /// </summary>
        public static DataSet GetDataSet_byReceiverId(int receiverId, int rcvId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = rcvId;

            return GetList("[ReceiverId]=@ReceiverId and [RcvId]=@RcvId", myConnectionString, parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet_byReceiverId(int receiverId, int rcvId)
        {
            return Ixmefen_WLetterRcv.GetDataSet_byReceiverId(receiverId, rcvId, ConnectionString);
        }
        /// <summary>
        /// Models for a receiver and RcvId pair. Usually a single element, since RcvId is the key.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList_byReceiverId(int receiverId, int rcvId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId, rcvId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public List<Model.Ixmefen_WLetterRcv> GetModelList_byReceiverId(int receiverId, int rcvId)
        {
            return Ixmefen_WLetterRcv.GetModelList_byReceiverId(receiverId, rcvId, ConnectionString);
        }
        /// <summary>
        /// Deletes the receiver's row with this RcvId. Including ReceiverId means the row is only
        /// removed if it belongs to that receiver.
        /// </summary>
        public static bool DeleteAll_byReceiverId(int receiverId, int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId and [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = rcvId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool DeleteAll_byReceiverId(int receiverId, int rcvId)
        {
            return Ixmefen_WLetterRcv.DeleteAll_byReceiverId(receiverId, rcvId, ConnectionString);
        }

        /// <summary>
        /// Batch delete for one receiver and RcvId pair.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId, int rcvId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [ReceiverId]=@ReceiverId and [RcvId]=@RcvId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = rcvId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Reader over every receipt row of one letter (LId), that is one row per recipient.
        /// </summary>
        public static SqlDataReader GetReader_byLId(int lId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [LId]=@LId");
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader_byLId(int lId)
        {
            return Ixmefen_WLetterRcv.GetReader_byLId(lId, ConnectionString);
        }
        /// <summary>
        /// All receipt rows of a letter, as an array from the parameterized GetList.
        /// </summary>
        public static DataRow[] GetDataRowS_byLId(int lId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int)			};
            parameters[0].Value = lId;

            DataSet ds = GetList("[LId]=@LId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow[] GetDataRowS_byLId(int lId)
        {
            return Ixmefen_WLetterRcv.GetDataRowS_byLId(lId, ConnectionString);
        }

        /// <summary>
        /// All receipt rows of a letter, as a DataSet.
        /// </summary>
        public static DataSet GetDataSet_byLId(int lId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int)			};
            parameters[0].Value = lId;

            return GetList("[LId]=@LId", myConnectionString, parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet_byLId(int lId)
        {
            return Ixmefen_WLetterRcv.GetDataSet_byLId(lId, ConnectionString);
        }
        /// <summary>
        /// Receipt models for every recipient of a letter.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList_byLId(int lId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byLId(lId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public List<Model.Ixmefen_WLetterRcv> GetModelList_byLId(int lId)
        {
            return Ixmefen_WLetterRcv.GetModelList_byLId(lId, ConnectionString);
        }
        /// <summary>
        /// Removes every receipt of a letter, for all recipients at once.
        /// </summary>
        public static bool DeleteAll_byLId(int lId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [LId]=@LId ");
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int)			};
            parameters[0].Value = lId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool DeleteAll_byLId(int lId)
        {
            return Ixmefen_WLetterRcv.DeleteAll_byLId(lId, ConnectionString);
        }

        /// <summary>
        /// Batch command removing every receipt of a letter.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byLId(int lId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [LId]=@LId ";
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int)			};
            parameters[0].Value = lId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Reader over one recipient's receipt of a given letter.
        /// </summary>
        public static SqlDataReader GetReader_byLId(int lId, int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [LId]=@LId and [ReceiverId]=@ReceiverId");
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = receiverId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader_byLId(int lId, int receiverId)
        {
            return Ixmefen_WLetterRcv.GetReader_byLId(lId, receiverId, ConnectionString);
        }
        /// <summary>
        /// Rows for one letter and one receiver, through the parameterized GetList.
        /// </summary>
        public static DataRow[] GetDataRowS_byLId(int lId, int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = receiverId;

            DataSet ds = GetList("[LId]=@LId and [ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow[] GetDataRowS_byLId(int lId, int receiverId)
        {
            return Ixmefen_WLetterRcv.GetDataRowS_byLId(lId, receiverId, ConnectionString);
        }

        /// <summary>
        /// DataSet for one letter and one receiver.
        /// </summary>
        public static DataSet GetDataSet_byLId(int lId, int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = receiverId;

            return GetList("[LId]=@LId and [ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet_byLId(int lId, int receiverId)
        {
            return Ixmefen_WLetterRcv.GetDataSet_byLId(lId, receiverId, ConnectionString);
        }
        /// <summary>
        /// Models for one letter and one receiver.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList_byLId(int lId, int receiverId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byLId(lId, receiverId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public List<Model.Ixmefen_WLetterRcv> GetModelList_byLId(int lId, int receiverId)
        {
            return Ixmefen_WLetterRcv.GetModelList_byLId(lId, receiverId, ConnectionString);
        }
        /// <summary>
        /// Deletes only the named receiver's receipt of the letter. Other recipients keep theirs.
        /// </summary>
        public static bool DeleteAll_byLId(int lId, int receiverId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [LId]=@LId and [ReceiverId]=@ReceiverId ");
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = receiverId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool DeleteAll_byLId(int lId, int receiverId)
        {
            return Ixmefen_WLetterRcv.DeleteAll_byLId(lId, receiverId, ConnectionString);
        }

        /// <summary>
        /// Batch command deleting one receiver's receipt of a letter.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byLId(int lId, int receiverId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [LId]=@LId and [ReceiverId]=@ReceiverId ";
            SqlParameter[] parameters = {
					new SqlParameter("@LId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = lId;
            parameters[1].Value = receiverId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Reader over all receipt rows whose SenderId matches, across every letter that sender
        /// sent.
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [SenderId]=@SenderId");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader_bySenderId(int senderId)
        {
            return Ixmefen_WLetterRcv.GetReader_bySenderId(senderId, ConnectionString);
        }
        /// <summary>
        /// Sender's receipt rows as an array, null only when no table comes back.
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow[] GetDataRowS_bySenderId(int senderId)
        {
            return Ixmefen_WLetterRcv.GetDataRowS_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// Sender's receipt rows as a DataSet.
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet_bySenderId(int senderId)
        {
            return Ixmefen_WLetterRcv.GetDataSet_bySenderId(senderId, ConnectionString);
        }
        /// <summary>
        /// Sender's receipt rows as models.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList_bySenderId(int senderId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public List<Model.Ixmefen_WLetterRcv> GetModelList_bySenderId(int senderId)
        {
            return Ixmefen_WLetterRcv.GetModelList_bySenderId(senderId, ConnectionString);
        }
        /// <summary>
        /// Deletes all receipt rows of every letter from this sender.
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [SenderId]=@SenderId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool DeleteAll_bySenderId(int senderId)
        {
            return Ixmefen_WLetterRcv.DeleteAll_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// Batch command deleting all receipt rows of a sender.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [SenderId]=@SenderId ";
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// Reader over a sender's rows narrowed by the EntId column.
        /// </summary>
        public static SqlDataReader GetReader_bySenderId(int senderId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public SqlDataReader GetReader_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetterRcv.GetReader_bySenderId(senderId, entId, ConnectionString);
        }
        /// <summary>
        /// Sender and EntId rows as an array.
        /// </summary>
        public static DataRow[] GetDataRowS_bySenderId(int senderId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            DataSet ds = GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataRow[] GetDataRowS_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetterRcv.GetDataRowS_bySenderId(senderId, entId, ConnectionString);
        }

        /// <summary>
        /// Sender and EntId rows as a DataSet.
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            return GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public DataSet GetDataSet_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetterRcv.GetDataSet_bySenderId(senderId, entId, ConnectionString);
        }
        /// <summary>
        /// Sender and EntId rows as models.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetModelList_bySenderId(int senderId, int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_bySenderId(senderId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public List<Model.Ixmefen_WLetterRcv> GetModelList_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetterRcv.GetModelList_bySenderId(senderId, entId, ConnectionString);
        }
        /// <summary>
        /// Deletes a sender's rows that also match EntId.
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WLetterRcv] ");
            strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Instance form that uses ConnectionString.
        /// </summary>
        public bool DeleteAll_bySenderId(int senderId, int entId)
        {
            return Ixmefen_WLetterRcv.DeleteAll_bySenderId(senderId, entId, ConnectionString);
        }

        /// <summary>
        /// Batch command deleting a sender's rows that match EntId.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId, int entId)
        {
            string strSql = "delete  From [Ixmefen_WLetterRcv]  where [SenderId]=@SenderId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }


        #endregion GetModel (by 1 Uniq KeyList)
        #endregion  BasicMethod


        #region 扩展的DataSet缓存操作方法
        /// <summary>
        /// 得到所有数据集
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_WLetterRcv()
        {
            // Loads the whole table on a cache miss, with EntId included unlike the other selects,
            // and stores it under "/Ixmefen_WLetterRcv" with the value 60*24*30 = 43200 as its
            // lifetime. Later calls reuse that DataTable. Writes made through this class do not
            // touch the entry, so cached rows show the table as it was at load time.
            DataTable DT = Cache.Caches.GetCache("/Ixmefen_WLetterRcv");
            if (DT == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId],[EntId]   FROM [Ixmefen_WLetterRcv] ");
                // ds.Tables[0] is used with no null check, so a failed query throws here instead
                // of caching nothing.
                Cache.Caches.AddIntoCache("/Ixmefen_WLetterRcv", ds.Tables[0], 60 * 24 * 30);
                DT = ds.Tables[0];
            }
            return DT;
        }

        /// <summary>
        /// 从缓存中得到相应行
        /// </summary>
        public static DataRow Get_Ixmefen_WLetterRcv_byKeyField(int rcvId, int entId)
        {
            // Gets the cached table, loading and caching it in the same way as
            // GetAll_Ixmefen_WLetterRcv on a miss. It then filters in memory and returns the first
            // row or null. The returned DataRow belongs to the cached table, so changing it
            // changes what every later cache reader sees.
            DataTable dT = Cache.Caches.GetCache("/Ixmefen_WLetterRcv");
            if (dT == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId],[EntId]   FROM [Ixmefen_WLetterRcv] ");
                Cache.Caches.AddIntoCache("/Ixmefen_WLetterRcv", ds.Tables[0], 60 * 24 * 30);
                dT = ds.Tables[0];
            }

            // Only reached when the load above gave a null table. A cache hit or a successful load
            // skips it.
            if (dT == null)
                return null;
            // This is a DataTable filter expression, not T-SQL. The id is quoted, for example
            // "RcvId='42' and EntId=7", and the DataColumn expression engine converts the text to
            // the column's type before comparing.
            DataRow[] drs = dT.Select("RcvId='" + rcvId.ToString().Trim() + @"' " + " and EntId=" + entId + @"");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        public static DataRow Get_Ixmefen_WLetterRcv_byKeyField(int rcvId)
        {
            // Same cache-or-load step, then a match on RcvId alone. The returned row is the cached
            // one itself, not a copy.
            DataTable dT = Cache.Caches.GetCache("/Ixmefen_WLetterRcv");
            if (dT == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [RcvId],[LId],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[TagId],[AccountId],[EntId]   FROM [Ixmefen_WLetterRcv] ");
                Cache.Caches.AddIntoCache("/Ixmefen_WLetterRcv", ds.Tables[0], 60 * 24 * 30);
                dT = ds.Tables[0];
            }

            if (dT == null)
                return null;
            // Only the first match is returned. With a unique RcvId there is at most one.
            DataRow[] drs = dT.Select("RcvId='" + rcvId.ToString().Trim() + @"' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// Filters the cached table with DataTable.Select, so strWhere has to use DataColumn
        /// expression syntax, for example "[ReceiverId]=12 and [IsRead]=false", and not SQL
        /// functions such as getdate().
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dT = GetAll_Ixmefen_WLetterRcv();
            if (dT == null)
                return null;
            return dT.Select(strWhere);
        }
        /// <summary>
        /// Cleans the filter, selects the cached rows and converts each one. The filter is cleaned
        /// again inside Get_Ixmefen_WLetterRcv_BystrWhere.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_WLetterRcv_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Cached rows for one receiver. The id is an int written into the expression as a literal,
        /// for example "[ReceiverId]=12".
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_byReceiverId(int receiverId)
        {
            return Get_Ixmefen_WLetterRcv_BystrWhere("[ReceiverId]=" + receiverId + "");
        }
        /// <summary>
        /// Models built from the cached rows for one receiver.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_ByReceiverId(int receiverId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterRcv_byReceiverId(receiverId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按照receiverId 获取数据表
        /// </summary>
        public static DataTable GetDataTable_ByReceiverId(int receiverId)
        {
            // Copies matches into a new table: Clone gives the schema only and ImportRow copies
            // each row. The result is detached from the cache, so edits to it do not reach the
            // cached data, unlike the DataRow[] lookups. With no matches it holds the same columns
            // and no rows.
            DataTable dt = GetAll_Ixmefen_WLetterRcv();
            DataTable dtReturn = dt.Clone();
            DataRow[] dr = dt.Select("[ReceiverId]=" + receiverId + "");
            foreach (DataRow row in dr)
                dtReturn.ImportRow(row);
            return dtReturn;
        }
        /// <summary>
        /// Cached rows matching both receiver and RcvId.
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_byReceiverId(int receiverId, int rcvId)
        {
            return Get_Ixmefen_WLetterRcv_BystrWhere("[ReceiverId]=" + receiverId + " and [RcvId]=" + rcvId + "");
        }
        /// <summary>
        /// Models for a receiver and RcvId pair from the cache.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_ByReceiverId(int receiverId, int rcvId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterRcv_byReceiverId(receiverId, rcvId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按照receiverId,rcvId 获取数据表
        /// </summary>
        public static DataTable GetDataTable_ByReceiverId(int receiverId, int rcvId)
        {
            // Detached copy of the cached rows for a receiver and RcvId pair, built with Clone and
            // ImportRow.
            DataTable dt = GetAll_Ixmefen_WLetterRcv();
            DataTable dtReturn = dt.Clone();
            DataRow[] dr = dt.Select("[ReceiverId]=" + receiverId + " and [RcvId]=" + rcvId + "");
            foreach (DataRow row in dr)
                dtReturn.ImportRow(row);
            return dtReturn;
        }
        /// <summary>
        /// Cached receipt rows of one letter.
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_byLId(int lId)
        {
            return Get_Ixmefen_WLetterRcv_BystrWhere("[LId]=" + lId + "");
        }
        /// <summary>
        /// Models for every recipient of a letter, from the cache.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_ByLId(int lId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterRcv_byLId(lId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按照lId 获取数据表
        /// </summary>
        public static DataTable GetDataTable_ByLId(int lId)
        {
            // Detached table holding one letter's cached receipt rows.
            DataTable dt = GetAll_Ixmefen_WLetterRcv();
            DataTable dtReturn = dt.Clone();
            DataRow[] dr = dt.Select("[LId]=" + lId + "");
            foreach (DataRow row in dr)
                dtReturn.ImportRow(row);
            return dtReturn;
        }
        /// <summary>
        /// Cached row for one letter and receiver.
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_byLId(int lId, int receiverId)
        {
            return Get_Ixmefen_WLetterRcv_BystrWhere("[LId]=" + lId + " and [ReceiverId]=" + receiverId + "");
        }
        /// <summary>
        /// Models for one letter and receiver, from the cache.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_ByLId(int lId, int receiverId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterRcv_byLId(lId, receiverId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按照lId,receiverId 获取数据表
        /// </summary>
        public static DataTable GetDataTable_ByLId(int lId, int receiverId)
        {
            // Detached table for one letter and receiver.
            DataTable dt = GetAll_Ixmefen_WLetterRcv();
            DataTable dtReturn = dt.Clone();
            DataRow[] dr = dt.Select("[LId]=" + lId + " and [ReceiverId]=" + receiverId + "");
            foreach (DataRow row in dr)
                dtReturn.ImportRow(row);
            return dtReturn;
        }
        /// <summary>
        /// Cached rows for a sender.
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_bySenderId(int senderId)
        {
            return Get_Ixmefen_WLetterRcv_BystrWhere("[SenderId]=" + senderId + "");
        }
        /// <summary>
        /// Models for a sender, from the cache.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_BySenderId(int senderId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterRcv_bySenderId(senderId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按照senderId 获取数据表
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            // Detached table of a sender's cached rows.
            DataTable dt = GetAll_Ixmefen_WLetterRcv();
            DataTable dtReturn = dt.Clone();
            DataRow[] dr = dt.Select("[SenderId]=" + senderId + "");
            foreach (DataRow row in dr)
                dtReturn.ImportRow(row);
            return dtReturn;
        }
        /// <summary>
        /// Cached rows for a sender and EntId. This works in the cache because the cached select
        /// includes EntId.
        /// </summary>
        public static DataRow[] Get_Ixmefen_WLetterRcv_bySenderId(int senderId, int entId)
        {
            return Get_Ixmefen_WLetterRcv_BystrWhere("[SenderId]=" + senderId + " and [EntId]=" + entId + "");
        }
        /// <summary>
        /// Models for a sender and EntId, from the cache.
        /// </summary>
        public static List<Model.Ixmefen_WLetterRcv> GetAllModel_BySenderId(int senderId, int entId)
        {
            DataRow[] drs = Get_Ixmefen_WLetterRcv_bySenderId(senderId, entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按照senderId,entId 获取数据表
        /// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId, int entId)
        {
            // Detached table of a sender's cached rows narrowed by EntId.
            DataTable dt = GetAll_Ixmefen_WLetterRcv();
            DataTable dtReturn = dt.Clone();
            DataRow[] dr = dt.Select("[SenderId]=" + senderId + " and [EntId]=" + entId + "");
            foreach (DataRow row in dr)
                dtReturn.ImportRow(row);
            return dtReturn;
        }

        #endregion




        #region GetModel
        /// <summary>
        /// Cache-backed single model by RcvId and EntId. A miss gives a null row, which
        /// ConvertToObj turns into null.
        /// </summary>
        public static Model.Ixmefen_WLetterRcv GetIxmefen_WLetterRcvModel(int rcvId, int entId)
        {
            return Ixmefen_WLetterRcv.ConvertToObj(Ixmefen_WLetterRcv.Get_Ixmefen_WLetterRcv_byKeyField(rcvId, entId));
        }
        /// <summary>
        /// Cache-backed single model by RcvId. Null when the cached table has no such row.
        /// </summary>
        public static Model.Ixmefen_WLetterRcv GetIxmefen_WLetterRcvModel(int rcvId)
        {
            return Ixmefen_WLetterRcv.ConvertToObj(Ixmefen_WLetterRcv.Get_Ixmefen_WLetterRcv_byKeyField(rcvId));
        }
        #endregion
    }
}
