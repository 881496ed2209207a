/*
 * Reads and writes rows of the Ixmefen_WMailRcv message-receipt table on SQL Server. For mailbox
 * views it also reaches the Ixmefen_WMail table, through stored procedures and direct updates. A
 * tagId of 3 switches the mailbox methods from the receipt procedures and table to the WMail ones,
 * and from the ReceiverId column to SenderId; the paged list, delete and first-load methods take
 * the user id from the session rather than from an argument. The generic CRUD, paging and
 * key-based lookups build SQL text and SqlParameter arrays and hand them to DbHelperSQL, picking
 * the connection-string overload only when a non-empty string is given. Rows come back as DataSet,
 * DataRow or reader, or are mapped into model objects by ConvertToObj or ConvertToObj2, and a
 * second set of lookups filters an in-memory copy of the whole table held in Ixmefen.Cache.Caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_WMailRcv
    /// </summary>
    public class Ixmefen_WMailRcv
    {
        #region 扩展字段

        /// <summary>
        /// 默认排序语句
        /// </summary>
        public const string OrderByStr = " order by [RcvId] ";

        #region 获得列表内容(分页-FM)
        /// <summary>
        /// 获取我的消息列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetMyWMailRcvList(int pageSize, int pageIndex,int userId,int tagId)
        {
            // Forwards with null for both date bounds. The six-argument overload then supplies its
            // own local count and throws the total away, so this form gives only the page of rows.
            return GetMyWMailRcvList(pageSize,pageIndex,userId,tagId,null,null);
        }

        /// <summary>
        /// Unpaged form: pageSize and pageIndex are both sent as 0, and what those zeros mean is
        /// left to the stored procedure. The session user still replaces userId further down, so
        /// the userId passed here has no effect on which rows come back.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetMyWMailRcvList(int userId, int tagId,DateTime? fromDate,DateTime? toDate)
        {
            return GetMyWMailRcvList(0, 0, userId, tagId, fromDate, toDate);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetMyWMailRcvList(int pageSize, int pageIndex, int userId, int tagId,DateTime? fromDate,DateTime? toDate)
        {
            // Receives the total that the full overload writes through ref. This overload discards
            // it, so callers that need a row count for paging must call the ref overload directly.
            int count=0;
            return GetMyWMailRcvList(pageSize, pageIndex, userId, tagId, fromDate, toDate, ref count);
        }
        /// <summary>
        /// 获取我的消息列表
        /// </summary>
        /// <param name="pageSize">每页数量</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="userId">用户ID</param>
        /// <param name="tagId">3表示发件箱,10表示收件箱</param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetMyWMailRcvList(int pageSize, int pageIndex, int userId, int tagId,DateTime? fromDate,DateTime? toDate,ref int count)
        {
            // The userId argument is overwritten with the session user before any parameter is
            // filled. The value a caller passes through any of the overloads above is therefore
            // ignored, and the list is always that of the current session user.
            userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            // Values are assigned below by array index (0 pageSize, 1 pageIndex, 2 userId, 3
            // fromDate, 4 toDate, 5 tagId), so inserting or reordering a parameter here means
            // shifting every later index as well.
            IDataParameter[] parameters = new IDataParameter[]{
									   new SqlParameter("@pageSize",SqlDbType.Int,4),
									   new SqlParameter("@pageIndex",SqlDbType.Int,4),
									   new SqlParameter("@userId",SqlDbType.Int,4),
					                   new SqlParameter("@fromDate",SqlDbType.DateTime),
                                       new SqlParameter("@toDate",SqlDbType.DateTime),
                                       new SqlParameter("@tagId",SqlDbType.Int)
			                         };
            parameters[0].Value = pageSize;
            parameters[1].Value = pageIndex;
            parameters[2].Value = userId;
            // A bound equal to DateTime.MinValue is sent to the procedure as DBNull instead of the
            // minimum date; any other value, such as a real date, is passed through as given. The
            // same rule applies to toDate just below.
            if (fromDate != DateTime.MinValue)
            {
                parameters[3].Value = fromDate;
            }
            else {
                parameters[3].Value = System.DBNull.Value;
            }
            if (toDate != DateTime.MinValue)
            {
                parameters[4].Value = toDate;
            }
            else
            {
                parameters[4].Value = System.DBNull.Value;
            }
            parameters[5].Value = tagId;
           

            // tagId 3 runs the WMail list procedure and every other tagId the WMailRcv one, so
            // only the exact value 3 selects the sending side. The session user id, turned into
            // text, is passed along with the web-config connection string.
            DataSet ds = DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WMail_GetList" : "IxmefenRun_WMailRcv_GetList",parameters,userId+"", ConnectString.GetConnectionString_ByWebConfig());
          
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> list = null;

            // Only a first result table with at least one row is mapped. Otherwise list stays null
            // rather than becoming an empty list, so callers of every overload must check for
            // null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow[] drs = ds.Tables[0].Select();
                // Rows are mapped with ConvertObjToEntityList2, which reads a smaller column set
                // for tagId 3 than for the receipt mailbox.
                list = ConvertObjToEntityList2(tagId,ref drs);
            }

            // On the first page (pageIndex 0 or 1) a second result table, when it has rows,
            // supplies the total from its first cell. On later pages, or without that table, count
            // falls back to the rows on this page: pageIndex 3 with 7 rows gives 7. With no rows
            // at all count keeps its incoming value.
            if (pageIndex <= 1 && ds!=null && ds.Tables.Count>1 && ds.Tables[1].Rows.Count>0)
            {
                // The first cell is read as text and parsed by TypeConverter.StrToInt.
                count = TypeConverter.StrToInt(ds.Tables[1].Rows[0][0].ToString());
            }
            else if(list!=null)
                count = list.Count;
            return list;
        }
        #endregion

        #region 删除邮件记录

        /// <summary>
        /// 删除WMail或WMailRcv记录
        /// </summary>
        /// <param name="tagId">3表示发件箱,10表示收件箱</param>
        /// <param name="userId">对于tagId=10来说是收件人，对于tagId=3来说是发件人，这样可以保证只有自己的信息才能删除，此处为了防止前端送来的值不真实，此处直接调用函数获取userId</param>
        /// <param name="mId">信息Id</param>
        /// <returns></returns>
        public static bool DeleteWMailRcv(int tagId,int userId,int mId)
        {
            // Only mId and the session user reach the procedure; tagId merely chooses which delete
            // procedure runs and is not sent as a parameter.
            userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();

            IDataParameter[] parameters = new IDataParameter[]{
									   new SqlParameter("@userId",SqlDbType.Int,4),
									   new SqlParameter("@mId",SqlDbType.Int,4)
					                  };
            parameters[0].Value = userId;
            parameters[1].Value = mId;
            // Starting value of the procedure's return code; it is read only after RunProcedure
            // hands back its out value.
            int returnValue = -1;
            // tagId 3 runs the WMail delete procedure, any other value the receipt one. The
            // procedure's return code comes back through the out argument, and the web-config
            // connection string is used.
            DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WMail_Delete" : "IxmefenRun_WMailRcv_Delete", parameters, out returnValue,ConnectString.GetConnectionString_ByWebConfig());
            // Only a positive return code counts as success; 0 or any negative value, including
            // -1, gives false.
            if (returnValue > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes all of one mailbox for the session user: the WMail side for tagId 3, the receipt
        /// side otherwise. As in DeleteWMailRcv, the userId argument is replaced by the session
        /// user, and success means a positive return code from the procedure.
        /// </summary>
        public static bool DeleteMyAllWMailRcv(int tagId, int userId)
        {
            userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();

            IDataParameter[] parameters = new IDataParameter[]{								   
									   new SqlParameter("@userId",SqlDbType.Int,4)
					                  };
            parameters[0].Value = userId;
            int returnValue = -1;
            DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WMail_DeleteAll" : "IxmefenRun_WMailRcv_DeleteAll", parameters, out returnValue,ConnectString.GetConnectionString_ByWebConfig());
            if (returnValue > 0)
                return true;
            else
                return false;
        }   

        #endregion

        #region 获取最新消息
        /// <summary>
        /// 获取最新消息的条数
        /// </summary>
        /// <param name="tagId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetTopMsgList(int tagId, int userId)
        {
            // Unlike the session-based methods, this one uses the userId argument as given. Ids
            // below 1 return null at once, without any query.
            if (userId < 1)
                return null;

            IDataParameter[] parameters = new IDataParameter[]{
									   new SqlParameter("@userId",SqlDbType.Int,4)
					                  };
            parameters[0].Value = userId;

            // tagId 3 picks the WMail procedure and anything else the receipt one. Here null is
            // passed as the connection-string argument, while the other procedure calls pass the
            // web-config string.
            DataSet ds = DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WMail_GetTopWMailRcv":"IxmefenRun_WMailRcv_GetTopWMailRcv", parameters,userId+"",null);
            if (ds != null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count>0)
            {
                DataRow [] drs = ds.Tables[0].Select();
                // Mapping uses ConvertToObj, which reads the full receipt column set, including
                // RcvId, EntId and AccountId. Every row must carry all those columns, for either
                // tagId, or the column lookup throws.
                return ConvertObjToEntityList(ref drs);
            }

            // No result set, or one without rows, gives null rather than an empty list.
            return null;
        }
        #endregion

        #region 设置置顶、阅读状态、颜色、标签
        /// <summary>
        /// 设置置顶
        /// </summary>
        /// <param name="mId"></param>
        /// <param name="isTop"></param>
        /// <returns></returns>
        public static bool SetTop(int tagId, int mId, int userId, bool isTop)
        {
            // Ids below 1 return false without touching the database.
            if (userId < 1)
                return false;

            StringBuilder strSql = new StringBuilder();
            // Table and owner column follow tagId: 3 updates Ixmefen_WMail matched on SenderId,
            // anything else updates the receipt table matched on ReceiverId. Only rows whose owner
            // column equals userId and whose MId equals mId are changed.
            strSql.Append("UPDATE [" + (tagId == 3?"Ixmefen_WMail":TableName) + "] ");
            // The new flag is written into the SQL text as a literal 1 or 0. userId and mId are
            // bound as parameters.
            strSql.Append(" SET [IsTop] = " + (isTop ? "1" : "0") + " where [" + (tagId == 3 ? "SenderId" : "ReceiverId") + "]=@userId and  [MId]=@mId  ");
            SqlParameter[] myParms ={
									   new SqlParameter("@userId",SqlDbType.Int),
									   new SqlParameter("@mId",SqlDbType.Int),
                                       new SqlParameter("@isTop",SqlDbType.Bit)					   
					                };
            myParms[0].Value = userId;
            myParms[1].Value = mId;
            myParms[2].Value = isTop;

            // Returns the bool that DbHelperSQL.ExecuteNonQuery reports for the update.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), myParms);
        }

        /// <summary>
        /// Sets IsRead to the given value and stamps ReadTime with the server clock through
        /// getdate(), even when marking a message unread. Only receipt rows whose ReceiverId and
        /// MId both match are changed, and a ReceiverId below 1 returns false with no query.
        /// </summary>
        public static bool SetRead(int mId,int ReceiverId,bool IsRead)
        {
            if (ReceiverId < 1)
                return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_WMailRcv] ");
            strSql.Append(" SET [IsRead] = " + (IsRead ? "1" : "0") + ",[ReadTime]=getdate() where [ReceiverId]=@ReceiverId and  [MId]=@mId  ");
            SqlParameter[] myParms ={
									   new SqlParameter("@ReceiverId",SqlDbType.Int),
									   new SqlParameter("@mId",SqlDbType.Int)							   
					                };
            myParms[0].Value = ReceiverId;
            myParms[1].Value = mId;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), myParms);
        }

        /// <summary>
        /// 设置消息颜色
        /// </summary>
        /// <param name="mId"></param>
        /// <param name="userId"></param>
        /// <param name="tagId"></param>
        /// <param name="colorId"></param>
        /// <returns></returns>
        public static bool SetColor(int tagId, int mId, int userId, int colorId)
        {
            // Ids below 1 return false without a query.
            if (userId < 1)
                return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [" + (tagId == 3 ? "Ixmefen_WMail" : TableName) + "] ");
            // colorId is an int and is concatenated into the SET clause as a number. Table and
            // owner column are chosen from tagId exactly as in SetTop.
            strSql.Append(" SET [ColorId] = " + colorId + " where [" + (tagId == 3 ? "SenderId" : "ReceiverId") + "]=@userId and  [MId]=@mId  ");
            SqlParameter[] myParms ={
									   new SqlParameter("@userId",SqlDbType.Int),
									   new SqlParameter("@mId",SqlDbType.Int)							   
					                };
            myParms[0].Value = userId;
            myParms[1].Value = mId;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), myParms);
        }

        /// <summary>
        /// 设置消息标记
        /// </summary>
        /// <param name="mId"></param>
        /// <param name="userId"></param>
        /// <param name="tagId"></param>
        /// <returns></returns>
        public static bool SetTagId(int mId, int userId, int tagId)
        {
            // Here tagId is the new TagId value to store, not the mailbox selector. The update
            // always targets the receipt table, matched on ReceiverId and MId.
            if (userId < 1)
                return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [" + TableName + "] ");
            // The int tagId is written into the SQL text as a number; the two ids are bound as
            // parameters.
            strSql.Append(" SET [TagId] = " + tagId + " where [ReceiverId]=@userId and  [MId]=@mId  ");
            SqlParameter[] myParms ={
									   new SqlParameter("@userId",SqlDbType.Int),
									   new SqlParameter("@mId",SqlDbType.Int)							   
					                };
            myParms[0].Value = userId;
            myParms[1].Value = mId;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), myParms);
        }

        #endregion

        #region 获取首页要显示的数据：收件箱/发件箱/全部(不用分页)、前N条、统计数据
        /// <summary>
        /// 对于mobile首页初始化-包含用户的收件箱数据(含分页)、前几条置顶数据和未读消息数据
        /// </summary>
        /// <param name="tagId">3表示发件箱,10表示收件箱</param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static Ixmefen.Model.WMailRcvMain GetForFirstTime(int tagId, int pageSize)
        {
            // The user comes only from the session, since there is no userId parameter.
            int userId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            Ixmefen.Model.WMailRcvMain obj = new Ixmefen.Model.WMailRcvMain();
            // An id below 1 gives null before any query runs, even though the result object has
            // already been created.
            if (userId < 1)
                return null;

            // These procedures take @userId2, @pageSize2 and @tagId2, so the names differ from
            // those in GetMyWMailRcvList and must match the procedure definitions.
            IDataParameter[] parameters = new IDataParameter[]{
									   new SqlParameter("@userId2",SqlDbType.Int,4),
									   new SqlParameter("@pageSize2",SqlDbType.Int,4),
                                       new SqlParameter("@tagId2",SqlDbType.Int,4)
					                  };
            parameters[0].Value = userId;
            parameters[1].Value = pageSize;
            parameters[2].Value = tagId;

            // tagId 3 calls the WMail first-load procedure and any other value the receipt one. A
            // null connection-string argument is passed, as in GetTopMsgList.
            DataSet ds = DbHelperSQL.RunProcedure(tagId == 3 ? "IxmefenRun_WMail_GetForFirstTime" : "IxmefenRun_WMailRcv_GetForFirstTime" ,parameters,userId+"",null);
            // Fewer than three result tables gives null. Table 0 fills List, table 1 fills
            // TopList, and the first cell of table 2 fills MsgCount.
            if (ds != null && ds.Tables.Count >= 3)
            {
                DataRow [] drs=ds.Tables[0].Select();
                // Both lists are mapped with ConvertObjToEntityList2. Their rows must therefore
                // hold the columns that ConvertToObj2 reads for this tagId.
                obj.List=ConvertObjToEntityList2(tagId,ref drs);
                if (ds.Tables[1].Columns.Count > 1)//第一行的返回数据结构是[第一行]变成[Not Found][第二行列名],[Not Found]而引起的，注意一下这个小细节！
                {
                    drs = ds.Tables[1].Select();
                    obj.TopList=ConvertObjToEntityList2(tagId,ref drs);
                }
                // The count cell is read as text and parsed by TypeConverter.StrToInt.
                obj.MsgCount = TypeConverter.StrToInt(ds.Tables[2].Rows[0][0].ToString());
                return obj;
            }
            return null;
        }
        #endregion

        #region 扩展方法

        /// <summary>
        /// Maps a row from the mailbox procedures into a model. Columns shared by both mailboxes
        /// are always read, while RcvId, IsPublic, IsCollect, IsRead and ReadTime are read only
        /// when tagId is not 3. A tagId 3 row may therefore lack those columns, and their fields
        /// keep the model's defaults. ReceiverId, EntId and similar fields are never set here, and
        /// a null row gives null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WMailRcv ConvertToObj2(int tagId, DataRow dr)
        {
            Ixmefen.Model.Ixmefen_WMailRcv modelObj = new Ixmefen.Model.Ixmefen_WMailRcv();
            if (dr != null)
            {
                // Ints are read through their text form and TypeConverter.StrToInt; strings are
                // trimmed.
                modelObj.MId = TypeConverter.StrToInt(dr["MId"].ToString().Trim());
                modelObj.Title = dr["Title"].ToString().Trim();
                modelObj.MsgContent = dr["MsgContent"].ToString().Trim();
                modelObj.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                modelObj.SenderName = dr["SenderName"].ToString().Trim();
                // Dates pass through text and fall back to DateTime.MinValue when the text cannot
                // be parsed. A DBNull SentDate, whose text is empty, takes that fallback.
                modelObj.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), DateTime.MinValue);

                // Only exactly 3 skips the receipt-side columns, so any other tagId needs them
                // present in the row.
                if (tagId != 3)
                {
                    modelObj.RcvId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                    modelObj.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                    modelObj.IsCollect = TypeConverter.StrToBool(dr["IsCollect"].ToString().Trim());
                    
                    modelObj.IsRead = TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
                    modelObj.ReadTime = TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(), DateTime.MinValue);
                }
                // IsTop, ColorId, TagId and FileJson are read for both mailboxes.
                modelObj.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                modelObj.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                modelObj.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                modelObj.FileJson = dr["FileJson"].ToString().Trim();
                
                


                return modelObj;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds one model per row, in array order, through ConvertToObj2 with the same tagId for
        /// every row. An empty array gives an empty list.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> ConvertObjToEntityList2(int tagId,ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv>();
            Ixmefen.Model.Ixmefen_WMailRcv modelObj = new Ixmefen.Model.Ixmefen_WMailRcv();
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj2(tagId,drs[i]);
                entityList.Add(modelObj);
            }
            return entityList;
        }
        #endregion
        #endregion
        /// <summary>
        /// 默认情况请用空构造
        /// </summary>
        public Ixmefen_WMailRcv()
        {
            // Leaves ConnectionString empty, so the instance methods that test it fall through to
            // DbHelperSQL's default-connection overloads.
            ConnectionString = "";
        }
        /// <summary>
        /// 默认情况请尽量避免使用，有需要请尽量使用 ConnectionString="" 空值。如果用空值构造这个类无法使用请赋 myFromConn 值
        /// </summary>
        /// <param name="connectionString">如果不是空值，就根据此字符串去连接数据库返回数据</param>
        public Ixmefen_WMailRcv(string connectionString)
        {
            // A non-empty value is handed by every instance wrapper to its static overload. That
            // overload then picks the DbHelperSQL call that takes the connection string.
            ConnectionString = connectionString;
        }
        #region BasicMethod
        /// <summary>
        /// Shared by all instance wrappers of this object. Where a method tests it, null or empty
        /// means the default connection.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 主键，用于区分是哪个表的一些属性
        /// </summary>
        public const string KeyField = "RcvId";
        /// <summary>
        /// 表名，用于获取数据或更新的表名
        /// </summary>
        public const string TableName = "Ixmefen_WMailRcv";

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The choice made throughout: a string that is neither null nor empty selects the
            // overload that takes it, and anything else the default-connection overload.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// Instance wrapper forwarding this object's ConnectionString; the other one-line instance
        /// methods below follow the same pattern.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // Counts by selecting every column of every matching row and returning the size of the
            // first result table, not through a SQL count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]  from [Ixmefen_WMailRcv]");
            // The caller's where text goes through RemoveUnSafeOfSql and is then appended as is. A
            // blank result adds no where clause, so every row is counted.
            strWhere= Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds=null;
            if (myConnectionString != null && myConnectionString != "")
                ds= DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds= DbHelperSQL.Query(strSql.ToString());
           
            return ds.Tables[0].Rows.Count;
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int rcvId,string myConnectionString)
        {
            // Parameterised count(1) on the primary key; DbHelperSQL.Exists turns the result into
            // the returned bool.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_WMailRcv]");
            strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该数据
        /// </summary>
        /// <param name="isInt">true表示是数字类型的数据，false表示是字符串类型</param>
        /// <param name="fieldName">属性名</param>
        /// <param name="fieldValue">属性值</param>
        /// <returns></returns>
        public static bool Exists(bool isInt,string fieldName, string fieldValue,string myConnectionString)
        {
            // Field name and value each pass through their own GalroliaHelper method before
            // DbHelperSQL.Exists builds the check against this table.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 根据条件查询是否存在该数据
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Always uses the web-config connection string, since there is no connection-string
            // argument.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WMailRcv model,string strAddSQL, string myConnectionString)
        {
            // A null Title or MsgContent returns -1 before any SQL runs; empty strings are
            // accepted.
            if (model.Title == null)
                return -1;
            if (model.MsgContent == null)
                return -1;
            // A null or blank strAddSQL selects the default insert, which ends with select
            // @@IDENTITY, so GetSingle returns the new key.
            StringBuilder strSql=GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // No scalar back gives -1. Otherwise the identity value is converted to int, so a new
            // row keyed 1024 returns 1024.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WMailRcv model, string myConnectionString)
        {
            // Passes null as strAddSQL, so the default insert text is used.
            return Add(model, null, myConnectionString);
        }

        public int Add(Ixmefen.Model.Ixmefen_WMailRcv model)
        {
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_WMailRcv model, string strUpdateSQL, string myConnectionString)
        {
            // A null or blank strUpdateSQL selects the default update. It matches on both RcvId
            // and EntId, so the model must carry the row's current EntId as well as its RcvId, or
            // nothing is updated.
            StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_WMailRcv model, string myConnectionString)
        {
            // null update text selects the default statement.
            return Update(model, null, myConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_WMailRcv model)
        {
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int rcvId,int entId,string myConnectionString)
        {
            // Removes the row only when RcvId and EntId both match; a mismatched EntId deletes
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        public bool Delete(int rcvId,int entId)
        {
            return Delete(rcvId,entId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int rcvId, string myConnectionString)
        {
            // Deletes by RcvId alone, without the EntId condition of the overload above.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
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
        /// 删除所有记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Removes every row of the table, since no where clause is ever added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WMailRcv GetModel(int rcvId,int entId,string myConnectionString)
        {
            // Key and EntId are both bound as parameters, and top 1 limits the result to a single
            // row. This method always calls the Query overload that takes a connection string,
            // whatever value myConnectionString holds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   from [Ixmefen_WMailRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            
            parameters[1].Value = entId;

            // Replaced by the ConvertToObj result when a row is found; no row gives null.
            Ixmefen.Model.Ixmefen_WMailRcv model = new Ixmefen.Model.Ixmefen_WMailRcv();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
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

        public Ixmefen.Model.Ixmefen_WMailRcv GetModel(int rcvId,int entId)
        {
            return GetModel(rcvId,entId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WMailRcv GetModel(int rcvId, string myConnectionString)
        {
            // Looks up by RcvId alone, again through the Query overload that takes a connection
            // string.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   from [Ixmefen_WMailRcv] ");
            strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;

            Ixmefen.Model.Ixmefen_WMailRcv model = new Ixmefen.Model.Ixmefen_WMailRcv();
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
            // Selects every column, optionally filtered. The where text is run through
            // RemoveUnSafeOfSql and appended as given, with no ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表(比GetList相比，功能更强大)
        /// </summary>
        public static DataSet GetList(string strWhere,string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but cmdParms are sent with it, so strWhere may use
            // placeholders such as [ReceiverId]=@ReceiverId. All the key-based GetDataRowS and
            // GetDataSet methods below go through this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString,cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        
        /// <summary>
        /// 获得数据列表
        /// WhereSQL格式：where [ReceiverId]=@ReceiverId and [MId]=@MId such as [ReceiverId]=@ReceiverId and [MId]=@MId
        /// </summary>
        public static DataSet GetList(string strFields,string strWhere, string strOrderBy,string myConnectionString)
        {
            // strFields, strWhere and strOrderBy each pass through RemoveUnSafeOfSql. The select
            // list is taken as given, and the code adds the Order by keyword itself, so strOrderBy
            // holds only the sort terms, such as [SentDate] desc.
            StringBuilder strSql = new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as a number after top. No order by is added, so which n
            // rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the filter-only GetList; null or empty results give null instead of an empty
            // list.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds != null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count >0)
            {
                DataRow [] drs=ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
            return null;
        }

        /// <summary>
        /// 获取分页数据记录 
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Key-set paging in ascending RcvId order. start is the number of rows to skip and
            // limit the page size, and a negative start is treated as 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page: a plain top limit with the optional filter, sorted by OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WMailRcv] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages find the largest RcvId among the first start matching rows and take
                // limit rows above it. With start 20 and limit 10, if the 20th smallest matching
                // RcvId is 57, the next 10 matching rows above 57 come back. This works because
                // the sort and the comparison both use RcvId.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WMailRcv] ");
                strSql.Append("  where [RcvId]> ");
                strSql.Append(" (select max ([RcvId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RcvId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top start runs over a derived table of matching
                    // rows, so only filtered rows count toward the skip.
                    strSql.Append(" (select * from [Ixmefen_WMailRcv] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_WMailRcv] ");

                strSql.Append(" order by [RcvId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query inside parentheses, so an or
                    // inside it cannot widen the result.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取分页数据记录 
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended raw after the table in both branches, so it must be a whole
            // clause including its keyword, such as order by [SentDate] desc. With a blank strSort
            // the rows are unordered.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);          

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
                strSql.Append("  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WMailRcv] ");
                // Later pages exclude the RcvIds of the first start rows under the same filter and
                // sort, then take the next limit rows. With start 10 and limit 10 this returns
                // rows 11 to 20, as long as the sort yields the same order in both subqueries.
                strSql.Append("  where [RcvId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RcvId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner query repeats the filter, so excluded ids are counted among
                    // matching rows only.
                    strSql.Append("  [Ixmefen_WMailRcv] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WMailRcv] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied to the outer query too, inside parentheses.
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
        /// 获取分页数据记录 Desc
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same scheme as the strSort overload of Query, with the order fixed to RcvId
            // descending. The first page is the limit highest RcvIds, and later pages skip the top
            // start RcvIds through not in.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
                strSql.Append("  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_WMailRcv] ");
                strSql.Append("  where [RcvId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RcvId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WMailRcv] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_WMailRcv] ");
                // The skipped ids come from the same descending order as the outer query, so with
                // start 5 and limit 5 the rows ranked 6 to 10 by RcvId descending come back.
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

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both clause strings go through RemoveUnSafeOfSql. The paging itself is done by
            // DbHelperSQL.Query_page, which receives the four counters by ref and gets RcvId as
            // the key field along with the full column list.
            sqlCondition= Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby= Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 获得数据列表datatable
        /// </summary>	
        /// 
        public static DataRow GetDataRow(int rcvId,int entId,string myConnectionString)
        {
            // Returns the first matching row through Query_FirstRow; RcvId and EntId must both
            // match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        public DataRow GetDataRow(int rcvId,int entId)
        {
            return GetDataRow(rcvId,entId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datatable 
        /// </summary>	
        /// 
        public static DataSet GetDataSet(int rcvId,int entId,string myConnectionString)
        {
            // Same query as GetDataRow, but the whole DataSet is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        public DataSet GetDataSet(int rcvId,int entId)
        {
            return GetDataSet(rcvId,entId, ConnectionString);
        }


        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader(int rcvId,int entId,string myConnectionString)
        {
            // Returns a SqlDataReader that the caller takes over and must dispose of once reading
            // is done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            
            parameters[1].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader(int rcvId,int entId)
        {
            return GetReader(rcvId,entId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datatable
        /// </summary>	
        /// 
        public static DataRow GetDataRow(int rcvId,string myConnectionString)
        {
            // Looks up by RcvId alone and returns the first row through Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
        /// 获得数据列表datatable 
        /// </summary>	
        /// 
        public static DataSet GetDataSet(int rcvId,string myConnectionString)
        {
            // Looks up by RcvId alone and returns the whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader(int rcvId, string myConnectionString)
        {
            // Reader over the rows with this RcvId; the caller disposes of it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
        {
            // The where text goes through RemoveUnSafeOfSql and is appended as is. A blank result
            // adds no where clause, so the reader covers the whole table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        
		#endregion	
		  


        #region ByKeyField
        #region ByReceiverId
        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader_byReceiverId(int receiverId, string myConnectionString)
        {
            // Reader over every receipt of one ReceiverId, using a parameterised filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId");
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byReceiverId(int receiverId)
        {
            return GetReader_byReceiverId(receiverId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datarows
        /// </summary>	
        /// 
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId, string myConnectionString)
        {
            // Runs through the parameterised GetList overload. It gives null when there is no
            // DataSet or no table, and an empty array when the table has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            DataSet ds = GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds!=null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public DataRow[] GetDataRowS_byReceiverId(int receiverId)
        {
            return GetDataRowS_byReceiverId(receiverId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表dataset
        /// </summary>	
        /// 
        public static DataSet GetDataSet_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;

            // Returns the DataSet from the parameterised GetList as is.
            return GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byReceiverId(int receiverId)
        {
            return GetDataSet_byReceiverId(receiverId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byReceiverId(int receiverId, string myConnectionString)
        {
            // ConvertObjToEntityList needs a non-null array; drs is null only when
            // GetDataRowS_byReceiverId found no table.
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byReceiverId(int receiverId)
        {
            return GetModelList_byReceiverId(receiverId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byReceiverId(int receiverId, string myConnectionString)
        {
            // Deletes every receipt row of this receiver, whatever the message.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
            strSql.Append(" where [ReceiverId]=@ReceiverId ");
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byReceiverId(int receiverId)
        {
            return DeleteAll_byReceiverId(receiverId, ConnectionString);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId)
        {
            // Builds the same delete as DeleteAll_byReceiverId as a CommandInfo without running
            // it, so it can be passed to whatever executes CommandInfo objects.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [ReceiverId]=@ReceiverId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            return new Ixmefen.DBUtility.CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        #endregion
        #region ByReceiverId_ByRcvId
        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader_byReceiverId(int receiverId,int rcvId, string myConnectionString)
        {
            // Reader limited to one receiver and one RcvId, both bound as parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
        public SqlDataReader GetReader_byReceiverId(int receiverId,int rcvId)
        {
            return GetReader_byReceiverId(receiverId,rcvId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datarows
        /// </summary>	
        /// 
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId,int rcvId, string myConnectionString)
        {
            // Both values are bound as parameters and go through the parameterised GetList. Null
            // comes back when no table is returned.
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
           
            parameters[1].Value = rcvId;

            DataSet ds = GetList("[ReceiverId]=@ReceiverId and [RcvId]=@RcvId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds!=null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public DataRow[] GetDataRowS_byReceiverId(int receiverId,int rcvId)
        {
            return GetDataRowS_byReceiverId(receiverId,rcvId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表dataset
        /// </summary>	
        /// 
        public static DataSet GetDataSet_byReceiverId(int receiverId, int rcvId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
           
            parameters[1].Value = rcvId;

            return GetList("[ReceiverId]=@ReceiverId and [RcvId]=@RcvId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byReceiverId(int receiverId, int rcvId)
        {
            return GetDataSet_byReceiverId(receiverId,rcvId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byReceiverId(int receiverId ,int rcvId, string myConnectionString)
        {
            // Maps the rows through ConvertObjToEntityList, which needs the array to be non-null.
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId,rcvId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byReceiverId(int receiverId ,int rcvId)
        {
            return GetModelList_byReceiverId(receiverId,rcvId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byReceiverId(int receiverId,int rcvId, string myConnectionString)
        {
            // Deletes only the row where both ReceiverId and RcvId match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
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
        public bool DeleteAll_byReceiverId(int receiverId,int rcvId)
        {
            return DeleteAll_byReceiverId(receiverId,rcvId, ConnectionString);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId,int rcvId)
        {
            // Unexecuted CommandInfo form of the delete above.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [ReceiverId]=@ReceiverId and [RcvId]=@RcvId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@RcvId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
           
            parameters[1].Value = rcvId;
            return new Ixmefen.DBUtility.CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        #endregion
        #region ByMId
        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader_byMId(int mId, string myConnectionString)
        {
            // Reader over every receipt row of one message, one row per recipient.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [MId]=@MId");
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int)			};
            parameters[0].Value = mId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byMId(int mId)
        {
            return GetReader_byMId(mId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datarows
        /// </summary>	
        /// 
        public static DataRow[] GetDataRowS_byMId(int mId, string myConnectionString)
        {
            // Goes through the parameterised GetList. Null comes back without a table, and an
            // empty array when the message has no receipts.
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int)			};
            parameters[0].Value = mId;

            DataSet ds = GetList("[MId]=@MId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds!=null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public DataRow[] GetDataRowS_byMId(int mId)
        {
            return GetDataRowS_byMId(mId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表dataset
        /// </summary>	
        /// 
        public static DataSet GetDataSet_byMId(int mId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int)			};
            parameters[0].Value = mId;

            return GetList("[MId]=@MId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byMId(int mId)
        {
            return GetDataSet_byMId(mId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byMId(int mId, string myConnectionString)
        {
            // Maps the rows through ConvertObjToEntityList, which needs the array to be non-null.
            DataRow[] drs = GetDataRowS_byMId(mId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byMId(int mId)
        {
            return GetModelList_byMId(mId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byMId(int mId, string myConnectionString)
        {
            // Deletes every receipt of the message, for all recipients.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
            strSql.Append(" where [MId]=@MId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int)			};
            parameters[0].Value = mId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byMId(int mId)
        {
            return DeleteAll_byMId(mId, ConnectionString);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMId(int mId)
        {
            // Unexecuted CommandInfo form of DeleteAll_byMId.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [MId]=@MId ";
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int)			};
            parameters[0].Value = mId;
            return new Ixmefen.DBUtility.CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        #endregion
        #region ByMId_ByReceiverId
        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader_byMId(int mId,int receiverId, string myConnectionString)
        {
            // Reader limited to one message and one receiver, both bound as parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [MId]=@MId and [ReceiverId]=@ReceiverId");
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = mId;
            
            parameters[1].Value = receiverId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byMId(int mId,int receiverId)
        {
            return GetReader_byMId(mId,receiverId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datarows
        /// </summary>	
        /// 
        public static DataRow[] GetDataRowS_byMId(int mId,int receiverId, string myConnectionString)
        {
            // Both values are bound as parameters and go through the parameterised GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = mId;
           
            parameters[1].Value = receiverId;

            DataSet ds = GetList("[MId]=@MId and [ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds!=null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public DataRow[] GetDataRowS_byMId(int mId,int receiverId)
        {
            return GetDataRowS_byMId(mId,receiverId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表dataset
        /// </summary>	
        /// 
        public static DataSet GetDataSet_byMId(int mId, int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = mId;
           
            parameters[1].Value = receiverId;

            return GetList("[MId]=@MId and [ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byMId(int mId, int receiverId)
        {
            return GetDataSet_byMId(mId,receiverId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byMId(int mId ,int receiverId, string myConnectionString)
        {
            // Maps the rows through ConvertObjToEntityList, which needs the array to be non-null.
            DataRow[] drs = GetDataRowS_byMId(mId,receiverId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_byMId(int mId ,int receiverId)
        {
            return GetModelList_byMId(mId,receiverId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byMId(int mId,int receiverId, string myConnectionString)
        {
            // Deletes only this receiver's receipt of the message.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
            strSql.Append(" where [MId]=@MId and [ReceiverId]=@ReceiverId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = mId;
            
            parameters[1].Value = receiverId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byMId(int mId,int receiverId)
        {
            return DeleteAll_byMId(mId,receiverId, ConnectionString);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMId(int mId,int receiverId)
        {
            // Unexecuted CommandInfo form of the delete above.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [MId]=@MId and [ReceiverId]=@ReceiverId ";
			SqlParameter[] parameters = {
					new SqlParameter("@MId", SqlDbType.Int),
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = mId;
           
            parameters[1].Value = receiverId;
            return new Ixmefen.DBUtility.CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        #endregion
        #region BySenderId
        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader_bySenderId(int senderId, string myConnectionString)
        {
            // Reader over every receipt row whose SenderId matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
            strSql.Append(" where [SenderId]=@SenderId");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_bySenderId(int senderId)
        {
            return GetReader_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datarows
        /// </summary>	
        /// 
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
            // Goes through the parameterised GetList; null comes back when no table is returned.
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds!=null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public DataRow[] GetDataRowS_bySenderId(int senderId)
        {
            return GetDataRowS_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表dataset
        /// </summary>	
        /// 
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;

            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_bySenderId(int senderId)
        {
            return GetDataSet_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_bySenderId(int senderId, string myConnectionString)
        {
            // Maps the rows through ConvertObjToEntityList, which needs the array to be non-null.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_bySenderId(int senderId)
        {
            return GetModelList_bySenderId(senderId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
        {
            // Deletes every receipt row sent by this sender.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
            strSql.Append(" where [SenderId]=@SenderId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_bySenderId(int senderId)
        {
            return DeleteAll_bySenderId(senderId, ConnectionString);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
        {
            // Unexecuted CommandInfo form of DeleteAll_bySenderId.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [SenderId]=@SenderId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            return new Ixmefen.DBUtility.CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        #endregion
        #region BySenderId_ByEntId
        /// <summary>
        /// 获得数据列表datareader
        /// </summary>	
        /// 
        public static SqlDataReader GetReader_bySenderId(int senderId, int entId, string myConnectionString)
        {
            // Reader limited to one sender within one EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WMailRcv] ");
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
        public SqlDataReader GetReader_bySenderId(int senderId,int entId)
        {
            return GetReader_bySenderId(senderId,entId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表datarows
        /// </summary>	
        /// 
        public static DataRow[] GetDataRowS_bySenderId(int senderId,int entId, string myConnectionString)
        {
            // Both values are bound as parameters and go through the parameterised GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
           
            parameters[1].Value = entId;

            DataSet ds = GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds!=null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        public DataRow[] GetDataRowS_bySenderId(int senderId,int entId)
        {
            return GetDataRowS_bySenderId(senderId,entId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表dataset
        /// </summary>	
        /// 
        public static DataSet GetDataSet_bySenderId(int senderId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
           
            parameters[1].Value = entId;

            return GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_bySenderId(int senderId, int entId)
        {
            return GetDataSet_bySenderId(senderId,entId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_bySenderId(int senderId ,int entId, string myConnectionString)
        {
            // Maps the rows through ConvertObjToEntityList, which needs the array to be non-null.
            DataRow[] drs = GetDataRowS_bySenderId(senderId,entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetModelList_bySenderId(int senderId ,int entId)
        {
            return GetModelList_bySenderId(senderId,entId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_bySenderId(int senderId,int entId, string myConnectionString)
        {
            // Deletes this sender's receipt rows for one EntId only.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WMailRcv] ");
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
        public bool DeleteAll_bySenderId(int senderId,int entId)
        {
            return DeleteAll_bySenderId(senderId,entId, ConnectionString);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId,int entId)
        {
            // Unexecuted CommandInfo form of the delete above.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [SenderId]=@SenderId and [EntId]=@EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
           
            parameters[1].Value = entId;
            return new Ixmefen.DBUtility.CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        #endregion
        #endregion  ExtensionMethod


        #region Caches

        /// <summary>
        /// Maps rows in array order through ConvertToObj, which reads all receipt columns. An empty
        /// array gives an empty list, and a row missing any of those columns makes the column
        /// lookup throw.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv>();
            Ixmefen.Model.Ixmefen_WMailRcv modelObj = new Ixmefen.Model.Ixmefen_WMailRcv();
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);
                entityList.Add(modelObj);
            }
            return entityList;
        }

         /// <summary>
        ///  已知数据库连接字符串  请更新获得SqlParameter
        /// </summary>
        /// <param name="model"></param>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WMailRcv model)
        {
            // Parameter positions are fixed: the assignments below write by index 0 to 21 in this
            // declared order. The names must also match the @ placeholders of the default insert
            // and update texts.
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@MId", SqlDbType.Int,4),
					new SqlParameter("@Title", SqlDbType.VarChar,500),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@ReceiverId", SqlDbType.Int,4),
					new SqlParameter("@ReceiverName", SqlDbType.VarChar,50),
					new SqlParameter("@ReadTime", SqlDbType.DateTime),
					new SqlParameter("@IsPublic", SqlDbType.Bit,1),
					new SqlParameter("@IsCollect", SqlDbType.Bit,1),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@IsRead", SqlDbType.Bit,1),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,50),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50),
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.RcvId;
            // A RcvId below 1 marks the parameter InputOutput, so a statement that sets @RcvId can
            // hand a value back. Other ids stay input-only.
            if (model.RcvId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput; 
            parameters[1].Value = model.MId;
            parameters[2].Value = model.Title;
            parameters[3].Value = model.MsgContent;
            parameters[4].Value = model.ReceiverId;
            parameters[5].Value = model.ReceiverName;
            // DateTime.MinValue becomes DBNull, so it is stored as NULL. ConvertToObj turns a NULL
            // date back into MinValue, so the two round-trip.
            if (model.ReadTime != DateTime.MinValue)
                parameters[6].Value = model.ReadTime;
            else
                parameters[6].Value = System.DBNull.Value;
            parameters[7].Value = model.IsPublic;
            parameters[8].Value = model.IsCollect;
            parameters[9].Value = model.IsTop;
            parameters[10].Value = model.IsRead;
            parameters[11].Value = model.SenderId;
            parameters[12].Value = model.SenderName;
            // Same MinValue-to-DBNull rule for SentDate.
            if (model.SentDate != DateTime.MinValue)
                parameters[13].Value = model.SentDate;
            else
                parameters[13].Value = System.DBNull.Value;
            parameters[14].Value = model.ColorId;
            parameters[15].Value = model.FileJson;
            parameters[16].Value = model.EntId;
            parameters[17].Value = model.EntName;
            parameters[18].Value = model.MenuId;
            parameters[19].Value = model.KeyFieldValue;
            parameters[20].Value = model.TagId;
            parameters[21].Value = model.AccountId;

            return parameters;
        }

         /// <summary>
        ///  已知数据库连接字符串 可根据model-实体对象生成插入的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or blank input selects the default insert, which lists every column except
            // RcvId and returns the new key through select @@IDENTITY. Any other text is used
            // verbatim and must use the @ names that GetSqlParameter supplies.
            if ((strSQL == null) || (strSQL.Trim() == ""))
                strSQL = @"
 Insert into Ixmefen_WMailRcv ( 
 [MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId] 
) values (
 @MId,@Title,@MsgContent,@ReceiverId,@ReceiverName,@ReadTime,@IsPublic,@IsCollect,@IsTop,@IsRead,@SenderId,@SenderName,@SentDate,@ColorId,@FileJson,@EntId,@EntName,@MenuId,@KeyFieldValue,@TagId,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

         /// <summary>
        ///  已知数据库连接字符串 可根据model-实体对象生成更新的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except RcvId and matches on RcvId and EntId.
            // Because @EntId is both the new value and the condition, this text cannot move a row
            // to another EntId.
            if ((strSQL == null) || (strSQL.Trim() == ""))
                strSQL = @"update Ixmefen_WMailRcv set [MId]=@MId,[Title]=@Title,[MsgContent]=@MsgContent,[ReceiverId]=@ReceiverId,[ReceiverName]=@ReceiverName,
[ReadTime]=@ReadTime,[IsPublic]=@IsPublic,[IsCollect]=@IsCollect,[IsTop]=@IsTop,[IsRead]=@IsRead,
[SenderId]=@SenderId,[SenderName]=@SenderName,[SentDate]=@SentDate,[ColorId]=@ColorId,[FileJson]=@FileJson,
[EntId]=@EntId,[EntName]=@EntName,[MenuId]=@MenuId,[KeyFieldValue]=@KeyFieldValue,[TagId]=@TagId,
[AccountId]=@AccountId
 where [RcvId]=@RcvId and [EntId]=@EntId";
            return new StringBuilder(strSQL);
        }


         /// <summary>
        /// 插入一行的操作语句以及参数组
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WMailRcv modelObj,string strInsertSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Wraps the insert in a one-element list. Unlike the update and delete command
            // builders, no EffentNextType argument is passed.
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// 更新的操作语句以及参数组
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WMailRcv modelObj,string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Wraps the update in a one-element list, passing EffentNextType.WhenHaveContine.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }

         /// <summary>
        /// 已知数据表连接字符串  获得数据表插入的带参数的 SqlCommand
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_WMailRcv model)
        {
            // AddParameters must run first, because SetParameters writes by index 0 to 21 into the
            // collection that AddParameters rebuilds. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        
        /// <summary>
        /// 已知数据表连接字符串  获得数据表插入的带参数的 SqlCommand 根据继承 addparameter循环赋值
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_WMailRcv model)
        {
            // A null command is replaced by a new one, which the caller sees through ref. The
            // parameter list is cleared so the 22 parameters below sit at indices 0 to 21.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@RcvId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@MId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Title",SqlDbType.VarChar,500));
            cmd.Parameters.Add(new SqlParameter("@MsgContent",SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@ReceiverId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ReceiverName",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@ReadTime",SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsPublic",SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsCollect",SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsTop",SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsRead",SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@SenderId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SenderName",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@SentDate",SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ColorId",SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@FileJson",SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@EntId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@EntName",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@MenuId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@KeyFieldValue",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@TagId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AccountId",SqlDbType.Int,4));
            return true;
        }
        
        /// <summary>
        /// 已知数据表连接字符串  获得数据表插入的带参数的 SqlCommand 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd ,ref Ixmefen.Model.Ixmefen_WMailRcv model)
        {
            // Unlike GetSqlParameter, RcvId stays an input parameter here whatever its value.
            cmd.Parameters[0].Value = model.RcvId;
            cmd.Parameters[1].Value = model.MId;
            cmd.Parameters[2].Value = model.Title;
            cmd.Parameters[3].Value = model.MsgContent;
            cmd.Parameters[4].Value = model.ReceiverId;
            cmd.Parameters[5].Value = model.ReceiverName;
            // MinValue dates become DBNull, as in GetSqlParameter; SentDate follows the same rule
            // below.
            if (model.ReadTime != DateTime.MinValue)
                cmd.Parameters[6].Value = model.ReadTime;
            else
                cmd.Parameters[6].Value = System.DBNull.Value; 
            cmd.Parameters[7].Value = model.IsPublic;
            cmd.Parameters[8].Value = model.IsCollect;
            cmd.Parameters[9].Value = model.IsTop;
            cmd.Parameters[10].Value = model.IsRead;
            cmd.Parameters[11].Value = model.SenderId;
            cmd.Parameters[12].Value = model.SenderName;
            if (model.SentDate != DateTime.MinValue)
                cmd.Parameters[13].Value = model.SentDate;
            else
                cmd.Parameters[13].Value = System.DBNull.Value; 
            cmd.Parameters[14].Value = model.ColorId;
            cmd.Parameters[15].Value = model.FileJson;
            cmd.Parameters[16].Value = model.EntId;
            cmd.Parameters[17].Value = model.EntName;
            cmd.Parameters[18].Value = model.MenuId;
            cmd.Parameters[19].Value = model.KeyFieldValue;
            cmd.Parameters[20].Value = model.TagId;
            cmd.Parameters[21].Value = model.AccountId;
            return true;
        }


        /// <summary>
        /// 删除的操作语句以及参数组
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rcvId,int entId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Wraps the two-key delete command in a one-element list.
            cmdList.Add(GetCommandInfo_Delete(rcvId,entId));
            return cmdList;
        }

        /// <summary>
        /// 删除的操作语句以及参数组
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rcvId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Wraps the RcvId-only delete command in a one-element list.
            cmdList.Add(GetCommandInfo_Delete(rcvId));
            return cmdList;
        }

        /// <summary>
        /// 插入一行的操作语句
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WMailRcv modelObj, string strInsertSQL)
        {
            // Builds the insert command with the same text and parameters that Add uses, without
            // running it.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 更新的操作语句
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WMailRcv modelObj, string strUpdateSQL)
        {
            // Builds the update command with the same text and parameters that Update uses,
            // without running it.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }


        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int rcvId,int entId)
        {    
            // Unexecuted delete that requires both RcvId and EntId to match.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [RcvId]=@RcvId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = rcvId;
            
            parameters[1].Value = entId; 
            return new CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 删除的操作语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int rcvId)
        {    
            // Unexecuted delete matching RcvId alone.
            string strSql="delete  From [Ixmefen_WMailRcv]  where [RcvId]=@RcvId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
            parameters[0].Value = rcvId;
            return new CommandInfo(strSql,parameters,EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 从缓存中得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WMailRcv GetIxmefen_WMailRcvModel(int rcvId, int entId)
        {
            // Reads from the cached copy of the table through Get_Ixmefen_WMailRcv_byKeyField, not
            // from the database. A missing row reaches ConvertToObj as null and gives null.
            return ConvertToObj(Get_Ixmefen_WMailRcv_byKeyField(rcvId, entId));
        }

        /// <summary>
        /// 从缓存中得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WMailRcv GetIxmefen_WMailRcvModel(int rcvId)
        {
            // Same cached lookup by RcvId alone.
            return ConvertToObj(Get_Ixmefen_WMailRcv_byKeyField(rcvId));
        }

        /// <summary>
        /// 获得缓存中的全部数据，缓存不存在时从数据库读取并写入缓存
        /// </summary>
        public static DataTable GetAll_Ixmefen_WMailRcv()
        {
            // The cache key /Ixmefen_WMailRcv holds the whole table. On a miss, every row is read
            // with the default connection, stored through AddIntoCache and returned. All
            // cache-based lookups below go through here.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_WMailRcv");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RcvId],[MId],[Title],[MsgContent],[ReceiverId],[ReceiverName],[ReadTime],[IsPublic],[IsCollect],[IsTop],[IsRead],[SenderId],[SenderName],[SentDate],[ColorId],[FileJson],[EntId],[EntName],[MenuId],[KeyFieldValue],[TagId],[AccountId]   FROM [Ixmefen_WMailRcv] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_WMailRcv", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 根据主键从缓存中获取一行数据
        /// </summary>
        public static DataRow Get_Ixmefen_WMailRcv_byKeyField(int rcvId, int entId)
        {
            DataTable dt = GetAll_Ixmefen_WMailRcv();
            if (dt == null)
                return null;
            // This is a DataTable.Select filter, not SQL. RcvId is compared with the id written as
            // quoted text, and EntId as a number, for example RcvId='15'  and EntId=3. Only the
            // first match is returned, and none gives null.
            DataRow[] drs = dt.Select("RcvId='" + rcvId.ToString().Trim() + "'  and EntId=" + entId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据主键从缓存中获取一行数据
        /// </summary>
        public static DataRow Get_Ixmefen_WMailRcv_byKeyField(int rcvId)
        {
            DataTable dt = GetAll_Ixmefen_WMailRcv();
            if (dt == null)
                return null;
            // Same cached filter on RcvId alone; only the first match is returned.
            DataRow[] drs = dt.Select("RcvId='" + rcvId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据条件从缓存中获取数据行
        /// </summary>
        public static DataRow[] Get_Ixmefen_WMailRcv_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable filter expression run against the cached rows, passed first
            // through RemoveUnSafeOfSql. A null table gives null.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_WMailRcv();
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_ByWhere(string strWhere)
        {
            // The filter goes through RemoveUnSafeOfSql here and once more inside
            // Get_Ixmefen_WMailRcv_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_WMailRcv_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataRow[] Get_Ixmefen_WMailRcv_byReceiverId(int receiverId)
        {
            // Builds the cached filter from the int, for example [ReceiverId]=42.
            return Get_Ixmefen_WMailRcv_BystrWhere("[ReceiverId]=" + receiverId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_ByReceiverId(int receiverId)
        {
            DataRow[] drs = Get_Ixmefen_WMailRcv_byReceiverId(receiverId);
            // Maps the cached rows through ConvertObjToEntityList.
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByReceiverId(int receiverId)
        {
            DataTable dtAll = GetAll_Ixmefen_WMailRcv();
            // Clone copies only the schema, and ImportRow then copies each matching row into the
            // new table. Edits to the returned table therefore leave the cached rows unchanged.
            DataTable dt = dtAll.Clone();
            DataRow[] drs = dtAll.Select("[ReceiverId]=" + receiverId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        public static DataRow[] Get_Ixmefen_WMailRcv_byReceiverId(int receiverId, int rcvId)
        {
            // Cached filter on both values, for example [ReceiverId]=42 and [RcvId]=7.
            return Get_Ixmefen_WMailRcv_BystrWhere("[ReceiverId]=" + receiverId + " and [RcvId]=" + rcvId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_ByReceiverId(int receiverId, int rcvId)
        {
            DataRow[] drs = Get_Ixmefen_WMailRcv_byReceiverId(receiverId, rcvId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByReceiverId(int receiverId, int rcvId)
        {
            DataTable dtAll = GetAll_Ixmefen_WMailRcv();
            DataTable dt = dtAll.Clone();
            // Copies the rows matching both receiver and RcvId from the cached table into a new
            // table with the same schema.
            DataRow[] drs = dtAll.Select("[ReceiverId]=" + receiverId + " and [RcvId]=" + rcvId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        public static DataRow[] Get_Ixmefen_WMailRcv_byMId(int mId)
        {
            // Cached filter on MId, returning every recipient's receipt of that message.
            return Get_Ixmefen_WMailRcv_BystrWhere("[MId]=" + mId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_ByMId(int mId)
        {
            DataRow[] drs = Get_Ixmefen_WMailRcv_byMId(mId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByMId(int mId)
        {
            DataTable dtAll = GetAll_Ixmefen_WMailRcv();
            DataTable dt = dtAll.Clone();
            // Copies every cached receipt of the message into a separate table.
            DataRow[] drs = dtAll.Select("[MId]=" + mId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        public static DataRow[] Get_Ixmefen_WMailRcv_byMId(int mId, int receiverId)
        {
            // Cached filter on message and receiver together.
            return Get_Ixmefen_WMailRcv_BystrWhere("[MId]=" + mId + " and [ReceiverId]=" + receiverId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_ByMId(int mId, int receiverId)
        {
            DataRow[] drs = Get_Ixmefen_WMailRcv_byMId(mId, receiverId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByMId(int mId, int receiverId)
        {
            DataTable dtAll = GetAll_Ixmefen_WMailRcv();
            DataTable dt = dtAll.Clone();
            // Copies this receiver's cached receipt rows of the message into a separate table.
            DataRow[] drs = dtAll.Select("[MId]=" + mId + " and [ReceiverId]=" + receiverId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        public static DataRow[] Get_Ixmefen_WMailRcv_bySenderId(int senderId)
        {
            // Cached filter on SenderId.
            return Get_Ixmefen_WMailRcv_BystrWhere("[SenderId]=" + senderId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_BySenderId(int senderId)
        {
            DataRow[] drs = Get_Ixmefen_WMailRcv_bySenderId(senderId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            DataTable dtAll = GetAll_Ixmefen_WMailRcv();
            DataTable dt = dtAll.Clone();
            // Copies the sender's cached rows into a separate table.
            DataRow[] drs = dtAll.Select("[SenderId]=" + senderId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        public static DataRow[] Get_Ixmefen_WMailRcv_bySenderId(int senderId, int entId)
        {
            // Cached filter on sender within one EntId.
            return Get_Ixmefen_WMailRcv_BystrWhere("[SenderId]=" + senderId + " and [EntId]=" + entId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WMailRcv> GetAllModel_BySenderId(int senderId, int entId)
        {
            DataRow[] drs = Get_Ixmefen_WMailRcv_bySenderId(senderId, entId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_BySenderId(int senderId, int entId)
        {
            DataTable dtAll = GetAll_Ixmefen_WMailRcv();
            DataTable dt = dtAll.Clone();
            // Copies the sender's cached rows for one EntId into a separate table.
            DataRow[] drs = dtAll.Select("[SenderId]=" + senderId + " and [EntId]=" + entId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }
		#endregion  BasicMethod

        #region 编写的方法

        /// <summary>
        /// Maps a full receipt row into a model. Ints, bools and dates are read as text and
        /// converted by TypeConverter, strings are trimmed, and NULL dates become
        /// DateTime.MinValue. It serves ConvertObjToEntityList and the database and cached GetModel
        /// lookups, and a null row gives null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WMailRcv ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_WMailRcv modelObj = new Ixmefen.Model.Ixmefen_WMailRcv();
            if (dr != null)
            {
                // KeyField is read by name, so the row must contain an RcvId column, as do the
                // other named columns below.
                modelObj.RcvId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                modelObj.MId = TypeConverter.StrToInt(dr["MId"].ToString().Trim());
                modelObj.Title = dr["Title"].ToString().Trim();
                modelObj.MsgContent = dr["MsgContent"].ToString().Trim();
                modelObj.ReceiverId = TypeConverter.StrToInt(dr["ReceiverId"].ToString().Trim());
                modelObj.ReceiverName = dr["ReceiverName"].ToString().Trim();
                // An empty ReadTime, as from a NULL, falls back to DateTime.MinValue, which
                // GetSqlParameter later writes back as NULL.
                modelObj.ReadTime = TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(), DateTime.MinValue);
                modelObj.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                modelObj.IsCollect = TypeConverter.StrToBool(dr["IsCollect"].ToString().Trim());
                modelObj.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                modelObj.IsRead = TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
                modelObj.SenderId = TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
                modelObj.SenderName = dr["SenderName"].ToString().Trim();
                modelObj.SentDate = TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                modelObj.FileJson = dr["FileJson"].ToString().Trim();
                modelObj.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                modelObj.EntName = dr["EntName"].ToString().Trim();
                modelObj.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                modelObj.KeyFieldValue = dr["KeyFieldValue"].ToString().Trim();
                modelObj.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                
                
                return modelObj;
            }
            else
            {
                return null;
            }
        }




        #endregion 编写的方法
    }
}
