/*
 * Reads and writes rows of the Ixmefen_MessageReceiver table through three paths that share the
 * same row-to-model mapping. Inbox screens call stored procedures for pages, pinned lists and
 * new-message counts. Single-row flags are changed with direct SQL keyed on ReceiverId and MsgId.
 * Generic add, update, delete, list and paging methods take an optional connection string: a null
 * or empty one sends each call to DbHelperSQL's default-connection overload, and the instance
 * methods pass the ConnectionString field. A full copy of the table is cached in memory and
 * filtered with DataTable.Select. ConvertToObj and ConvertObjToEntityList turn rows into models,
 * and GetSqlParameter supplies the named parameters that the insert and update texts bind to.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;//Please add references
namespace Ixmefen.DAL
{
	/// <summary>
	/// 消息接收者(Ixmefen_MessageReceiver)数据访问类
	/// </summary>
	public class Ixmefen_MessageReceiver
	{
		#region  BasicMethod

		/// <summary>
		/// Appended after the WHERE clause by the first Query overload, so both of its branches
		/// return rows in ascending RcvId order. The keyset paging in its later-page branch depends
		/// on this order matching the inner TOP selection.
		/// </summary>
		public const string OrderByStr = " order by [RcvId] ";
		/// <summary>
		/// Primary key column name. ConvertToObj reads the id with it, GetMaxId is given it, and
		/// the paging subqueries are built from it, so it has to name the same column as the
		/// literal [RcvId] used in the hand-written SQL.
		/// </summary>
		public const string KeyField = "RcvId";
		/// <summary>
		/// Passed to DbHelperSQL helpers such as GetMaxId, Exists and Query_page, and combined with
		/// a leading slash to form the cache key of the in-memory table copy.
		/// </summary>
		public const string TableName = "Ixmefen_MessageReceiver";

		/// <summary>
        /// 分页获取数据列表
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetPageList(int UserId, int EntId, int PageIndex, int PageSize)
        {
            // The short overload fixes both IsFlow and IsOther to false and forwards the rest
            // unchanged, so it fetches the same page as the full overload called with two false
            // flags.
            return GetPageList(false, false,UserId, EntId, PageIndex, PageSize);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetPageList(bool IsFlow, bool IsOther, int UserId, int EntId, int PageIndex, int PageSize)
        {
            // Ids below 1 are rejected before any database work. The caller gets null, which is
            // also what an empty page returns, so a null result does not tell an invalid user
            // apart from a user with no messages.
            if (UserId < 1)
                return null;
            // The procedure binds these by name, but the values are filled in by index just below,
            // so the array order and the index assignments have to change together or values land
            // in the wrong parameters.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@PageIndex", SqlDbType.Int,4),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
                    new SqlParameter("@IsFlow",SqlDbType.Bit),
                    new SqlParameter("@IsOther",SqlDbType.Bit)
                                        
			};
            parameters[0].Value = UserId;
            parameters[1].Value = EntId;
            parameters[2].Value = PageIndex;
            parameters[3].Value = PageSize;
            parameters[4].Value = IsFlow;
            parameters[5].Value = IsOther;
            // The third argument is the user id as text, the same form every list procedure in
            // this class uses. Any other data access in this class uses the connection string
            // instead.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_MessageR_GetList", parameters,UserId.ToString());
            // A missing DataSet, a missing table or a table with zero rows all give null rather
            // than an empty list. Callers must null-check before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the first table in table order, which
            // keeps the order the procedure produced when the rows become models.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 按消息置顶时间获取消息列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetTopMsgList(bool IsFlow, bool IsOther, int UserId, int EntId)
        {
            // Same guard and null-on-empty rule as GetPageList. No page index or size is sent, so
            // the procedure alone decides how many pinned rows come back.
            if (UserId < 1)
                return null;
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@IsFlow",SqlDbType.Bit),
                    new SqlParameter("@IsOther",SqlDbType.Bit)
                                        
			};
            parameters[0].Value = UserId;
            parameters[1].Value = EntId;
            parameters[2].Value = IsFlow;
            parameters[3].Value = IsOther;
            // Uses its own procedure but the same user-id-as-text third argument as GetPageList,
            // and the same single-table result mapping.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_MessageR_GetTopMsg", parameters, UserId.ToString());
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 部分刷新时获取消息数量
        /// </summary>
        public static int GetNewMsgCount(bool IsFlow, bool IsOther, int UserId, int EntId, int MinMsgId)
        {
            // Returns 0 both for an invalid user id and when the procedure yields no scalar.
            // Callers cannot tell "nothing new" from "nothing asked" by the value alone.
            if (UserId < 1)
                return 0;
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@IsFlow",SqlDbType.Bit),
                    new SqlParameter("@IsOther",SqlDbType.Bit),
                     new SqlParameter("@MinMsgId",SqlDbType.Int,4)
                                        
			};
            parameters[0].Value = UserId;
            parameters[1].Value = EntId;
            parameters[2].Value = IsFlow;
            parameters[3].Value = IsOther;
            // MinMsgId goes to the procedure exactly as given. No range or sign check happens
            // here, so 0 or a negative value is passed through.
            parameters[4].Value = MinMsgId;

            // Unlike the list procedures, this scalar call is given the connection string read
            // from ConnectString, not the user id text.
            object obj = DbHelperSQL.RunProcedure_ExecuteScalar("IxmefenRun_MessageR_GetNewCount", parameters,ConnectString.GetConnectionString_ByWebConfig());
            // A non-null scalar is converted with TypeConverter.ObjectToInt. For example, a boxed
            // 5 from the procedure returns 5, and a null scalar falls through to the final 0.
            if (obj != null)
                return TypeConverter.ObjectToInt(obj);

            return 0;
        }
        /// <summary>
        /// 删除单条消息
        /// </summary>
        public static bool DeleteMsg(int msgId,int ReceiverId)
        {
            // Only ReceiverId is validated. msgId is sent as is, and a value matching no row
            // simply deletes nothing while the helper's result is passed back.
            if (ReceiverId < 1)
                return false;
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [Ixmefen_MessageReceiver] ");

            // Both columns are in the filter, so only this receiver's row for the message is
            // removed. Rows for the same MsgId held by other receivers stay in the table.
            strSql.Append(" where [ReceiverId]=@ReceiverId and  [msgId]=@msgId  ");

            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@msgId", SqlDbType.Int)
                                        
			};
            parameters[0].Value = ReceiverId;
            parameters[1].Value = msgId;


            // The boolean comes straight from DbHelperSQL.ExecuteNonQuery on the web-config
            // connection string, so its meaning is whatever that helper reports for the affected
            // rows.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 消息置顶或取消置顶
        /// </summary>
        public static bool SetTop(int msgId, int ReceiverId, bool IsTop)
        {
            // A ReceiverId below 1 returns false at once, without opening a connection. The same
            // guard opens SetProcessed, SetRead and SetColor.
            if (ReceiverId < 1)
                return false;
            StringBuilder strSql = new StringBuilder();

            strSql.Append("UPDATE [Ixmefen_MessageReceiver] ");

            // The flag becomes the literal 1 or 0 inside the statement text, so the stored IsTop
            // comes from this string. For example, IsTop=true produces SET [IsTop] = 1 followed by
            // the WHERE clause.
            strSql.Append(" SET [IsTop] = " + (IsTop == true ? "1" : "0") + " where [ReceiverId]=@ReceiverId and  [msgId]=@msgId  ");

            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@msgId", SqlDbType.Int),
					new SqlParameter("@IsTop", SqlDbType.Bit)
                                        
			};
            parameters[0].Value = ReceiverId;
            parameters[1].Value = msgId;
            parameters[2].Value = IsTop;

            // Runs against the web-config connection string, as all the per-row flag setters do,
            // regardless of any instance ConnectionString.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 设为已办理
        /// </summary>
        public static bool SetProcessed(int msgId, int ReceiverId, bool IsProcessed)
        {
             // Same ReceiverId guard as the other flag setters. A false result here means the call
             // was refused before reaching the database.
             if (ReceiverId < 1)
                return false;
            StringBuilder strSql = new StringBuilder();

            strSql.Append("UPDATE [Ixmefen_MessageReceiver] ");

            // ProcessTime is set to the server's getdate() on every call, whether the flag is
            // being set or cleared. Clearing IsProcessed therefore moves the timestamp as well.
            strSql.Append(" SET [IsProcessed] =  " + (IsProcessed == true ? "1" : "0") + " ,[ProcessTime]=getdate() where [ReceiverId]=@ReceiverId and  [msgId]=@msgId  ");

            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@msgId", SqlDbType.Int),
					new SqlParameter("@IsProcessed", SqlDbType.Bit)
                                        
			};
            parameters[0].Value = ReceiverId;
            parameters[1].Value = msgId;
            parameters[2].Value = IsProcessed;

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 设为已读
        /// </summary>
        public static bool SetRead(int msgId, int ReceiverId, bool IsRead)
        {
            if (ReceiverId < 1)
                return false;
            StringBuilder strSql = new StringBuilder();

            strSql.Append("UPDATE [Ixmefen_MessageReceiver] ");

            // ReadTime is refreshed by getdate() on each call, including calls that set IsRead
            // back to 0. Reading time therefore records the last change, not the first read.
            strSql.Append(" SET [IsRead] = " + (IsRead == true ? "1" : "0") + ",[ReadTime]=getdate() where [ReceiverId]=@ReceiverId and  [MsgId]=@msgId  ");

            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@msgId", SqlDbType.Int)
                                        
			};
            parameters[0].Value = ReceiverId;
            parameters[1].Value = msgId;
            
            // Only the two key values are bound as parameters. The flag itself is already inside
            // the statement text built above.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 设置颜色
        /// </summary>
        public static bool SetColor(int msgId, int ReceiverId, int colorId)
        {
            // Rejects ReceiverId below 1 with false. colorId has no check here.
            if (ReceiverId < 1)
                return false;
            StringBuilder strSql = new StringBuilder();

            strSql.Append("UPDATE [Ixmefen_MessageReceiver] ");

            // colorId is an int, so the concatenated text is digits with an optional minus sign.
            // For example, colorId 3 gives SET [ColorId] = 3. GetSqlParameter declares ColorId as
            // TinyInt, whose range is 0 to 255.
            strSql.Append(" SET [ColorId] = " + colorId + " where [ReceiverId]=@ReceiverId and  [msgId]=@msgId  ");

            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@msgId", SqlDbType.Int)
                                        
			};
            parameters[0].Value = ReceiverId;
            parameters[1].Value = msgId;

            // Returns the helper's boolean for the update on the web-config connection string.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }
        /// <summary>
        /// 获取消息的第一个时间，消息数，消息内容
        /// </summary>
        public static Ixmefen.Model.HomePage GetMsgForFirstTime(bool IsFlow, bool IsOther, int UserId, int EntId, int PageIndex, int PageSize)
        {
            // The HomePage object is created before the guard, but an invalid user still gets
            // null, not an empty HomePage.
            Ixmefen.Model.HomePage mode = new Ixmefen.Model.HomePage();
            if (UserId < 1)
                return null;
            // These names carry a 2 suffix, unlike GetPageList, and must match this procedure's
            // own parameter names. Values are again assigned by index, so order matters.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId2", SqlDbType.Int,4),
                    new SqlParameter("@EntId2", SqlDbType.Int,4),
					new SqlParameter("@PageIndex2", SqlDbType.Int,4),
					new SqlParameter("@PageSize2", SqlDbType.Int,4),
                    new SqlParameter("@IsFlow2",SqlDbType.Bit),
                    new SqlParameter("@IsOther2",SqlDbType.Bit)
                                        
			};
            parameters[0].Value = UserId;
            parameters[1].Value = EntId;
            parameters[2].Value = PageIndex;
            parameters[3].Value = PageSize;
            parameters[4].Value = IsFlow;
            parameters[5].Value = IsOther;
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_MessageR_GetMsgForFirstTime", parameters, UserId.ToString());
            // Needs at least three result tables: the message page, the pinned list and the count.
            // Fewer gives null. Empty list tables are accepted here and become empty lists, unlike
            // GetPageList, which returns null for no rows.
            if (ds == null || ds.Tables.Count < 3 )
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            // Reuses the shared row mapper, so each row must carry every column ConvertToObj
            // reads.
            mode.MsgList = ConvertObjToEntityList(ref drs);

            drs = ds.Tables[1].Select();
            // The same mapper runs on the second table. A procedure change that drops a column
            // from either list breaks this mapping.
            mode.TopMsgList = ConvertObjToEntityList(ref drs);
            // The count is the first cell of the third table, turned into text and parsed with
            // StrToInt. This assumes that table has at least one row. For example, a cell holding
            // 12 sets MsgCount to 12.
            mode.MsgCount = TypeConverter.StrToInt(ds.Tables[2].Rows[0][0].ToString());
            
            return mode;
        }


         /// <summary>
        /// 设置某条短消息为已经处理
        /// </summary>
        public static bool SetIsProcessed(int UserId,int MsgId)
        {
            // Only the user id is validated. MsgId goes to the procedure unchecked.
            if (UserId < 1)
                return false;
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@MsgId", SqlDbType.Int,4)
                    
			};
            parameters[0].Value = UserId;
            parameters[1].Value = MsgId;
            int ReturnCode = 0;
             // RunProcedure reports through both an out argument and a return value, and both are
             // written into ReturnCode with the return value last.
             ReturnCode = DbHelperSQL.RunProcedure("IxmefenRun_MessageR_SetProcessed", parameters,out ReturnCode);
             // The method returns true whenever the procedure call completes. Only a UserId below
             // 1 produces false.
             return true;
   
        }

         /// <summary>
        /// 根据工作流的prcsId来设置对应的消息已经办理完毕
        /// </summary>
        public static bool SetIsProcessedByPrcsId(int UserId, int PrcsId)
        {
            // Same pattern as SetIsProcessed, but keyed by the workflow PrcsId, so it marks
            // whichever rows that procedure associates with the id.
            if (UserId < 1)
                return false;
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@PrcsId", SqlDbType.Int,4)
                    
			};
            parameters[0].Value = UserId;
            parameters[1].Value = PrcsId;
            int ReturnCode = 0;
             // As above, the procedure's out value and return value both go into ReturnCode. The
             // caller sees only the true that follows.
             ReturnCode = DbHelperSQL.RunProcedure("IxmefenRun_MessageR_SetProcessedByPrcsId", parameters,out ReturnCode);
             return true;
   
        }

        /// <summary>
        /// 获取单个消息的对象
        /// </summary>
        public static Ixmefen.Model.MsgCommon GetMsgEntData(int msgId, int userId, int entId, int keyId)
        {
            // No id is validated here. msgId, userId, entId and keyId all go to the procedure as
            // given, and the user id text is the third argument as in the list calls.
            SqlParameter[] parameters = {
					new SqlParameter("@msgId", SqlDbType.Int,4),
                    new SqlParameter("@userId", SqlDbType.Int,4),
                    new SqlParameter("@entId", SqlDbType.Int,4),
                    new SqlParameter("@keyId", SqlDbType.Int,4)
                    
			};
            parameters[0].Value = msgId;
            parameters[1].Value = userId;
            parameters[2].Value = entId;
            parameters[3].Value = keyId;

            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_MessageR_GetObjBrowse", parameters, userId.ToString());
            // Any empty result gives null, so callers must check before reading fields.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Only the first row is used, even if the procedure returns several.
            DataRow row = ds.Tables[0].Rows[0];

            // Builds a MsgCommon rather than the table model, and reads Title and TagId, which
            // none of this class's table column lists include. These columns therefore have to
            // come from the procedure's own result shape.
            Ixmefen.Model.MsgCommon mode = new Ixmefen.Model.MsgCommon();
            mode.RcvId = TypeConverter.StrToInt(row[KeyField].ToString().Trim());
            mode.MsgId = TypeConverter.StrToInt(row["MsgId"].ToString().Trim());
            mode.Title = row["Title"].ToString().Trim();
            mode.MsgContent = row["MsgContent"].ToString().Trim();
            mode.TagId = TypeConverter.StrToInt(row["TagId"].ToString().Trim());
            mode.FileJson = row["FileJson"].ToString().Trim();

            return mode;
        }


        #region 2.0


		/// <summary>
		/// Holds the connection string for every instance method in the later region. The
		/// parameterless constructor leaves it empty, which makes each forwarded static call take
		/// its default-connection branch.
		/// </summary>
		public string ConnectionString="";
		/// <summary>
		/// 构造函数
		/// </summary>
		public Ixmefen_MessageReceiver()
		{
			// An empty string, not null, is stored. The static methods treat both alike and use
			// DbHelperSQL's default connection.
			ConnectionString="";
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public Ixmefen_MessageReceiver(string connectionString)
		{
			// Whatever is passed here is handed unchanged to each static method on every instance
			// call. A null or empty value falls back to the default connection.
			ConnectionString=connectionString;
		}


		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// A non-empty string selects the overload that takes a connection string, and null or
			// empty uses the helper's default. Most static methods in this class repeat this exact
			// test.
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); 
			else
				return DbHelperSQL.GetMaxId(KeyField, TableName); 
		}

		/// <summary>
		/// 按条件查询
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Selects every listed column and counts the returned rows in memory. The cost
			// therefore grows with the number of matching rows rather than being a server-side
			// COUNT.
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]  from [Ixmefen_MessageReceiver]");

			// The caller's WHERE text passes through RemoveUnSafeOfSql first. If the result trims
			// to empty, no WHERE clause is added and every row in the table is counted.
			strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere); if(strWhere.Trim()!="") 
			{
				strSql.Append(" where "+strWhere);
			}
						DataSet ds=null;
			if (myConnectionString!=null && myConnectionString!="")
				ds=DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				ds=DbHelperSQL.Query(strSql.ToString());

			// Reads the first table of the returned DataSet directly, so this expects the helper
			// to return a DataSet with at least one table.
			return ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 是否存在
		/// </summary>
		public static bool Exists(int rcvId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) with a parameterised RcvId. The helper turns the count into the boolean, so
			// any matching row makes this true.
			strSql.Append("select count(1) from [Ixmefen_MessageReceiver]");
			strSql.Append(" where [RcvId]=@RcvId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)
				};
			parameters[0].Value = rcvId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在（基于ORM思想，该版本中自动构建该函数的时候列类型是非字符型）
		/// </summary>
		public static bool Exists(bool isInt,string fieldName, string fieldValue, string myConnectionString)
		{
			// The column name and its value go through separate cleaners because the helper
			// receives them as plain strings. isInt is forwarded unchanged to the helper together
			// with TableName.
			fieldName=GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName,myConnectionString);
			else
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
		}
		/// <summary>
		/// 是否存在一条记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
			// The WHERE text is cleaned, and then the check always runs on the web-config
			// connection string. No per-instance or per-call connection can be chosen with this
			// overload.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			return DbHelperSQL.Exists(strWhere, Ixmefen_MessageReceiver.TableName, ConnectString.GetConnectionString_ByWebConfig());
		}//Has Many Methods

		#region 多个事务下的操作方法

		/// <summary>
		/// 数据表对象到实体类
		/// </summary>
		public static Ixmefen.Model.Ixmefen_MessageReceiver ConvertToObj(DataRow dr)
		{ 
			// A model is created up front but returned only for a non-null row. A null row yields
			// null, which lets the cached lookups pass a missing row straight through.
			Ixmefen.Model.Ixmefen_MessageReceiver model=new Ixmefen.Model.Ixmefen_MessageReceiver();
			if (dr!=null)
			{
				 // Each column is read through ToString().Trim(), so a database NULL becomes the
				 // empty string before conversion, and text fields come back as an empty string
				 // rather than null. The row must carry all 31 columns read here, because the
				 // DataRow indexer throws for a column it does not have.
				 model.RcvId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
model.MsgId=TypeConverter.StrToInt(dr["MsgId"].ToString().Trim());
model.MsgContent=dr["MsgContent"].ToString().Trim();
model.ReceiverId=TypeConverter.StrToInt(dr["ReceiverId"].ToString().Trim());
model.ReceiverName=dr["ReceiverName"].ToString().Trim();
model.IsPublic=TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
model.IsCollect=TypeConverter.StrToBool(dr["IsCollect"].ToString().Trim());
model.IsTop=TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
model.IsRead=TypeConverter.StrToBool(dr["IsRead"].ToString().Trim());
model.IsProcessed=TypeConverter.StrToBool(dr["IsProcessed"].ToString().Trim());
// Dates fall back to DateTime.MinValue when empty or unparsable. GetSqlParameter sends MinValue
// back as DBNull, so a NULL ReadTime survives a read-then-update round trip unchanged.
model.ReadTime=TypeConverter.StrToDateTime(dr["ReadTime"].ToString().Trim(),DateTime.MinValue);
model.ProcessTime=TypeConverter.StrToDateTime(dr["ProcessTime"].ToString().Trim(),DateTime.MinValue);
model.SenderAvatar=dr["SenderAvatar"].ToString().Trim();
model.SenderId=TypeConverter.StrToInt(dr["SenderId"].ToString().Trim());
model.SenderName=dr["SenderName"].ToString().Trim();
model.SentDate=TypeConverter.StrToDateTime(dr["SentDate"].ToString().Trim(),DateTime.MinValue);
model.KeyFieldValue=dr["KeyFieldValue"].ToString().Trim();
model.EntName=dr["EntName"].ToString().Trim();
model.ShowEditBtn=TypeConverter.StrToBool(dr["ShowEditBtn"].ToString().Trim());
model.IsFlow=TypeConverter.StrToBool(dr["IsFlow"].ToString().Trim());
model.IsMain=TypeConverter.StrToBool(dr["IsMain"].ToString().Trim());
model.FlowId=TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
model.NodeId=TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
model.RunId=TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
model.PrcsId=TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
model.MenuId=TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
model.ColorId=TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
model.FileJson=dr["FileJson"].ToString().Trim();
model.IsNote=TypeConverter.StrToBool(dr["IsNote"].ToString().Trim());
model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());


				// Return is reached only after all 31 assignments, so a conversion exception part
				// way through leaves the caller with no model at all.
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 数据表对象数组转实体对象集合
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> ConvertObjToEntityList(ref DataRow[] drs)
		{
            // Expects a non-null array. An empty one gives an empty list, not null, which differs
            // from the null that GetPageList and GetModelList return for no rows.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver>();
			Ixmefen.Model.Ixmefen_MessageReceiver model;
			// Rows are converted in array order, so the list keeps the order the DataTable or
			// query produced. Each element is a fresh model.
			for (int n=0;n<drs.Length;n++)
			{
				model=ConvertToObj(drs[n]);
				modelList.Add(model);
			}
			return modelList;
		}

		/// <summary>
		/// 实体类对象转参数对象数组
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MessageReceiver model)
		{
			// Names and order mirror GetSqlCommand_AddParameters. The insert and update texts bind
			// by name, but the value assignments below go by index, so any new column must be
			// added in both places at the same position.
			SqlParameter[] parameters = new SqlParameter[]{

					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@MsgId", SqlDbType.Int,4),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@ReceiverId", SqlDbType.Int,4),
					new SqlParameter("@ReceiverName", SqlDbType.VarChar,50),
					new SqlParameter("@IsPublic", SqlDbType.Bit,1),
					new SqlParameter("@IsCollect", SqlDbType.Bit,1),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@IsRead", SqlDbType.Bit,1),
					new SqlParameter("@IsProcessed", SqlDbType.Bit,1),
					new SqlParameter("@ReadTime", SqlDbType.DateTime),
					new SqlParameter("@ProcessTime", SqlDbType.DateTime),
					new SqlParameter("@SenderAvatar", SqlDbType.VarChar,200),
					new SqlParameter("@SenderId", SqlDbType.Int,4),
					new SqlParameter("@SenderName", SqlDbType.VarChar,50),
					new SqlParameter("@SentDate", SqlDbType.DateTime),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50),
					new SqlParameter("@EntName", SqlDbType.VarChar,50),
					new SqlParameter("@ShowEditBtn", SqlDbType.Bit,1),
					new SqlParameter("@IsFlow", SqlDbType.Bit,1),
					new SqlParameter("@IsMain", SqlDbType.Bit,1),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@NodeId", SqlDbType.Int,4),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@IsNote", SqlDbType.Bit,1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};

			
			// A RcvId below 1 marks a model not yet stored, and the parameter becomes InputOutput.
			// The default insert text never names @RcvId and returns the new id through select
			// @@IDENTITY, which Add reads.
			parameters[0].Value = model.RcvId;
			if (model.RcvId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.EntId;
			parameters[2].Value = model.MsgId;
			parameters[3].Value = model.MsgContent;
			parameters[4].Value = model.ReceiverId;
			parameters[5].Value = model.ReceiverName;
			parameters[6].Value = model.IsPublic;
			parameters[7].Value = model.IsCollect;
			parameters[8].Value = model.IsTop;
			parameters[9].Value = model.IsRead;
			parameters[10].Value = model.IsProcessed;
			// DateTime.MinValue is the model's "no value" marker and is sent as DBNull. For
			// example, an unread row with ReadTime equal to MinValue stores NULL, not year one.
			if (model.ReadTime != DateTime.MinValue)
				parameters[11].Value = model.ReadTime;
			else
				parameters[11].Value = DBNull.Value;
			if (model.ProcessTime != DateTime.MinValue)
				parameters[12].Value = model.ProcessTime;
			else
				parameters[12].Value = DBNull.Value;
			parameters[13].Value = model.SenderAvatar;
			parameters[14].Value = model.SenderId;
			parameters[15].Value = model.SenderName;
			// SentDate follows the same MinValue-to-NULL rule as the two time columns above.
			if (model.SentDate != DateTime.MinValue)
				parameters[16].Value = model.SentDate;
			else
				parameters[16].Value = DBNull.Value;
			parameters[17].Value = model.KeyFieldValue;
			parameters[18].Value = model.EntName;
			parameters[19].Value = model.ShowEditBtn;
			parameters[20].Value = model.IsFlow;
			parameters[21].Value = model.IsMain;
			parameters[22].Value = model.FlowId;
			parameters[23].Value = model.NodeId;
			parameters[24].Value = model.RunId;
			parameters[25].Value = model.PrcsId;
			parameters[26].Value = model.MenuId;
			// Goes into the TinyInt parameter declared above, so a ColorId outside 0 to 255 cannot
			// be stored through this path.
			parameters[27].Value = model.ColorId;
			parameters[28].Value = model.FileJson;
			parameters[29].Value = model.IsNote;
			parameters[30].Value = model.AccountId;


			return parameters;
		}

		/// <summary>
		/// 获取插入的SQL语句
		/// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
            // A null or blank strSQL selects the default statement. Any other text is used
            // verbatim and must refer only to parameter names that GetSqlParameter defines.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_MessageReceiver ( 
 [EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId] 
) values (
 @EntId,@MsgId,@MsgContent,@ReceiverId,@ReceiverName,@IsPublic,@IsCollect,@IsTop,@IsRead,@IsProcessed,@ReadTime,@ProcessTime,@SenderAvatar,@SenderId,@SenderName,@SentDate,@KeyFieldValue,@EntName,@ShowEditBtn,@IsFlow,@IsMain,@FlowId,@NodeId,@RunId,@PrcsId,@MenuId,@ColorId,@FileJson,@IsNote,@AccountId 
) 
 ;select @@IdENTITY ";
			// The default text leaves RcvId out of the column list so the table assigns it, and
			// its trailing select @@IDENTITY makes the statement return the new id as a single
			// value.
			return new StringBuilder(strSQL);
		}
		/// <summary>
		/// 获取更新的SQL语句
		/// </summary>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
            // Both SET and WHERE use @EntId, so this statement cannot move a row to another EntId.
            // A model whose EntId differs from the stored row matches nothing and updates no row.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_MessageReceiver set [EntId]=@EntId,[MsgId]=@MsgId,[MsgContent]=@MsgContent,[ReceiverId]=@ReceiverId,[ReceiverName]=@ReceiverName,
[IsPublic]=@IsPublic,[IsCollect]=@IsCollect,[IsTop]=@IsTop,[IsRead]=@IsRead,[IsProcessed]=@IsProcessed,
[ReadTime]=@ReadTime,[ProcessTime]=@ProcessTime,[SenderAvatar]=@SenderAvatar,[SenderId]=@SenderId,[SenderName]=@SenderName,
[SentDate]=@SentDate,[KeyFieldValue]=@KeyFieldValue,[EntName]=@EntName,[ShowEditBtn]=@ShowEditBtn,[IsFlow]=@IsFlow,
[IsMain]=@IsMain,[FlowId]=@FlowId,[NodeId]=@NodeId,[RunId]=@RunId,[PrcsId]=@PrcsId,
[MenuId]=@MenuId,[ColorId]=@ColorId,[FileJson]=@FileJson,[IsNote]=@IsNote,[AccountId]=@AccountId

 where [RcvId]=@RcvId and [EntId]=@EntId";
			// Every non-key column is overwritten, so a model with fields left at defaults
			// overwrites the stored values. Empty dates become NULL by the MinValue rule.
			return new StringBuilder(strSQL);
		}
        /// <summary>
        /// 获取多个插入语句的DALLib中心类CommandInfo（强类型）的集合
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MessageReceiver modelObj, string strInsertSQL)
        {
            // A one-element list lets callers concatenate it with other command lists for a
            // multi-statement run.
            List<CommandInfo> list = new List<CommandInfo>();

            // The insert CommandInfo is built without an EffentNextType argument, while the update
            // and delete ones pass WhenHaveContine.
            list.Add(new CommandInfo(Ixmefen_MessageReceiver.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_MessageReceiver.GetSqlParameter(modelObj)));

            return list;
        }
        /// <summary>
        /// 获取多个修改语句的DALLib中心类CommandInfo（强类型）的集合
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MessageReceiver modelObj, string strUpdateSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();


            // Same shape as the insert list, but the command carries
            // EffentNextType.WhenHaveContine, as do all update and delete CommandInfo objects in
            // this class.
            list.Add(new CommandInfo(Ixmefen_MessageReceiver.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_MessageReceiver.GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));

            return list;
        }


        /// <summary>
        /// 获取新增一个对象的SQL命令（不含参数）
        /// 【返回新增的ID】
        /// 给新增对象的SQLCommand赋值--该版本中参数都是有顺序的，可以直接赋值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MessageReceiver model)
        {
            // Parameters must be added before they are set, because the setter assigns by index 0
            // to 30. Calling the setter on a command without these parameters fails on the first
            // index.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Always true once both calls return. A failure shows up as an exception instead.
            return true;
        }

        /// <summary>
        /// 获取新增一个对象的SQL命令的参数
        /// 给新增对象的SQLCommand赋值--该版本中参数都是有顺序的，可以直接赋值
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MessageReceiver model)
        {
            // A null cmd is replaced by a new SqlCommand, which reaches the caller through ref.
            // Existing parameters are cleared, so repeated calls do not accumulate duplicates.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@RcvId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MsgId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@ReceiverId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ReceiverName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@IsPublic", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsCollect", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsTop", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsRead", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsProcessed", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ReadTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ProcessTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@SenderAvatar", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@SenderId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SenderName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@SentDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ShowEditBtn", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsFlow", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsMain", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@IsNote", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            // Returns true once all 31 parameters are added. The model is not read here even
            // though it is passed by ref.
            return true;
        }
        /// <summary>
        /// 获取新增一个对象的SQL命令的参数的赋值
        /// 【返回新增的ID】
        /// 给新增对象的SQLCommand赋值--该版本中参数都是有顺序的，可以直接赋值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MessageReceiver model)
        {
            // Indexes assume the exact order just added. Unlike GetSqlParameter, RcvId keeps the
            // default Input direction whatever its value.
            cmd.Parameters[0].Value = model.RcvId;
            cmd.Parameters[1].Value = model.EntId;
            cmd.Parameters[2].Value = model.MsgId;
            cmd.Parameters[3].Value = model.MsgContent;
            cmd.Parameters[4].Value = model.ReceiverId;
            cmd.Parameters[5].Value = model.ReceiverName;
            cmd.Parameters[6].Value = model.IsPublic;
            cmd.Parameters[7].Value = model.IsCollect;
            cmd.Parameters[8].Value = model.IsTop;
            cmd.Parameters[9].Value = model.IsRead;
            cmd.Parameters[10].Value = model.IsProcessed;
            // Same MinValue-to-DBNull mapping as GetSqlParameter, so both ways of building
            // parameters store identical values for empty dates.
            if (model.ReadTime != DateTime.MinValue)
                cmd.Parameters[11].Value = model.ReadTime;
            else
                cmd.Parameters[11].Value = DBNull.Value;
            if (model.ProcessTime != DateTime.MinValue)
                cmd.Parameters[12].Value = model.ProcessTime;
            else
                cmd.Parameters[12].Value = DBNull.Value;
            cmd.Parameters[13].Value = model.SenderAvatar;
            cmd.Parameters[14].Value = model.SenderId;
            cmd.Parameters[15].Value = model.SenderName;
            if (model.SentDate != DateTime.MinValue)
                cmd.Parameters[16].Value = model.SentDate;
            else
                cmd.Parameters[16].Value = DBNull.Value;
            cmd.Parameters[17].Value = model.KeyFieldValue;
            cmd.Parameters[18].Value = model.EntName;
            cmd.Parameters[19].Value = model.ShowEditBtn;
            cmd.Parameters[20].Value = model.IsFlow;
            cmd.Parameters[21].Value = model.IsMain;
            cmd.Parameters[22].Value = model.FlowId;
            cmd.Parameters[23].Value = model.NodeId;
            cmd.Parameters[24].Value = model.RunId;
            cmd.Parameters[25].Value = model.PrcsId;
            cmd.Parameters[26].Value = model.MenuId;
            cmd.Parameters[27].Value = model.ColorId;
            cmd.Parameters[28].Value = model.FileJson;
            cmd.Parameters[29].Value = model.IsNote;
            cmd.Parameters[30].Value = model.AccountId;
            return true;
        }
        /// <summary>
        /// 获取多个删除语句的DALLib中心类CommandInfo（强类型）的集合
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rcvId,int entId)
        {
            // Wraps the two-key delete in a list for batching. No database call happens until the
            // list is executed elsewhere.
            List<CommandInfo> list = new List<CommandInfo>();

            list.Add(Ixmefen_MessageReceiver.GetCommandInfo_Delete(rcvId, entId));

            return list;
        }

        /// <summary>
        /// 获取多个删除语句的DALLib中心类CommandInfo（强类型）的集合
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int rcvId)
        {
            // Single-key variant: the wrapped delete matches on RcvId alone, whatever EntId the
            // row has.
            List<CommandInfo> list = new List<CommandInfo>();

            list.Add(Ixmefen_MessageReceiver.GetCommandInfo_Delete(rcvId));

            return list;
        }

		/// <summary>
		/// 获取插入的SQL语句[多事务作用得到的DALLib中心类CommandInfo对象]
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MessageReceiver modelObj, string strInsertSQL)
		{
			// Pairs the chosen insert text with GetSqlParameter's full set, so custom text may use
			// any of those 31 names.
			return new CommandInfo(Ixmefen_MessageReceiver.GetSqlString_Insert(strInsertSQL).ToString(),Ixmefen_MessageReceiver.GetSqlParameter(modelObj));
		}
		/// <summary>
		/// 获取更新的SQL语句[多事务作用得到的DALLib中心类CommandInfo对象]
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MessageReceiver modelObj, string strUpdateSQL)
		{
			// Same pairing for update, carrying WhenHaveContine like the list version.
			return new CommandInfo(Ixmefen_MessageReceiver.GetSqlString_Update(strUpdateSQL).ToString(),Ixmefen_MessageReceiver.GetSqlParameter(modelObj),EffentNextType.WhenHaveContine);
		}

		/// <summary>
		/// 获取删除语句[多事务作用得到的DALLib中心类CommandInfo对象]
        /// 删除一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int rcvId,int entId)
		{
			// Removes a row only when both RcvId and EntId match. The single-key form below
			// matches RcvId alone.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [RcvId]=@RcvId and [EntId]=@EntId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = rcvId ;
			parameters[1].Value = entId ;
			
			// The CommandInfo only carries text and parameters. Nothing is executed here.
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}

		/// <summary>
		/// 获取删除语句[多事务作用得到的DALLib中心类CommandInfo对象]
        /// 删除一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int rcvId)
		{
			// Matches on RcvId alone, so it deletes the row whatever its EntId.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [RcvId]=@RcvId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)};
			parameters[0].Value = rcvId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}
       #endregion

        //普通方法

        #region  单库下的操作方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MessageReceiver model, string strAddSQL, string myConnectionString)
        {
            // A null MsgContent is rejected with -1 before any SQL is built. No other field is
            // checked.
            if (model.MsgContent == null) 
                return -1;

            // strAddSQL may override the statement text, and null keeps the default insert with
            // its @@IDENTITY tail.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
			if (myConnectionString!=null && myConnectionString!="")
				obj= DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString,parameters);
			else
				obj= DbHelperSQL.GetSingle(strSql.ToString(),parameters);

			// -1 also comes back when the statement yields no scalar. A custom insert without a
			// select tail therefore reads as failure.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// The identity value, for example a decimal 1024 from @@IDENTITY, becomes the int
				// 1024 through Convert.ToInt32.
				return Convert.ToInt32(obj);
			}
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MessageReceiver model, string myConnectionString)
        {
            // Uses the default insert text, so the return is the new RcvId or -1.
            return Add(model, null, myConnectionString);
		}

		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_MessageReceiver model, string strUpdateSQL, string myConnectionString)
		{
			// A null strUpdateSQL gives the default text, which needs both RcvId and EntId of the
			// stored row in the model.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters =GetSqlParameter(model);

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MessageReceiver model, string myConnectionString)
        {
            // Default update text. Returns the helper's boolean, so a model with a mismatched
            // EntId goes through without changing any row.
            return Update(model, null, myConnectionString);
		}

		
		/// <summary>
        /// 删除一条数据
		/// </summary>
		public static bool Delete(int rcvId,int entId,string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// Both keys must match. The single-key Delete just below removes by RcvId alone.
			strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)				};
			parameters[0].Value = rcvId;
			parameters[1].Value = entId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
        /// 删除一条数据
        /// </summary>
		public static bool Delete(int rcvId,string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// RcvId only: the row is deleted whatever EntId it has.
			strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
			parameters[0].Value = rcvId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
        /// 全部删除
        /// </summary>
        /// <returns></returns>
		public static bool DeleteAll(string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			// No WHERE clause, so every row of the table is removed.
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
            if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

		/// <summary>
        /// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_MessageReceiver GetModel(int rcvId,int entId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
            // top 1 keeps a single row even if the key pair matched more than one.
            strSql.Append("select  top 1  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   from [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = rcvId;
			parameters[1].Value = entId;
			Ixmefen.Model.Ixmefen_MessageReceiver model=new Ixmefen.Model.Ixmefen_MessageReceiver();
			// Unlike most methods here, the connection string goes to Query as given, with no
			// empty-string fallback branch.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
				return model;
			}
			else
			{
				// No DataSet, no table or no row all give null.
				return null;
			}
		}
		/// <summary>
        /// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReceiver GetModel(int rcvId, string myConnectionString)
        {
            
			StringBuilder strSql=new StringBuilder();
            // Single-key form with the same top 1 and direct connection-string use as the two-key
            // GetModel.
            strSql.Append("select  top 1  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   from [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [RcvId]=@RcvId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
			parameters[0].Value = rcvId;
			Ixmefen.Model.Ixmefen_MessageReceiver model=new Ixmefen.Model.Ixmefen_MessageReceiver();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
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
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// If the WHERE text is null or empty after cleaning, the query returns every row.
			strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere); if(!Utils.StrIsNullOrEmpty(strWhere)) 
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表（获得数据列表，比原来的方法更有效率，需要特殊应用时可以选用）
		/// </summary>
		/// <param name="strWhere">where条件语句，不想过滤请设为""，字符串中不能含单引号，如有请使用两条连续单引号表示</param>
		/// <returns>DataSet对象结果集</returns>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// The WHERE text may contain @name placeholders supplied in cmdParms. The GetDataRowS_
			// and GetDataSet_ helpers call it this way with fixed filters such as
			// [ReceiverId]=@ReceiverId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere); if(!Utils.StrIsNullOrEmpty(strWhere)) 
			{
				strSql.Append(" where " + strWhere);
			}
			// This overload uses Query with the parameters rather than Query_MyConnString, since
			// the other overloads send no parameters.
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			else
				return DbHelperSQL.Query(strSql.ToString(),cmdParms);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// strFields is placed after select as given, once cleaned, so the caller chooses the
			// columns. Rows from such a query may lack columns that ConvertToObj needs.
			strFields= GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere); if(!Utils.StrIsNullOrEmpty(strWhere)) 
			{
				strSql.Append(" where " + strWhere);
			}
			// An order clause that is empty after cleaning adds no ORDER BY, and row order is then
			// left to the server.
			strOrderBy= GalroliaHelper.RemoveUnSafeOfSql(strOrderBy); if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
        /// 获得数据列表
		/// </summary>
		public static DataSet GetList(int n, string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is an int, so the TOP text is plain digits. For example, n=5 yields select top 5.
			strSql.Append("select top " + n.ToString() + "  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere); if(!Utils.StrIsNullOrEmpty(strWhere)) 
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获取List列表
        /// </summary>
        /// <param name="strWhere">查询的where子句，不想过滤请设为null，请注意为了安全性，该方法已经过滤SQL关键字</param>
        /// <param name="myConnectionString">连接字符串配置的KEY</param>
        /// <returns>对应的List列表，如果不存在返回null</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList(string strWhere,string myConnectionString)
        {
            // Chains GetList and the row mapper. Any empty result becomes null, not an empty list.
            DataSet ds = GetList(strWhere, myConnectionString);
            if(ds==null || ds.Tables.Count<1 ||ds.Tables[0].Rows.Count<1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
        }	 
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public static DataSet Query(int start, int limit,string strWhere, string myConnectionString)
		{
			// The filter is cleaned once and then reused in up to three places in the statement
			// below.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A negative start is treated as 0, which selects the first-page branch.
			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			// First page: a plain TOP limit over the filter, in RcvId order.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(Ixmefen_MessageReceiver.OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
				// Later pages use keyset paging: take the first start ids in RcvId order within
				// the filter, find their maximum, then return the next limit rows above it. For
				// example, start=20 and limit=10 over ids 1 to 100, all matching: the inner TOP 20
				// ends at id 20, so ids 21 to 30 come back.
				strSql.Append("  where [RcvId]> ");
				strSql.Append(" (select max (["+Ixmefen_MessageReceiver.KeyField+"]) from ");
				strSql.Append(" (select top "+start.ToString()+" ["+Ixmefen_MessageReceiver.KeyField+"] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is wrapped in a derived table named paged_table, so the inner TOP
					// counts only matching rows.
					strSql.Append(" (select * from [Ixmefen_MessageReceiver] where " + strWhere + ") as paged_table ");
				} else
					strSql.Append(" [Ixmefen_MessageReceiver] ");
				strSql.Append(" order by [RcvId] ");
				strSql.Append(") as T ");
				strSql.Append(" ) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is repeated on the outer query. Without it, rows above the cut
					// that fail the filter would be returned too.
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(Ixmefen_MessageReceiver.OrderByStr);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表	
		/// </summary>
        public static DataSet Query(int start, int limit,string strWhere,string strSort, string myConnectionString)
		{
			// Both the filter and the sort text are cleaned before being placed into the
			// statement.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			
			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				// strSort is appended after the WHERE as given, so it must carry its own ORDER BY
				// keyword, or be empty for no ordering.
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
				// Later pages skip the first start keys under the same sort with NOT IN. For
				// example, start=20 and limit=10 return rows 21 to 30 in strSort order when that
				// order is deterministic.
				strSql.Append("  where ["+Ixmefen_MessageReceiver.KeyField+"] not in ");
				strSql.Append(" (select top "+start.ToString()+" ["+Ixmefen_MessageReceiver.KeyField+"] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_MessageReceiver] where " + strWhere);
				}
				else
					strSql.Append(" [Ixmefen_MessageReceiver] ");
				// Inside the subquery, strSort orders the TOP start selection. It has to sort the
				// same way as the outer query for the skipped keys to be exactly the earlier
				// pages.
				strSql.Append(" "+strSort+") ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is added to the outer query as well, so skipped and returned rows
					// come from the same filtered set.
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" "+strSort);
			}

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取倒序的记录
        /// 该方法采用，先顺序，再倒序的方法，会增加排序的列。
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				// First page in descending key order, so the newest ids come first.
				strSql.Append("  order by  ["+Ixmefen_MessageReceiver.KeyField+"] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
				// For example, with ids 1 to 100, start=20 and limit=10: the subquery picks ids
				// 100 down to 81, and the outer query returns 80 down to 71.
				strSql.Append("  where ["+Ixmefen_MessageReceiver.KeyField+"] not in ");
				strSql.Append(" (select top "+start.ToString()+" ["+Ixmefen_MessageReceiver.KeyField+"] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_MessageReceiver] where " + strWhere);
				}
				else
					strSql.Append(" [Ixmefen_MessageReceiver] ");
				strSql.Append(" order by  ["+Ixmefen_MessageReceiver.KeyField+"] desc) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The outer query repeats the filter so rows outside it are not returned from
					// beyond the skipped set.
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" order by ["+Ixmefen_MessageReceiver.KeyField+"] desc");
			}

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			// Only the condition and the order text are cleaned. tableTitle is forwarded
			// unchanged.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

			// The page values are passed by reference, so whatever the helper writes back into
			// size, index, page count and record count reaches the caller.
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
				KeyField, 
				" [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId] ", 
				TableName,
				sqlCondition, 
				sqlOrderby,myConnectionString);
		}

		/// <summary>
        /// 获取一行数据
		/// </summary>
		public static DataRow GetDataRow(int rcvId,int entId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = rcvId;
			parameters[1].Value = entId;
			
			// Query_FirstRow hands back one row for the two-key filter. The empty-string test
			// picks the connection as elsewhere.
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 获取对象的DataSet
        /// </summary>
        public static DataSet GetDataSet(int rcvId, int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
            strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = rcvId;
			parameters[1].Value = entId;
			
			// Returns the whole DataSet rather than a row, for callers that bind it directly.
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}

		/// <summary>
        /// 获取数据读取器
		/// </summary>
		public static SqlDataReader GetReader(int rcvId,int entId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [RcvId]=@RcvId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = rcvId;
			parameters[1].Value = entId;
			
			// The SqlDataReader is returned open for the caller to read. It is disposable, so the
			// caller should close it when done.
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
        /// <summary>
        /// 获取一行数据
        /// </summary>
        public static DataRow GetDataRow(int rcvId,string myConnectionString)
        {
            
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// Single-key form: matches RcvId whatever the EntId.
			strSql.Append(" where [RcvId]=@RcvId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
			parameters[0].Value = rcvId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 获取对象的DataSet
        /// </summary>
        public static DataSet GetDataSet(int rcvId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
            strSql.Append(" where [RcvId]=@RcvId");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
			parameters[0].Value = rcvId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}

		/// <summary>
        /// 获取数据读取器
		/// </summary>
		public static SqlDataReader GetReader(int rcvId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [RcvId]=@RcvId");
			SqlParameter[] parameters = {
					new SqlParameter("@RcvId", SqlDbType.Int,4)			};
			parameters[0].Value = rcvId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

		/// <summary>
        /// 获取数据读取器
		/// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// A blank filter after cleaning means every row is streamed through the reader.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
       
		/// <summary>
        /// 获取一个数据读取器By ReceiverId
        /// 获取记录集SqlDataReader 
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
		/// </summary>
		public static SqlDataReader GetReader_byReceiverId(int receiverId,string myConnectionString)
		{
			
			// Reads every row for one receiver across all EntIds, straight from the database
			// rather than the cache.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [ReceiverId]=@ReceiverId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
			parameters[0].Value = receiverId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

        /// <summary>
        /// Filters through the parameterised GetList overload. Returns null when no DataSet or
        /// table came back, and otherwise an array that may be empty.
        /// </summary>
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            // The filter text is a constant with a placeholder, and the receiver id travels only
            // in the parameter.
            DataSet ds = GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取记录集By ReceiverId
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
        /// </summary>
        public static DataSet GetDataSet_byReceiverId(int receiverId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            // Same filter as above, but returns the DataSet untouched.
            return GetList("[ReceiverId]=@ReceiverId", myConnectionString, parameters);
        }

       /// <summary>
	   /// 根据条件获取模型列表
	   /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
	   /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byReceiverId(int receiverId, string myConnectionString)
       {
            // The array goes straight to ConvertObjToEntityList, so no matches gives an empty list
            // rather than the null that GetModelList returns.
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
	   }

		/// <summary>
        /// 删除满足条件的数据
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
		/// </summary>
		public static bool DeleteAll_byReceiverId(int receiverId, string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			// Removes every row for this receiver across all EntIds in one statement.
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			strSql.Append(" where [ReceiverId]=@ReceiverId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)			};
			parameters[0].Value = receiverId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取删除的SqlCommand【多事务作用得到的SqlCommand对象】
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId)
		{
			// Batch form of DeleteAll_byReceiverId. The text and parameter are only packaged here.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [ReceiverId]=@ReceiverId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int)};
			parameters[0].Value = receiverId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}

		/// <summary>
        /// 获取数据读取器
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
		/// </summary>
		public static SqlDataReader GetReader_byReceiverId(int receiverId,int entId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// Narrows the receiver's rows to one EntId.
			strSql.Append(" where [ReceiverId]=@ReceiverId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = receiverId;
			parameters[1].Value = entId;
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		
        public static DataRow[] GetDataRowS_byReceiverId(int receiverId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = entId;
            // Both values travel as parameters, and the filter text is fixed.
            DataSet ds = GetList("[ReceiverId]=@ReceiverId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
              /// <summary>
        /// 获取记录集By ReceiverId,EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
        /// </summary>
        public static DataSet GetDataSet_byReceiverId(int receiverId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = receiverId;
            parameters[1].Value = entId;
            return GetList("[ReceiverId]=@ReceiverId and [EntId]=@EntId", myConnectionString, parameters);
        }

       /// <summary>
	   /// 根据条件获取模型列表
	   /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
	   /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byReceiverId(int receiverId, int entId, string myConnectionString)
       {
            // Empty matches give an empty list, as in the single-key variant.
            DataRow[] drs = GetDataRowS_byReceiverId(receiverId, entId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
	   }

		/// <summary>
        /// 删除满足条件的数据
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
		/// </summary>
		public static bool DeleteAll_byReceiverId(int receiverId, int entId, string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// Deletes only this receiver's rows within the given EntId.
			strSql.Append(" where [ReceiverId]=@ReceiverId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = receiverId;
			parameters[1].Value = entId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取删除的SqlCommand【多事务作用得到的SqlCommand对象】
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
        /// 假设存在索引字段时使用
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byReceiverId(int receiverId, int entId)
		{
			// Packaged with WhenHaveContine like the other delete CommandInfo builders.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [ReceiverId]=@ReceiverId and [EntId]=@EntId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@ReceiverId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = receiverId ;
			parameters[1].Value = entId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}

		/// <summary>
        /// 获取数据读取器
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
		/// </summary>
		public static SqlDataReader GetReader_byEntId(int entId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// Returns every row with this EntId, which can be the whole set for that EntId value.
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            // Same null-or-array contract as the receiver helpers.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取记录集By EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

       /// <summary>
	   /// 根据条件获取模型列表
	   /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
	   /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byEntId(int entId, string myConnectionString)
       {
            // Maps all rows of the EntId to models, with an empty list when none match.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
	   }

		/// <summary>
        /// 删除满足条件的数据
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
		/// </summary>
		public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// Removes every row carrying this EntId.
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取删除的SqlCommand【多事务作用得到的SqlCommand对象】
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{
			// Deferred variant of the EntId delete. No database call happens here.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [EntId]=@EntId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}

		/// <summary>
        /// 获取数据读取器
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
		/// </summary>
		public static SqlDataReader GetReader_byEntId(int entId,int msgId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// Selects the rows of one message within one EntId, one row per receiver stored for
			// it.
			strSql.Append(" where [EntId]=@EntId and [MsgId]=@MsgId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MsgId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = msgId;
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		
        public static DataRow[] GetDataRowS_byEntId(int entId, int msgId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;
            // Parameterised filter on EntId and MsgId, with the same null-or-array result.
            DataSet ds = GetList("[EntId]=@EntId and [MsgId]=@MsgId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
              /// <summary>
        /// 获取记录集By EntId,MsgId
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int msgId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MsgId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = msgId;
            return GetList("[EntId]=@EntId and [MsgId]=@MsgId", myConnectionString, parameters);
        }

       /// <summary>
	   /// 根据条件获取模型列表
	   /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
	   /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byEntId(int entId, int msgId, string myConnectionString)
       {
            // Gives the message's receiver rows as models.
            DataRow[] drs = GetDataRowS_byEntId(entId, msgId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
	   }

		/// <summary>
        /// 删除满足条件的数据
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
		/// </summary>
		public static bool DeleteAll_byEntId(int entId, int msgId, string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// Deletes the message's rows for every receiver within that EntId.
			strSql.Append(" where [EntId]=@EntId and [MsgId]=@MsgId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MsgId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = msgId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取删除的SqlCommand【多事务作用得到的SqlCommand对象】
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
        /// 假设存在索引字段时使用
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int msgId)
		{
			// Batch form of the EntId and MsgId delete.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [EntId]=@EntId and [MsgId]=@MsgId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MsgId", SqlDbType.Int)			};
			parameters[0].Value = entId ;
			parameters[1].Value = msgId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}

		/// <summary>
        /// 获取数据读取器
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
		/// </summary>
		public static SqlDataReader GetReader_bySenderId(int senderId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// Filters on SenderId, so it returns what one sender sent to all receivers.
			strSql.Append(" where [SenderId]=@SenderId");
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		
        public static DataRow[] GetDataRowS_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            // Same parameterised GetList path and null-or-array result as the other helpers.
            DataSet ds = GetList("[SenderId]=@SenderId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取记录集By SenderId
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
        /// </summary>
        public static DataSet GetDataSet_bySenderId(int senderId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            return GetList("[SenderId]=@SenderId", myConnectionString, parameters);
        }

       /// <summary>
	   /// 根据条件获取模型列表
	   /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
	   /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_bySenderId(int senderId, string myConnectionString)
       {
            // Models for every row from this sender, with an empty list when none.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
	   }

		/// <summary>
        /// 删除满足条件的数据
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
		/// </summary>
		public static bool DeleteAll_bySenderId(int senderId, string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// Removes every row sent by this sender across all EntIds.
			strSql.Append(" where [SenderId]=@SenderId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取删除的SqlCommand【多事务作用得到的SqlCommand对象】
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId)
		{
			// Deferred SenderId delete, packaged with WhenHaveContine.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [SenderId]=@SenderId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int)};
			parameters[0].Value = senderId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}

		/// <summary>
        /// 获取数据读取器
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
		/// </summary>
		public static SqlDataReader GetReader_bySenderId(int senderId,int entId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_MessageReceiver] ");
			// Limits the sender's rows to one EntId.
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
		
        public static DataRow[] GetDataRowS_bySenderId(int senderId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = senderId;
            parameters[1].Value = entId;
            // Parameterised two-column filter. A missing DataSet gives null, as in the other
            // helpers.
            DataSet ds = GetList("[SenderId]=@SenderId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
              /// <summary>
        /// 获取记录集By SenderId,EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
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
	   /// 根据条件获取模型列表
	   /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
	   /// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_bySenderId(int senderId, int entId, string myConnectionString)
       {
            // Converts the sender's rows within the EntId to models.
            DataRow[] drs = GetDataRowS_bySenderId(senderId, entId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
	   }

		/// <summary>
        /// 删除满足条件的数据
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
		/// </summary>
		public static bool DeleteAll_bySenderId(int senderId, int entId, string myConnectionString)
		{		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_MessageReceiver] ");
			// Deletes only this sender's rows within the given EntId.
			strSql.Append(" where [SenderId]=@SenderId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = senderId;
			parameters[1].Value = entId;
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取删除的SqlCommand【多事务作用得到的SqlCommand对象】
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
        /// 假设存在索引字段时使用
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_bySenderId(int senderId, int entId)
		{
			// Batch form of the sender and EntId delete.
			string strSQL="delete  From [Ixmefen_MessageReceiver]  where [SenderId]=@SenderId and [EntId]=@EntId ";
			 SqlParameter[] parameters = {
					new SqlParameter("@SenderId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = senderId ;
			parameters[1].Value = entId ;
			
			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContine);
		}
		#endregion Has Many Methods

		#region 实例下的操作方法（使用实例的连接字符串）

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// Each instance method forwards with this instance's ConnectionString, so an empty
			// field selects the default-connection branch in the static method.
			return GetMaxId(ConnectionString);
		}

		/// <summary>
		/// 按条件查询
		/// </summary>
		public int GetCount(string strWhere)
		{
			// Counts in memory as described at the static GetCount, using the instance connection.
			return GetCount(strWhere, ConnectionString);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_MessageReceiver model)
		{
			// Uses the default insert text. Returns the new RcvId, or -1 on a null MsgContent or a
			// missing scalar.
			return Add(model, ConnectionString);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_MessageReceiver model)
		{
			// Default update text, which needs matching RcvId and EntId in the model.
			return Update(model, ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int rcvId, int entId)
		{
			// Two-key delete only. This region has no instance form of the RcvId-only overload.
			return Delete(rcvId, entId, ConnectionString);
		}

		/// <summary>
		/// 全部删除
		/// </summary>
		public bool DeleteAll()
		{
			// Removes every row in the table on the instance connection.
			return DeleteAll(ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_MessageReceiver GetModel(int rcvId, int entId)
		{
			// Passes ConnectionString directly into GetModel, which itself hands it to Query
			// without the empty-string branch.
			return GetModel(rcvId, entId, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Same cleaned-filter rule as the static GetList: an empty filter returns all rows.
			return GetList(strWhere, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			// The caller's field list decides the columns, so the rows may not suit ConvertToObj.
			return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			// Forwards the TOP count unchanged.
			return GetList(n, strWhere, ConnectionString);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Keyset paging in ascending RcvId order through the static Query.
			return Query(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 获取倒序的记录
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			// Descending NOT IN paging through the static Query_desc.
			return Query_desc(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 获取一行数据
		/// </summary>
		public DataRow GetDataRow(int rcvId, int entId)
		{
			// Returns the first row for the two keys on the instance connection.
			return GetDataRow(rcvId, entId, ConnectionString);
		}

		/// <summary>
		/// 获取对象的DataSet
		/// </summary>
		public DataSet GetDataSet(int rcvId, int entId)
		{
			return GetDataSet(rcvId, entId, ConnectionString);
		}

		/// <summary>
		/// 获取数据读取器
		/// </summary>
		public SqlDataReader GetReader(int rcvId, int entId)
		{
			// Returns an open reader that the caller has to close.
			return GetReader(rcvId, entId, ConnectionString);
		}

		/// <summary>
		/// 获取数据读取器
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// The filter is cleaned inside the static method, not here.
			return GetReaderByWhere(strWhere, ConnectionString);
		}

		/// <summary>
		/// Receiver reader on the instance connection, across all EntIds.
		/// </summary>
		public SqlDataReader GetReader_byReceiverId(int receiverId)
		{
			return GetReader_byReceiverId(receiverId, ConnectionString);
		}

		public DataRow[] GetDataRowS_byReceiverId(int receiverId)
		{
			// Null when no DataSet came back, otherwise a possibly empty array.
			return GetDataRowS_byReceiverId(receiverId, ConnectionString);
		}

		public DataSet GetDataSet_byReceiverId(int receiverId)
		{
			return GetDataSet_byReceiverId(receiverId, ConnectionString);
		}

		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byReceiverId(int receiverId)
		{
			// Empty list when the receiver has no rows.
			return GetModelList_byReceiverId(receiverId, ConnectionString);
		}

		public bool DeleteAll_byReceiverId(int receiverId)
		{
			// Deletes all of the receiver's rows on the instance connection.
			return DeleteAll_byReceiverId(receiverId, ConnectionString);
		}

		public SqlDataReader GetReader_byReceiverId(int receiverId, int entId)
		{
			return GetReader_byReceiverId(receiverId, entId, ConnectionString);
		}

		public DataRow[] GetDataRowS_byReceiverId(int receiverId, int entId)
		{
			// Receiver rows within one EntId.
			return GetDataRowS_byReceiverId(receiverId, entId, ConnectionString);
		}

		public DataSet GetDataSet_byReceiverId(int receiverId, int entId)
		{
			return GetDataSet_byReceiverId(receiverId, entId, ConnectionString);
		}

		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byReceiverId(int receiverId, int entId)
		{
			return GetModelList_byReceiverId(receiverId, entId, ConnectionString);
		}

		public bool DeleteAll_byReceiverId(int receiverId, int entId)
		{
			// Receiver and EntId delete on the instance connection.
			return DeleteAll_byReceiverId(receiverId, entId, ConnectionString);
		}

		public SqlDataReader GetReader_byEntId(int entId)
		{
			return GetReader_byEntId(entId, ConnectionString);
		}

		public DataRow[] GetDataRowS_byEntId(int entId)
		{
			// EntId rows with the same null-or-array contract.
			return GetDataRowS_byEntId(entId, ConnectionString);
		}

		public DataSet GetDataSet_byEntId(int entId)
		{
			return GetDataSet_byEntId(entId, ConnectionString);
		}

		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byEntId(int entId)
		{
			return GetModelList_byEntId(entId, ConnectionString);
		}

		public bool DeleteAll_byEntId(int entId)
		{
			// Removes every row with this EntId.
			return DeleteAll_byEntId(entId, ConnectionString);
		}

		public SqlDataReader GetReader_byEntId(int entId, int msgId)
		{
			return GetReader_byEntId(entId, msgId, ConnectionString);
		}

		public DataRow[] GetDataRowS_byEntId(int entId, int msgId)
		{
			// Receiver rows of one message within an EntId.
			return GetDataRowS_byEntId(entId, msgId, ConnectionString);
		}

		public DataSet GetDataSet_byEntId(int entId, int msgId)
		{
			return GetDataSet_byEntId(entId, msgId, ConnectionString);
		}

		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_byEntId(int entId, int msgId)
		{
			return GetModelList_byEntId(entId, msgId, ConnectionString);
		}

		public bool DeleteAll_byEntId(int entId, int msgId)
		{
			// Deletes the message's rows within the EntId.
			return DeleteAll_byEntId(entId, msgId, ConnectionString);
		}

		public SqlDataReader GetReader_bySenderId(int senderId)
		{
			return GetReader_bySenderId(senderId, ConnectionString);
		}

		public DataRow[] GetDataRowS_bySenderId(int senderId)
		{
			// Rows sent by one sender on the instance connection.
			return GetDataRowS_bySenderId(senderId, ConnectionString);
		}

		public DataSet GetDataSet_bySenderId(int senderId)
		{
			return GetDataSet_bySenderId(senderId, ConnectionString);
		}

		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_bySenderId(int senderId)
		{
			return GetModelList_bySenderId(senderId, ConnectionString);
		}

		public bool DeleteAll_bySenderId(int senderId)
		{
			// Removes all of the sender's rows.
			return DeleteAll_bySenderId(senderId, ConnectionString);
		}

		public SqlDataReader GetReader_bySenderId(int senderId, int entId)
		{
			return GetReader_bySenderId(senderId, entId, ConnectionString);
		}

		public DataRow[] GetDataRowS_bySenderId(int senderId, int entId)
		{
			// Sender rows within one EntId.
			return GetDataRowS_bySenderId(senderId, entId, ConnectionString);
		}

		public DataSet GetDataSet_bySenderId(int senderId, int entId)
		{
			return GetDataSet_bySenderId(senderId, entId, ConnectionString);
		}

		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetModelList_bySenderId(int senderId, int entId)
		{
			return GetModelList_bySenderId(senderId, entId, ConnectionString);
		}

		public bool DeleteAll_bySenderId(int senderId, int entId)
		{
			// Sender and EntId delete on the instance connection.
			return DeleteAll_bySenderId(senderId, entId, ConnectionString);
		}
		#endregion

        //基于离线数据库的操作方法

        #region 基于离线数据库的操作方法

        /// <summary>
        /// 获取单个对象实体By Last Ixmefen_MessageReceiver.KeyField
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReceiver GetIxmefen_MessageReceiverModel(int rcvId,int entId)
        {
            // The cached lookup returns null when no row matches, and ConvertToObj maps null to
            // null, so a missing id gives a null model without a query once the cache is filled.
            return ConvertToObj(Ixmefen_MessageReceiver.Get_Ixmefen_MessageReceiver_byKeyField(rcvId,entId));
		}

        /// <summary>
        /// 获取单个对象实体By Last Ixmefen_MessageReceiver.KeyField
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MessageReceiver GetIxmefen_MessageReceiverModel(int rcvId)
        {
            // Same as above but matches RcvId alone, taking the first cached row with that id.
            return ConvertToObj(Ixmefen_MessageReceiver.Get_Ixmefen_MessageReceiver_byKeyField(rcvId));
		}


        /// <summary>
        /// 获取离线整个表的数据（带缓存）
        /// </summary>
		public static DataTable GetAll_Ixmefen_MessageReceiver()
		{
			// The whole table is cached under the slash-prefixed table name. The first call after
			// the entry is missing loads every row and stores it with 43200 as the third
			// AddIntoCache argument.
			DataTable dt= Cache.Caches.GetCache("/" + Ixmefen_MessageReceiver.TableName);
			if(dt==null)
			{
				// No filter, so the full table is read into memory, and the cost grows with the
				// table size.
				DataSet ds = DbHelperSQL.Query("SELECT  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   FROM [Ixmefen_MessageReceiver] ");
				// None of the write methods in this class touch this cache entry, so later
				// inserts, updates and deletes stay invisible here until the entry is replaced.
				Cache.Caches.AddIntoCache("/" + Ixmefen_MessageReceiver.TableName,ds.Tables[0],43200);
				dt = ds.Tables[0];
			}
			// The returned table is the cached instance itself, so changes made to it by a caller
			// change the cache.
			return dt;
		}

        /// <summary>
        /// 通过最后一个键值来获取单条记录 Ixmefen_MessageReceiver.KeyField
        /// </summary>

        public static DataRow Get_Ixmefen_MessageReceiver_byKeyField(int rcvId,int entId)
		{
			// Repeats GetAll's load-on-miss logic inline, so both methods fill the same cache
			// entry.
			DataTable dt= Cache.Caches.GetCache("/" + Ixmefen_MessageReceiver.TableName);
			if(dt==null)
			{
				DataSet ds = DbHelperSQL.Query("SELECT  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   FROM [Ixmefen_MessageReceiver] ");
				Cache.Caches.AddIntoCache("/" + Ixmefen_MessageReceiver.TableName,ds.Tables[0],43200);
				dt =  ds.Tables[0];
			}
			if (dt == null)
                return null;
			// RcvId is compared as quoted text while EntId is a bare number. For example, rcvId 7
			// and entId 3 give the filter RcvId='7'  and EntId=3. Only the first match is
			// returned.
			DataRow[] rows	=	dt.Select("RcvId='" + rcvId.ToString().Trim() + "'  and EntId="+entId+"");
			if(rows!=null&&rows.Length>0)
				return rows[0];
			
			return null;
		}
        /// <summary>
        /// 通过最后一个键值来获取单条记录
        /// </summary>

        public static DataRow Get_Ixmefen_MessageReceiver_byKeyField(int rcvId)
        {
            // Same cache key and load path as GetAll_Ixmefen_MessageReceiver.
            DataTable dt = Cache.Caches.GetCache("/" + Ixmefen_MessageReceiver.TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [RcvId],[EntId],[MsgId],[MsgContent],[ReceiverId],[ReceiverName],[IsPublic],[IsCollect],[IsTop],[IsRead],[IsProcessed],[ReadTime],[ProcessTime],[SenderAvatar],[SenderId],[SenderName],[SentDate],[KeyFieldValue],[EntName],[ShowEditBtn],[IsFlow],[IsMain],[FlowId],[NodeId],[RunId],[PrcsId],[MenuId],[ColorId],[FileJson],[IsNote],[AccountId]   FROM [Ixmefen_MessageReceiver] ");
                Cache.Caches.AddIntoCache("/" + Ixmefen_MessageReceiver.TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // Matches RcvId alone and returns the first cached row, or null.
            DataRow[] rows = dt.Select("RcvId='" + rcvId.ToString().Trim() + "' ");
            if (rows != null && rows.Length > 0)
                return rows[0];

            return null;
        }
		/// <summary>
		///  获取离线记录集By strWhere（where X=XX and Xss=ss格式）
		/// </summary>
		public static DataRow[] Get_Ixmefen_MessageReceiver_BystrWhere(string strWhere)
		{
			// The filter is cleaned and then evaluated by DataTable.Select on the cached copy, so
			// it must use DataColumn expression syntax rather than T-SQL. Bracketed comparisons
			// such as [ReceiverId]=5 read the same in both.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
			if (dt == null)
				return null;

			// Select returns the cached table's own row objects, so editing them edits the cached
			// data.
			return dt.Select(strWhere);
		}
		/// <summary>
		///  离线获取数据对象列表By strWhere（where X=XX and Xss=ss格式）
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_ByWhere(string strWhere)
		{
			// The filter is cleaned here and again inside Get_Ixmefen_MessageReceiver_BystrWhere
			// before the in-memory match.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// A null row array from a missing table would reach the mapper, which expects a
			// non-null array.
			DataRow[] drs = Get_Ixmefen_MessageReceiver_BystrWhere(strWhere);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		///  获取离线记录集By ReceiverId
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
         /// 假设存在索引字段时使用
		/// </summary>
		public static DataRow[] Get_Ixmefen_MessageReceiver_byReceiverId(int receiverId)
		{
			// receiverId is an int, so the filter is plain text such as [ReceiverId]=42.
			return Get_Ixmefen_MessageReceiver_BystrWhere("[ReceiverId]=" + receiverId);
		}
		/// <summary>
		///  离线获取数据对象列表By ReceiverId
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
         /// 假设存在索引字段时使用
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_ByReceiverId(int receiverId)
		{
			DataRow[] drs = Get_Ixmefen_MessageReceiver_byReceiverId(receiverId);
			// Returns models for the receiver's cached rows, with an empty list when none match.
			return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
		///  离线获取数据内存表By ReceiverId
		/// </summary>
        public static DataTable GetDataTable_ByReceiverId(int receiverId)
        {
            // Reads from the shared cached table, loading it on first use.
            DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
            // Clone copies only the schema. ImportRow then copies each match, so the returned
            // table is separate from the cache and changing it leaves the cached rows alone.
            DataTable newdt = dt.Clone();

            DataRow[] rows = dt.Select("[ReceiverId]=" + receiverId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
		/// <summary>
		///  获取离线记录集By ReceiverId,EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
         /// 假设存在索引字段时使用
		/// </summary>
        public static DataRow[] Get_Ixmefen_MessageReceiver_byReceiverId(int receiverId,int entId)
		{
            // Builds a filter such as [ReceiverId]=42 and [EntId]=3 for the cached table.
            return Get_Ixmefen_MessageReceiver_BystrWhere("[ReceiverId]=" + receiverId+" and [EntId]="+entId);
		}
		/// <summary>
		///  离线获取数据对象列表By ReceiverId,EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_byReceiverId
         /// 假设存在索引字段时使用
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_ByReceiverId(int receiverId,int entId)
		{
			DataRow[] drs = Get_Ixmefen_MessageReceiver_byReceiverId(receiverId,entId);
			// Mapped models of the cached rows for the receiver within the EntId.
			return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
		///  离线获取数据内存表By ReceiverId,EntId
		/// </summary>
        public static DataTable GetDataTable_ByReceiverId(int receiverId, int entId)
        {
            DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
            DataTable newdt = dt.Clone();

            // Same detached-copy approach with the two-column filter.
            DataRow[] rows = dt.Select("[ReceiverId]=" + receiverId + " and [EntId]=" + entId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
		/// <summary>
		///  获取离线记录集By EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
         /// 假设存在索引字段时使用
		/// </summary>
		public static DataRow[] Get_Ixmefen_MessageReceiver_byEntId(int entId)
		{
			// Cached rows for one EntId, returned as the cache's own row objects.
			return Get_Ixmefen_MessageReceiver_BystrWhere("[EntId]=" + entId);
		}
		/// <summary>
		///  离线获取数据对象列表By EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
         /// 假设存在索引字段时使用
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_ByEntId(int entId)
		{
			DataRow[] drs = Get_Ixmefen_MessageReceiver_byEntId(entId);
			// Models for every cached row of the EntId.
			return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
		///  离线获取数据内存表By EntId
		/// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
            DataTable newdt = dt.Clone();

            // Detached copy of the EntId rows, safe to modify without touching the cache.
            DataRow[] rows = dt.Select("[EntId]=" + entId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
		/// <summary>
		///  获取离线记录集By EntId,MsgId
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
         /// 假设存在索引字段时使用
		/// </summary>
        public static DataRow[] Get_Ixmefen_MessageReceiver_byEntId(int entId,int msgId)
		{
            // Filter such as [EntId]=3 and [MsgId]=900, evaluated in memory.
            return Get_Ixmefen_MessageReceiver_BystrWhere("[EntId]=" + entId+" and [MsgId]="+msgId);
		}
		/// <summary>
		///  离线获取数据对象列表By EntId,MsgId
        /// 建议使用Get_Ixmefen_MessageReceiver_byEntId
         /// 假设存在索引字段时使用
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_ByEntId(int entId,int msgId)
		{
			DataRow[] drs = Get_Ixmefen_MessageReceiver_byEntId(entId,msgId);
			// Models of the message's cached receiver rows.
			return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
		///  离线获取数据内存表By EntId,MsgId
		/// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int msgId)
        {
            DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
            DataTable newdt = dt.Clone();

            // Detached table of one message's rows within an EntId.
            DataRow[] rows = dt.Select("[EntId]=" + entId + " and [MsgId]=" + msgId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
		/// <summary>
		///  获取离线记录集By SenderId
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
         /// 假设存在索引字段时使用
		/// </summary>
		public static DataRow[] Get_Ixmefen_MessageReceiver_bySenderId(int senderId)
		{
			// Cached rows sent by one sender, as live cache rows.
			return Get_Ixmefen_MessageReceiver_BystrWhere("[SenderId]=" + senderId);
		}
		/// <summary>
		///  离线获取数据对象列表By SenderId
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
         /// 假设存在索引字段时使用
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_BySenderId(int senderId)
		{
			DataRow[] drs = Get_Ixmefen_MessageReceiver_bySenderId(senderId);
			// Models of the sender's cached rows, with an empty list when none.
			return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
		///  离线获取数据内存表By SenderId
		/// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId)
        {
            DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
            DataTable newdt = dt.Clone();

            // Detached copy of the sender's rows.
            DataRow[] rows = dt.Select("[SenderId]=" + senderId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
		/// <summary>
		///  获取离线记录集By SenderId,EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
         /// 假设存在索引字段时使用
		/// </summary>
        public static DataRow[] Get_Ixmefen_MessageReceiver_bySenderId(int senderId,int entId)
		{
            // Two-column in-memory filter on SenderId and EntId.
            return Get_Ixmefen_MessageReceiver_BystrWhere("[SenderId]=" + senderId+" and [EntId]="+entId);
		}
		/// <summary>
		///  离线获取数据对象列表By SenderId,EntId
        /// 建议使用Get_Ixmefen_MessageReceiver_bySenderId
         /// 假设存在索引字段时使用
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MessageReceiver> GetAllModel_BySenderId(int senderId,int entId)
		{
			DataRow[] drs = Get_Ixmefen_MessageReceiver_bySenderId(senderId,entId);
			// Models for the sender's cached rows within the EntId.
			return ConvertObjToEntityList(ref drs);
		}

        /// <summary>
		///  离线获取数据内存表By SenderId,EntId
		/// </summary>
        public static DataTable GetDataTable_BySenderId(int senderId, int entId)
        {
            DataTable dt = Ixmefen_MessageReceiver.GetAll_Ixmefen_MessageReceiver();
            DataTable newdt = dt.Clone();

            // Detached table of the sender's rows within one EntId, built from the cached copy.
            DataRow[] rows = dt.Select("[SenderId]=" + senderId + " and [EntId]=" + entId);
            foreach (DataRow temp in rows)
            {
                newdt.ImportRow(temp);
            }
            return newdt;
        }
		#endregion
		#endregion
		#endregion
	}
}
