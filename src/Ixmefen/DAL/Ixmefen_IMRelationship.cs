/*
 * Maps rows of the Ixmefen_IMRelationship SQL Server table to Model.Ixmefen_IMRelationship objects
 * and back. It builds SQL text and SqlParameter sets and hands them to DBUtility.DbHelperSQL to
 * run. Most work is done by static methods that take a connection string; in most of them a null
 * or empty string selects the helper overload without one. The instance methods forward the
 * ConnectionString field set by the constructor. Reads either go to the database on each call or,
 * in the cache region, filter one full-table DataTable kept under a single cache key. Writes share
 * GetSqlParameter's fixed fifteen-parameter set: the insert and update text reference its names,
 * and the SqlCommand helpers repeat its index order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Cache;



namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_IMRelationship
    /// </summary>
    public class Ixmefen_IMRelationship
    {
        #region BasePublic

        /// <summary>
        /// Used here only by the ascending paging Query(start, limit, strWhere, cs) overload, in
        /// both of its branches. The leading and trailing spaces let it be concatenated straight
        /// after a table name or a where clause.
        /// </summary>
        public const string OrderByStr = " order by [RId] ";
        /// <summary>
        /// Primary key column name, read by GetMaxId, ConvertToObj and Query_page instead of a
        /// literal. It must stay equal to the [RId] spelled out in the hand-written SQL strings
        /// below.
        /// </summary>
        public const string KeyField = "RId";
        /// <summary>
        /// Table name passed to the generic DbHelperSQL helpers (GetMaxId, the field-value Exists,
        /// Query_page); the hand-written SQL in this class repeats the name as a literal instead.
        /// </summary>
        public const string TableName = "Ixmefen_IMRelationship";
        /// <summary>
        /// Read only by the instance methods in the ExtensionMethod region, which forward it to the
        /// static overloads. An empty value makes those calls take the default-connection branch.
        /// </summary>
        public string ConnectionString = "";


        /// <summary>
        /// Leaves ConnectionString empty, so instance calls forward an empty string and the static
        /// methods fall back to their default-connection overloads.
        /// </summary>
        public Ixmefen_IMRelationship()
        {
            ConnectionString = "";
        }


        /// <summary>
        /// Stores the given string for the instance methods. A null argument is kept as is and
        /// behaves like an empty one in the static methods' null-or-empty checks.
        /// </summary>
        public Ixmefen_IMRelationship(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #endregion BasePublic



        #region BasicMethod




        /// <summary>
        /// 获取最大值
        /// </summary> 
        /// <param name="myConnectionString">参数为空则自动读取Web.Config的链接配置</param>
        /// <returns>最大值</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Delegates the max lookup on KeyField of TableName to the helper. The null-or-empty
            // test picks between the explicit-connection overload and the default one, a choice
            // repeated by most static methods in this class.
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else return DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串，为空则自动读取Web.Config的链接配置</param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts matches by selecting every column of every matching row into a DataSet and
            // returning the row count of its first table. For example, a filter matching 3 rows
            // fetches those 3 rows and returns 3, so the cost grows with the rows fetched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]  from [Ixmefen_IMRelationship]");
            // The where text is passed through RemoveUnSafeOfSql before being pasted into the SQL.
            // Trim is then called on the result, so that helper's return value must not be null.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Only a non-blank filter adds a where clause; blank text counts the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            // Query_MyConnString serves an explicit connection string and Query the default one.
            // ds.Tables[0] is read directly afterwards, so the helper is expected to return a
            // DataSet holding at least one table.
            if (myConnectionString != null && myConnectionString != "") ds = DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DBUtility.DbHelperSQL.Query(strSql.ToString());

            return ds.Tables[0].Rows.Count;
        }






        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int rId, string myConnectionString)
        {
            // Asks for count(1) of rows with this RId, with the id bound as an Int parameter so no
            // value text is spliced into the SQL. How that count becomes the bool result is left
            // to the helper's Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_IMRelationship]");
            strSql.Append(" where [RId]=@RId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 是否存在该记录（根据自定义查询条件）
        /// </summary> 
        /// <param name="isInt">某个字段是不是数值型?1是，0否</param>
        /// <param name="fieldName">某个字段名称</param>
        /// <param name="fieldValue">某个字段的值</param>
        /// <param name="myConnectionString">数据库配置信息,自动读取WebConfig配置参数</param>
        /// <returns>值是否存在</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the field value pass through separate helpers, one meant for
            // identifiers and one for values. The cleaned pieces, isInt and TableName are then
            // handed to the helper as separate arguments.
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录（根据sql条件），带安全过滤
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection-string parameter. It reads the Web.Config connection
            // through ConnectString.GetConnectionString_ByWebConfig and passes that string, the
            // filtered where text and TableName to the helper.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }




        /// <summary>
        /// 数据表的一行数据转对象
        /// </summary>
        public static Model.Ixmefen_IMRelationship ConvertToObj(DataRow dr)
        {
            // Builds a model from one row by reading each column by name, turning it into text
            // with ToString and Trim, and converting that text with Common.TypeConverter. A DBNull
            // cell becomes an empty string before conversion. A null row returns null rather than
            // the empty model created here, so callers must check the result.
            Model.Ixmefen_IMRelationship modelObj = new Model.Ixmefen_IMRelationship();
            if (dr != null)
            {
                // The key column is read through KeyField, the rest by literal names. The row must
                // contain all fifteen columns, because the DataRow indexer throws on a column name
                // the table lacks.
                modelObj.RId = Common.TypeConverter.StrToInt((dr[KeyField]).ToString().Trim());
                modelObj.HostUserId = Common.TypeConverter.StrToInt((dr["HostUserId"]).ToString().Trim());
                modelObj.GuestUserId = Common.TypeConverter.StrToInt((dr["GuestUserId"]).ToString().Trim());
                // Text columns are stored trimmed, so leading or trailing spaces saved in the
                // database are lost after a read followed by Update.
                modelObj.GuestUserName = (dr["GuestUserName"]).ToString().Trim();
                modelObj.GuestRealName = (dr["GuestRealName"]).ToString().Trim();
                modelObj.Relationship = Common.TypeConverter.StrToInt((dr["Relationship"]).ToString().Trim());
                // DateTime.MinValue is passed as the fallback for RenewTime. GetSqlParameter and
                // GetSqlCommand_SetParameters treat that same value as an unset date and write
                // DBNull for it.
                modelObj.RenewTime = Common.TypeConverter.StrToDateTime((dr["RenewTime"]).ToString().Trim(), DateTime.MinValue);
                modelObj.GroupId = Common.TypeConverter.StrToInt((dr["GroupId"]).ToString().Trim());
                modelObj.GroupName = (dr["GroupName"]).ToString().Trim();
                modelObj.RoomId = Common.TypeConverter.StrToInt((dr["RoomId"]).ToString().Trim());
                modelObj.LastTalkDate = Common.TypeConverter.StrToDateTime((dr["LastTalkDate"]).ToString().Trim(), DateTime.MinValue);
                modelObj.LastMsg = (dr["LastMsg"]).ToString().Trim();
                // Bit columns print as True or False through ToString, and StrToBool parses that
                // text back into the model's flags.
                modelObj.IsTemp = Common.TypeConverter.StrToBool((dr["IsTemp"]).ToString().Trim());
                modelObj.IsDeleted = Common.TypeConverter.StrToBool((dr["IsDeleted"]).ToString().Trim());
                modelObj.AccountId = Common.TypeConverter.StrToInt((dr["AccountId"]).ToString().Trim());
                return modelObj;
            }

            return null;
        }

        public static Common.Generic.List<Model.Ixmefen_IMRelationship> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row in array order with ConvertToObj and appends the result, so a null
            // entry in the array becomes a null element. The array itself must not be null,
            // because its Length is read; an empty array gives an empty list. The ref modifier
            // would allow reassigning the caller's array, but this body never does.
            Common.Generic.List<Model.Ixmefen_IMRelationship> objList = new Common.Generic.List<Model.Ixmefen_IMRelationship>();
            Model.Ixmefen_IMRelationship model = new Model.Ixmefen_IMRelationship();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                objList.Add(model);
            }

            return objList;
        }



        /// <summary>
        /// 得到传入参数的 SqlParameter数组
        /// </summary> 
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_IMRelationship model)
        {
            // Creates fifteen parameters in a fixed order: RId first, then the fourteen data
            // columns in table order. The indexes used for each Value below, and the indexes in
            // GetSqlCommand_SetParameters, depend on this order. Adding a column means inserting
            // it here, in GetSqlCommand_AddParameters and in both setters at the same position.
            // Size -1 on LastMsg makes it a varchar(max) parameter.
            SqlParameter[] parameters = {					
				        new SqlParameter("@RId", SqlDbType.Int,4),					
				        new SqlParameter("@HostUserId", SqlDbType.Int,4),					
				        new SqlParameter("@GuestUserId", SqlDbType.Int,4),					
				        new SqlParameter("@GuestUserName", SqlDbType.VarChar,50),					
				        new SqlParameter("@GuestRealName", SqlDbType.VarChar,100),					
				        new SqlParameter("@Relationship", SqlDbType.SmallInt,2),					
				        new SqlParameter("@RenewTime", SqlDbType.DateTime),					
				        new SqlParameter("@GroupId", SqlDbType.Int,4),					
				        new SqlParameter("@GroupName", SqlDbType.VarChar,50),					
				        new SqlParameter("@RoomId", SqlDbType.Int,4),					
				        new SqlParameter("@LastTalkDate", SqlDbType.DateTime),					
				        new SqlParameter("@LastMsg", SqlDbType.VarChar,-1),					
				        new SqlParameter("@IsTemp", SqlDbType.Bit,1),					
				        new SqlParameter("@IsDeleted", SqlDbType.Bit,1),					
				        new SqlParameter("@AccountId", SqlDbType.Int,4)			};

            parameters[0].Value = model.RId;
            // A model whose RId is below 1, as on a record not yet saved, gets an InputOutput RId
            // parameter so the command may write a value back into it. A positive RId stays
            // input-only, which is what the update's where clause reads.
            if (model.RId < 1)	parameters[0].Direction = ParameterDirection.InputOutput;					
			parameters[1].Value = model.HostUserId;					
			parameters[2].Value = model.GuestUserId;					
			parameters[3].Value = model.GuestUserName;					
			parameters[4].Value = model.GuestRealName;					
			parameters[5].Value = model.Relationship;					
			// DateTime.MinValue is the marker for an unset date and is sent as DBNull; any other
			// date is sent as given. LastTalkDate below follows the same rule.
			if (model.RenewTime != DateTime.MinValue) parameters[6].Value = model.RenewTime; else parameters[6].Value = DBNull.Value;					
			parameters[7].Value = model.GroupId;					
			parameters[8].Value = model.GroupName;					
			parameters[9].Value = model.RoomId;					
			if (model.LastTalkDate != DateTime.MinValue) parameters[10].Value = model.LastTalkDate; else parameters[10].Value = DBNull.Value;					
			// String properties such as the names and LastMsg are assigned as they are; this
			// method does not itself turn a null string into DBNull.
			parameters[11].Value = model.LastMsg;					
			parameters[12].Value = model.IsTemp;					
			parameters[13].Value = model.IsDeleted;					
			parameters[14].Value = model.AccountId;	
            return parameters;
        }




        /// <summary>
        /// 获取Insert的  StringBuilder
        /// </summary>
        /// <param name="strSQL">初始字符串，为空则内部自动生成</param>
        /// <returns>Insert的  StringBuilder</returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the built-in text; any other text is used verbatim
            // and must use the parameter names GetSqlParameter supplies. The built-in text lists
            // every column except RId and ends with select @@IDENTITY. Run as a scalar query, it
            // therefore yields the identity value generated in that session.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "\n Insert into Ixmefen_IMRelationship ( \n "
			+"[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId] \n"
			+") values (\n "
			+"@HostUserId,@GuestUserId,@GuestUserName,@GuestRealName,@Relationship,@RenewTime,@GroupId,@GroupName,@RoomId,@LastTalkDate,@LastMsg,@IsTemp,@IsDeleted,@AccountId \n"
			+") \n "
						 + ";select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 获取Update的  StringBuilder   
        /// </summary>
        /// <param name="strSQL">初始字符串，为空则内部自动生成</param>
        /// <returns>Update的  StringBuilder</returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Null or blank input selects the built-in statement, which overwrites all fourteen
            // data columns of the row whose RId equals @RId. The model must therefore carry every
            // column's current value, not just the changed ones. Custom text is returned
            // unchanged.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "update Ixmefen_IMRelationship set [HostUserId]=@HostUserId,[GuestUserId]=@GuestUserId,[GuestUserName]=@GuestUserName,[GuestRealName]=@GuestRealName,[Relationship]=@Relationship,\n"+
				"[RenewTime]=@RenewTime,[GroupId]=@GroupId,[GroupName]=@GroupName,[RoomId]=@RoomId,[LastTalkDate]=@LastTalkDate,\n"+
				"[LastMsg]=@LastMsg,[IsTemp]=@IsTemp,[IsDeleted]=@IsDeleted,[AccountId]=@AccountId\n"+
				" where [RId]=@RId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取一包全局参数包含 Insert 的  List(CommandInfo)   
        /// </summary>
        /// <param name="modelObj">实体对象</param> 
        /// <param name="strInsertSQL">初始字符串，为空则内部自动生成</param>
        /// <returns>Insert的  List(CommandInfo)</returns>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_IMRelationship modelObj, string strInsertSQL)
        {
            // Wraps the insert text and its parameters in a one-element CommandInfo list. Unlike
            // the update and delete builders, it passes no EffentNextType.
            System.Collections.Generic.List<DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            cmdList.Add(new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)) );
            return cmdList;
        }


        /// <summary>
        /// 获取一包全局参数包含 Update 的  List(CommandInfo)   
        /// </summary>
        /// <param name="modelObj"></param> 
        /// <param name="strUpdateSQL">更新语句，不包含Where条件</param>
        /// <returns>Update的  List(CommandInfo)</returns>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_IMRelationship modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            // Same as the insert list builder, except that it tags the command with
            // EffentNextType.WhenHaveContine, as the single update and delete builders below also
            // do.
            cmdList.Add(new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), DBUtility.EffentNextType.WhenHaveContine));
            return cmdList;
        }


        /// <summary>
        /// 获取一包全局参数包含 Cmd 的  DBUtility.CommandInfo
        /// </summary>
        /// <param name="cmd">SqlCommand已经AddParameters的SqlCommand对象集合</param> 
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_IMRelationship model)
        {
            // Order matters: AddParameters clears the command and recreates the fifteen
            // parameters, then SetParameters fills them by position. CommandText is left as the
            // caller set it, and the return value is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }





        /// <summary>
        /// CommandText赋值，Add 参数 。   
        /// </summary>
        /// <param name="cmd">SqlCommand已经AddParameters的SqlCommand对象集合</param> 
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_IMRelationship model)
        {
            // A null command is replaced by a new one; because cmd is passed by ref, the caller's
            // variable then refers to it.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first means two calls on the same command still leave fifteen parameters
            // rather than thirty. It also removes any parameters the caller had already added.
            cmd.Parameters.Clear();
            // Names, types and sizes match GetSqlParameter. The order must match too, because
            // GetSqlCommand_SetParameters writes by index.
            cmd.Parameters.Add(new SqlParameter("@RId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@HostUserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@GuestUserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@GuestUserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@GuestRealName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@Relationship", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@RenewTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@RoomId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@LastTalkDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@LastMsg", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@IsTemp", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsDeleted", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));	
            return true;
        }


        /// <summary>
        /// 设置参数值。包含给传入的 SqlCommand参数赋值   
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_IMRelationship model)
        {
            // Writes by position 0 to 14, so the command must already hold the parameters in
            // GetSqlCommand_AddParameters order. On an empty parameter collection the first index
            // is out of range and throws. Unlike GetSqlParameter, this method never marks RId as
            // InputOutput.
            cmd.Parameters[0].Value = model.RId;					
			cmd.Parameters[1].Value = model.HostUserId;					
			cmd.Parameters[2].Value = model.GuestUserId;					
			cmd.Parameters[3].Value = model.GuestUserName;					
			cmd.Parameters[4].Value = model.GuestRealName;					
			cmd.Parameters[5].Value = model.Relationship;					
			// Same MinValue-to-DBNull rule as GetSqlParameter, so both paths write the same value
			// for an unset date.
			if (model.RenewTime != DateTime.MinValue) cmd.Parameters[6].Value = model.RenewTime; else cmd.Parameters[6].Value = DBNull.Value;					
			cmd.Parameters[7].Value = model.GroupId;					
			cmd.Parameters[8].Value = model.GroupName;					
			cmd.Parameters[9].Value = model.RoomId;					
			if (model.LastTalkDate != DateTime.MinValue) cmd.Parameters[10].Value = model.LastTalkDate; else cmd.Parameters[10].Value = DBNull.Value;					
			cmd.Parameters[11].Value = model.LastMsg;					
			cmd.Parameters[12].Value = model.IsTemp;					
			cmd.Parameters[13].Value = model.IsDeleted;					
			cmd.Parameters[14].Value = model.AccountId;	
            return true;
        }





        /// <summary>
        /// 获取一包全局参数包含 Delete 的  List(CommandInfo)   
        /// </summary>
        /// <param name="rId"></param> 
        /// <returns>Delete的  List(CommandInfo)</returns>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Delete(int rId)
        {
            // Reuses GetCommandInfo_Delete so the single form and the list form share one
            // statement and one parameter shape.
            System.Collections.Generic.List<DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(rId));
            return cmdList;
        }



        /// <summary>
        /// 获取 Insert 的 DBUtility.CommandInfo	(DBUtility.CommandInfo)    
        /// </summary>
        /// <param name="modelObj">实体对象</param> 
        /// <param name="strInsertSQL">初始字符串，为空则内部自动生成</param>
        /// <returns>Insert的  DBUtility.CommandInfo	(DBUtility.CommandInfo)</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Insert(Model.Ixmefen_IMRelationship modelObj, string strInsertSQL)
        {
            // Same text and parameters as the element built by GetSqlCmdList_Insert, returned
            // without the list and without an EffentNextType.
            DBUtility.CommandInfo cmdInfo = new DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj) );
            return cmdInfo;
        }


        /// <summary>
        /// 获取 Update 的 DBUtility.CommandInfo	(DBUtility.CommandInfo)    
        /// </summary>
        /// <param name="modelObj">实体对象</param> 
        /// <param name="strUpdateSQL">更新语句，不包含Where条件</param>
        /// <returns>Update的  DBUtility.CommandInfo	(DBUtility.CommandInfo)</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Update(Model.Ixmefen_IMRelationship modelObj, string strUpdateSQL)
        {
            // Mirrors the element built by GetSqlCmdList_Update, including the WhenHaveContine
            // tag.
            DBUtility.CommandInfo cmdInfo = new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), DBUtility.EffentNextType.WhenHaveContine);
            return cmdInfo;
        }


        /// <summary>
        /// 获取 Delete 的 DBUtility.CommandInfo	(DBUtility.CommandInfo)    
        /// </summary>
        /// <param name="rId"></param> 
        public static DBUtility.CommandInfo GetCommandInfo_Delete(int rId)
        {
            // Builds a delete by RId, with the id bound as an Int parameter and the command tagged
            // WhenHaveContine like the update builder.
            string cmdText = "delete  From [Ixmefen_IMRelationship]  where [RId]=@RId " ;
            SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;
            DBUtility.CommandInfo cmdInfo = new DBUtility.CommandInfo(cmdText, parameters, DBUtility.EffentNextType.WhenHaveContine);
            return cmdInfo;
        }





        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.Ixmefen_IMRelationship model, string strAddSQL, string myConnectionString)
        {
            // A null GuestUserName returns -1 without touching the database. Other null strings
            // are not checked and go through to the insert.
            if(model.GuestUserName == null) return -1;

            // strAddSQL follows GetSqlString_Insert's rule: blank selects the built-in insert, and
            // anything else is used verbatim.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            
            object obj = null;
            if (myConnectionString != null && myConnectionString != "") obj = DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else obj = DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			
            // The scalar from GetSingle is read as the new id: null maps to -1, and anything else
            // goes through Convert.ToInt32. @@IDENTITY comes back as a numeric value, so an
            // identity of 42 arrives as decimal 42 and is returned as int 42.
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
        /// Passing null as the SQL text selects the built-in insert statement.
        /// </summary>
        public static int Add(Model.Ixmefen_IMRelationship model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.Ixmefen_IMRelationship model, string strUpdateSQL, string myConnectionString)
        {

            // The result is whatever bool the helper's ExecuteNonQuery reports for the built-in or
            // supplied update. The built-in where clause matches on model.RId, so the model must
            // carry the RId of an existing row.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Null SQL text selects the built-in update, which rewrites every data column.
        /// </summary>
        public static bool Update(Model.Ixmefen_IMRelationship model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }





        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int rId, string myConnectionString)
        {

            // Deletes the row or rows whose RId equals rId, bound as an Int parameter; the bool
            // comes from the helper's ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRelationship] ");
            strSql.Append(" where [RId]=@RId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;

            if (myConnectionString != null && myConnectionString != "") return  DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return  DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strRIds, string myConnectionString)
        {
            // Returns false only when the id list is null or empty. Past this check the result is
            // always true, whatever each individual delete reports.
            if (Common.Utils.StrIsNullOrEmpty(strRIds)) return false;
            // Splits a comma-separated id list and runs one delete per id, each as its own helper
            // call. For the input "3, ,7" the blank middle entry is skipped and rows 3 and 7 are
            // deleted.
            string[] strArr = strRIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRelationship] ");
            strSql.Append(" where [RId]=@RId ");
            // One parameter object is reused across iterations; only its Value changes before each
            // call.
            SqlParameter[] parameters = { new SqlParameter("@RId", SqlDbType.Int, 4) };

            foreach (string item in strArr)
            {
                if (item.Trim() == "") continue;
                // int.Parse throws FormatException on an entry such as "x". Deletes for ids
                // earlier in the list have already run by then.
                parameters[0].Value = int.Parse(item.Trim());
                if (myConnectionString != null && myConnectionString != "") DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }


        /// <summary>
        /// 清空所有数据！谨慎使用！！
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Deletes every row of the table, with no where clause and no parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRelationship] ");
            if (myConnectionString != null && myConnectionString != "") return  DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return  DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_IMRelationship GetModel(int rId, string myConnectionString)
        {

            // Selects the top 1 row by RId and converts it with ConvertToObj. An empty result, a
            // null DataSet or a DataSet without tables returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   from [Ixmefen_IMRelationship] ");
            strSql.Append(" where [RId]=@RId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;

            Model.Ixmefen_IMRelationship model = new Model.Ixmefen_IMRelationship();
            DataSet ds = DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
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

            // Returns all fifteen columns of the matching rows. The filtered where text is spliced
            // into the SQL, and an empty filter result adds no where clause, so the whole table is
            // returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same shape as the two-argument GetList, but the where text may name parameters such
            // as @HostUserId whose values arrive in cmdParms. The by-HostUserId and by-GuestUserId
            // lookups build on this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // Both branches here call Query with the parameters, instead of the Query_MyConnString
            // call used by the unparameterised overload.
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Builds a select list, a from clause, an optional where and an optional order by from
            // three caller strings, each passed through RemoveUnSafeOfSql first. strFields must be
            // a column list that can follow select, such as "[RId],[LastMsg]". strOrderBy leaves
            // out the words order by, for example "[RenewTime] desc".
            StringBuilder strSql = new StringBuilder();
            strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written as text straight after top, so GetList(5, "[IsTemp]=1", cs) returns at
            // most five matching rows. No order by is added, so which rows come back is left to
            // the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of rows to skip and limit is the page size. A negative start is
            // clamped to 0, and both branches order the result by ascending RId.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // With nothing to skip, a plain top-limit query is enough.
            if (start == 0)
            { //不用分页，效率会高一点
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRelationship] ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            { //用分页，稍微消耗点性能
                // Pages by key: it finds the largest RId among the first start matching rows, then
                // returns the next limit matching rows above it. With start 20 and limit 10, if
                // the twentieth matching RId in ascending order is 57, the page holds the first
                // ten matches with RId above 57, that is matches 21 to 30. If start reaches past
                // the last match, the max is the final RId and the page is empty.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRelationship] ");
                strSql.Append("  where [RId]> ");
                strSql.Append(" (select max ([RId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // When a filter is given, the inner top-start list is drawn from a derived
                    // table of matching rows, so only matches count toward the skipped rows. The
                    // outer query applies the filter again after the RId comparison.
                    strSql.Append(" (select * from [Ixmefen_IMRelationship] where " + strWhere + ") as bravovio_cn_table ");
                }
                else strSql.Append(" [Ixmefen_IMRelationship] ");
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is wrapped in parentheses so that an or inside it cannot bypass
                    // the RId bound.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页数据列表(自定义排序)
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as a whole clause, so it must include the words order by, for
            // example "order by [RenewTime] desc". An empty sort leaves the order to the server. A
            // negative start is clamped to 0.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                //不用分页，效率会高一点
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRelationship] ");
                // This branch tests for blank text with Trim, so the filtered where text must not
                // be null here.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                //用分页，稍微消耗点性能
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRelationship] ");
                // Skips rows with not in: it excludes the RIds of the first start rows under the
                // same filter and sort, then takes the next limit rows in that sort. With start
                // 20, limit 10 and a sort of RenewTime descending, the twenty most recent matches
                // are excluded and the next ten are returned. Because the skipped set is chosen by
                // RId membership, the sort need not involve RId.
                strSql.Append("  where [RId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Here the filter goes directly into the subquery rather than through a
                    // derived table, and strSort is placed inside the subquery's parentheses as
                    // its order by.
                    strSql.Append("  [Ixmefen_IMRelationship] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_IMRelationship] ");
                strSql.Append(" " + strSort + ") ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Parentheses keep an or in the filter from loosening the not in condition.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页数据列表(倒序)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same scheme as the custom-sort Query, fixed to RId descending, so the first page
            // holds the highest ids. With start 20 and limit 10, the twenty largest matching RIds
            // are excluded and the next ten are returned, still in descending order.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                //不用分页，效率会高一点
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRelationship] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [RId] desc");
            }
            else
            {
                //用分页，稍微消耗点性能
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_IMRelationship] ");
                strSql.Append("  where [RId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [RId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMRelationship] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_IMRelationship] ");
                // The inner order by must match the outer one; otherwise the excluded ids would
                // not be the rows shown on earlier pages.
                strSql.Append(" order by  [RId] desc) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [RId] desc");
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 存储过程分页获取数据列表
        /// </summary> 
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref  int pageCount,
                    ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Filters the condition and order text, then hands paging to the helper's Query_page
            // along with this table's key, column list and name. pageSize, pageIndex, pageCount
            // and recCount are passed by ref, so any values the helper assigns to them reach the
            // caller's variables. tableTitle and myConnectionString are forwarded unchanged, with
            // no null-or-empty branch.
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                " [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }








        /// <summary>
        /// 获取DataRow
        /// </summary> 
        public static DataRow GetDataRow(int rId, string myConnectionString)
        {

            // Fetches the row by RId through the helper's Query_FirstRow. To get a model, pass the
            // result to ConvertToObj, which maps a null row to null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strSql.Append(" where [RId]=@RId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public static DataSet GetDataSet(int rId, string myConnectionString)
        {

            // Same query as GetDataRow, but returns the whole DataSet and leaves the table and row
            // checks to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strSql.Append(" where [RId]=@RId");
            SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 获取SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int rId, string myConnectionString)
        {
            // Returns a live SqlDataReader positioned before the first row. The caller calls Read
            // to reach the record and, as with any SqlDataReader, should dispose it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strSql.Append(" where [RId]=@RId");
            SqlParameter[] parameters = {
					new SqlParameter("@RId", SqlDbType.Int,4)			};
            parameters[0].Value = rId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 获取SqlDataReader(根据自定义条件)
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Unlike the by-id readers, this one binds no parameters: the filtered where text is
            // spliced in, and it must be non-null because Trim is called on it.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }






        /// <summary>
        /// 获取SqlDataReader（根据HostUserId）
        /// </summary>
        public static SqlDataReader GetReader_byHostUserId(int hostUserId, string myConnectionString)
        {
            // Opens a reader over every relationship whose HostUserId matches. The Int parameter
            // is created without a size, which SqlClient infers for fixed-size types.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strSql.Append(" where [HostUserId]=@HostUserId");
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int)		};
            parameters[0].Value = hostUserId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取DataRow（根据HostUserId）
        /// </summary>
        public static DataRow[] GetDataRowS_byHostUserId(int hostUserId, string myConnectionString)
        {
            // Runs the parameterised GetList with "[HostUserId]=@HostUserId" and returns every row
            // of its first table. A host with no relationships gives an empty array; a null
            // DataSet, or one with no tables, gives null.
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int)		};
            parameters[0].Value = hostUserId;

            DataSet ds = GetList("[HostUserId]=@HostUserId", myConnectionString, parameters);

            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }

        /// <summary>
        /// 获取DataSet（根据HostUserId）
        /// </summary>
        public static DataSet GetDataSet_byHostUserId(int hostUserId, string myConnectionString)
        {
            // Same filter and parameter as GetDataRowS_byHostUserId, but returns the DataSet
            // itself.
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int)		};
            parameters[0].Value = hostUserId;

            return GetList("[HostUserId]=@HostUserId", myConnectionString, parameters);
        }


        /// <summary>
        /// 获取List（根据HostUserId）
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList_byHostUserId(int hostUserId, string myConnectionString)
        {
            // Hands the row array to ConvertObjToEntityList, which reads its Length, so this
            // method relies on GetDataRowS_byHostUserId returning an array rather than null.
            DataRow[] drs =  GetDataRowS_byHostUserId(hostUserId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 删除全部记录(根据HostUserId)
        /// </summary>
        public static bool DeleteAll_byHostUserId(int hostUserId, string myConnectionString)
        {
            // Deletes every relationship owned by this host id in one statement. Rows where the id
            // appears only as GuestUserId are kept.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRelationship] ");
            strSql.Append(" where [HostUserId]=@HostUserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int)		};
            parameters[0].Value = hostUserId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取全局参数包含 Del_ByHostUserId的 DBUtility.CommandInfo	(DBUtility.CommandInfo)    
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_byHostUserId(int hostUserId)
        {
            // Same delete as DeleteAll_byHostUserId, packaged as a CommandInfo tagged
            // WhenHaveContine.
            string cmdText = "delete  From [Ixmefen_IMRelationship]  where [HostUserId]=@HostUserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int)		};
            parameters[0].Value = hostUserId;
            DBUtility.CommandInfo cmdInfo = new DBUtility.CommandInfo(cmdText, parameters, DBUtility.EffentNextType.WhenHaveContine);
            return cmdInfo;
        }









        /// <summary>
        /// 获取SqlDataReader（根据HostUserId、GuestUserId）
        /// </summary>
        public static SqlDataReader GetReader_byHostUserId(int hostUserId, int guestUserId, string myConnectionString)
        {
            // Overload of GetReader_byHostUserId that also matches GuestUserId, narrowing the
            // reader to one host-and-guest pair; both ids are bound as Int parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strSql.Append(" where [HostUserId]=@HostUserId and [GuestUserId]=@GuestUserId");
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int),
					new SqlParameter("@GuestUserId", SqlDbType.Int)			};
            parameters[0].Value = hostUserId;
            parameters[1].Value = guestUserId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取DataRow（根据HostUserId、GuestUserId）
        /// </summary>
        public static DataRow[] GetDataRowS_byHostUserId(int hostUserId, int guestUserId, string myConnectionString)
        {
            // Pair lookup through the parameterised GetList. It returns an empty array when the
            // pair has no row, and more than one row if the table holds several rows for the pair.
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int),
					new SqlParameter("@GuestUserId", SqlDbType.Int)			};
            parameters[0].Value = hostUserId;
            parameters[1].Value = guestUserId;

            DataSet ds = GetList("[HostUserId]=@HostUserId and [GuestUserId]=@GuestUserId", myConnectionString, parameters);

            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }

        /// <summary>
        /// 获取DataSet（根据HostUserId、GuestUserId）
        /// </summary>
        public static DataSet GetDataSet_byHostUserId(int hostUserId, int guestUserId, string myConnectionString)
        {
            // Returns the pair lookup's DataSet without converting it.
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int),
					new SqlParameter("@GuestUserId", SqlDbType.Int)			};
            parameters[0].Value = hostUserId;
            parameters[1].Value = guestUserId;

            return GetList("[HostUserId]=@HostUserId and [GuestUserId]=@GuestUserId", myConnectionString, parameters);
        }


        /// <summary>
        /// 获取List（根据HostUserId、GuestUserId）
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList_byHostUserId(int hostUserId, int guestUserId, string myConnectionString)
        {
            // Same precondition as the host-only list: the row array from the pair lookup must not
            // be null.
            DataRow[] drs =  GetDataRowS_byHostUserId(hostUserId,guestUserId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 删除全部记录(根据HostUserId、GuestUserId)
        /// </summary>
        public static bool DeleteAll_byHostUserId(int hostUserId, int guestUserId, string myConnectionString)
        {
            // Removes only the rows for this exact host-and-guest pair; other guests of the same
            // host stay.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRelationship] ");
            strSql.Append(" where [HostUserId]=@HostUserId and [GuestUserId]=@GuestUserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int),
					new SqlParameter("@GuestUserId", SqlDbType.Int)			};
            parameters[0].Value = hostUserId;
            parameters[1].Value = guestUserId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取全局参数包含 Del_ByHostUserId的 DBUtility.CommandInfo	(DBUtility.CommandInfo)    
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_byHostUserId(int hostUserId, int guestUserId)
        {
            // CommandInfo form of the pair delete, with both ids bound as Int parameters and
            // tagged WhenHaveContine.
            string cmdText = "delete  From [Ixmefen_IMRelationship]  where [HostUserId]=@HostUserId and [GuestUserId]=@GuestUserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@HostUserId", SqlDbType.Int),
					new SqlParameter("@GuestUserId", SqlDbType.Int)			};
            parameters[0].Value = hostUserId;
            parameters[1].Value = guestUserId;
            DBUtility.CommandInfo cmdInfo = new DBUtility.CommandInfo(cmdText, parameters, DBUtility.EffentNextType.WhenHaveContine);
            return cmdInfo;
        }






        /// <summary>
        /// 获取SqlDataReader（根据GuestUserId）
        /// </summary>
        public static SqlDataReader GetReader_byGuestUserId(int guestUserId, string myConnectionString)
        {
            // Opens a reader over rows where the id appears as GuestUserId, the reverse direction
            // of the host lookups.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_IMRelationship] ");
            strSql.Append(" where [GuestUserId]=@GuestUserId");
            SqlParameter[] parameters = {
					new SqlParameter("@GuestUserId", SqlDbType.Int)		};
            parameters[0].Value = guestUserId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取DataRow（根据GuestUserId）
        /// </summary>
        public static DataRow[] GetDataRowS_byGuestUserId(int guestUserId, string myConnectionString)
        {
            // Guest-side counterpart of GetDataRowS_byHostUserId, with the same empty-array and
            // null outcomes.
            SqlParameter[] parameters = {
					new SqlParameter("@GuestUserId", SqlDbType.Int)		};
            parameters[0].Value = guestUserId;

            DataSet ds = GetList("[GuestUserId]=@GuestUserId", myConnectionString, parameters);

            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }

        /// <summary>
        /// 获取DataSet（根据GuestUserId）
        /// </summary>
        public static DataSet GetDataSet_byGuestUserId(int guestUserId, string myConnectionString)
        {
            // Guest-filtered DataSet from the parameterised GetList, returned without conversion.
            SqlParameter[] parameters = {
					new SqlParameter("@GuestUserId", SqlDbType.Int)		};
            parameters[0].Value = guestUserId;

            return GetList("[GuestUserId]=@GuestUserId", myConnectionString, parameters);
        }


        /// <summary>
        /// 获取List（根据GuestUserId）
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList_byGuestUserId(int guestUserId, string myConnectionString)
        {
            // Passes the guest rows to ConvertObjToEntityList, which needs a non-null array.
            DataRow[] drs =  GetDataRowS_byGuestUserId(guestUserId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 删除全部记录(根据GuestUserId)
        /// </summary>
        public static bool DeleteAll_byGuestUserId(int guestUserId, string myConnectionString)
        {
            // Deletes every row that names this user as guest, whichever host owns it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMRelationship] ");
            strSql.Append(" where [GuestUserId]=@GuestUserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@GuestUserId", SqlDbType.Int)		};
            parameters[0].Value = guestUserId;

            if (myConnectionString != null && myConnectionString != "") return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取全局参数包含 Del_ByGuestUserId的 DBUtility.CommandInfo	(DBUtility.CommandInfo)    
        /// </summary>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_byGuestUserId(int guestUserId)
        {
            // CommandInfo form of the guest-wide delete, tagged WhenHaveContine.
            string cmdText = "delete  From [Ixmefen_IMRelationship]  where [GuestUserId]=@GuestUserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@GuestUserId", SqlDbType.Int)		};
            parameters[0].Value = guestUserId;
            DBUtility.CommandInfo cmdInfo = new DBUtility.CommandInfo(cmdText, parameters, DBUtility.EffentNextType.WhenHaveContine);
            return cmdInfo;
        }

        #endregion  BasicMethod


        #region  ExtensionMethod



        /// <summary>
        /// 获取最大值 - 实例方法
        /// </summary> 
        /// <returns>最大值</returns>
        public int GetMaxId()
        { 
        	// From here on, each instance wrapper forwards the ConnectionString field to the
        	// static method of the same name. An object built with the parameterless constructor
        	// therefore uses the empty-string path of each static method.
        	return GetMaxId(ConnectionString); 
        }

        /// <summary>
        /// 获取记录总数 - 实例方法
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            // Forwards to the static count, which fetches every matching row in order to count it.
            return GetCount(strWhere, ConnectionString);
        }



        /// <summary>
        /// 增加一条数据 - 实例方法
        /// </summary>
        public int Add(Model.Ixmefen_IMRelationship model)
        {
            // Uses the built-in insert and returns the new id, or -1 exactly as the static Add
            // does.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据 - 实例方法
        /// </summary>
        public bool Update(Model.Ixmefen_IMRelationship model)
        {
            // Uses the built-in update keyed on model.RId, which rewrites all data columns.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据 - 实例方法
        /// </summary>
        public bool Delete(int rId)
        {
            // Deletes by RId on this instance's connection.
            return Delete(rId, ConnectionString);
        }


        /// <summary>
        /// 批量删除数据 - 实例方法
        /// </summary>
        public bool DeleteS(string strRIds)
        {
            // Same comma-list rules as the static DeleteS: blank entries are skipped and a
            // non-numeric entry throws.
            return DeleteS(strRIds, ConnectionString);
        }

        /// <summary>
        /// 清空所有数据！谨慎使用！！ - 实例方法
        /// </summary>
        public bool DeleteAll()
        {
            // Empties the whole table on this instance's connection.
            return DeleteAll(ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体 - 实例方法
        /// </summary>
        public Model.Ixmefen_IMRelationship GetModel(int rId)
        {
            // Returns null when no row has this RId.
            return GetModel(rId, ConnectionString);
        }


        /// <summary>
        /// 获得数据列表 - 实例方法
        /// </summary> 
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 - 实例方法
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy omits the words order by, as in the static overload.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }


        /// <summary>
        /// 获得前几行数据 - 实例方法
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Returns at most n rows, with no order by.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页数据列表 - 实例方法
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending key paging; start 0 takes the plain top-limit path.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页数据列表(倒序) - 实例方法
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending paging with not in; page one holds the highest RIds.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 获取DataRow - 实例方法
        /// </summary> 
        public DataRow GetDataRow(int rId)
        {
            return GetDataRow(rId, ConnectionString);
        }
        /// <summary>
        /// 获取DataSet - 实例方法
        /// </summary>
        public DataSet GetDataSet(int rId)
        {
            return GetDataSet(rId, ConnectionString);
        }



        /// <summary>
        /// 获取SqlDataReader - 实例方法
        /// </summary>
        public SqlDataReader GetReader(int rId)
        {
            // Returns an open reader that the caller should dispose.
            return GetReader(rId, ConnectionString);
        }


        /// <summary>
        /// 获取SqlDataReader - 实例方法(根据自定义条件)
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }




        /// <summary>
        /// 获取SqlDataReader（根据HostUserId） - 实例方法
        /// </summary>
        public SqlDataReader GetReader_byHostUserId(int hostUserId)
        {
            return GetReader_byHostUserId(hostUserId, ConnectionString);
        }


        /// <summary>
        /// 获取DataRow（根据HostUserId） - 实例方法
        /// </summary>
        public DataRow[] GetDataRowS_byHostUserId(int hostUserId)
        {
            // Returns null rather than an empty array when the DataSet has no tables.
            return GetDataRowS_byHostUserId(hostUserId, ConnectionString);
        }

        /// <summary>
        /// 获取DataSet（根据HostUserId） - 实例方法
        /// </summary>
        public DataSet GetDataSet_byHostUserId(int hostUserId)
        {
            return GetDataSet_byHostUserId(hostUserId, ConnectionString);
        }


        /// <summary>
        /// 获取List（根据HostUserId） - 实例方法
        /// </summary>
        public Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList_byHostUserId(int hostUserId)
        {
            // Depends on the row lookup returning a non-null array.
            return GetModelList_byHostUserId(hostUserId, ConnectionString);
        }


        /// <summary>
        /// 删除全部记录（根据HostUserId） - 实例方法
        /// </summary>
        public bool DeleteAll_byHostUserId(int hostUserId)
        {
            return DeleteAll_byHostUserId(hostUserId, ConnectionString);
        }


        /// <summary>
        /// 获取SqlDataReader（根据HostUserId、GuestUserId） - 实例方法
        /// </summary>
        public SqlDataReader GetReader_byHostUserId(int hostUserId, int guestUserId)
        {
            // Reader narrowed to the host-and-guest pair.
            return GetReader_byHostUserId(hostUserId, guestUserId, ConnectionString);
        }


        /// <summary>
        /// 获取DataRow（根据HostUserId、GuestUserId） - 实例方法
        /// </summary>
        public DataRow[] GetDataRowS_byHostUserId(int hostUserId, int guestUserId)
        {
            return GetDataRowS_byHostUserId(hostUserId, guestUserId, ConnectionString);
        }

        /// <summary>
        /// 获取DataSet（根据HostUserId、GuestUserId） - 实例方法
        /// </summary>
        public DataSet GetDataSet_byHostUserId(int hostUserId, int guestUserId)
        {
            return GetDataSet_byHostUserId(hostUserId, guestUserId, ConnectionString);
        }


        /// <summary>
        /// 获取List（根据HostUserId、GuestUserId） - 实例方法
        /// </summary>
        public Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList_byHostUserId(int hostUserId, int guestUserId)
        {
            // Model list for the pair, one model per stored row.
            return GetModelList_byHostUserId(hostUserId, guestUserId, ConnectionString);
        }


        /// <summary>
        /// 删除全部记录（根据HostUserId、GuestUserId） - 实例方法
        /// </summary>
        public bool DeleteAll_byHostUserId(int hostUserId, int guestUserId)
        {
            // Deletes only this pair's rows.
            return DeleteAll_byHostUserId(hostUserId, guestUserId, ConnectionString);
        }





        /// <summary>
        /// 获取SqlDataReader（根据GuestUserId） - 实例方法
        /// </summary>
        public SqlDataReader GetReader_byGuestUserId(int guestUserId)
        {
            return GetReader_byGuestUserId(guestUserId, ConnectionString);
        }


        /// <summary>
        /// 获取DataRow（根据GuestUserId） - 实例方法
        /// </summary>
        public DataRow[] GetDataRowS_byGuestUserId(int guestUserId)
        {
            // Guest-side rows, or null when the DataSet has no tables.
            return GetDataRowS_byGuestUserId(guestUserId, ConnectionString);
        }

        /// <summary>
        /// 获取DataSet（根据GuestUserId） - 实例方法
        /// </summary>
        public DataSet GetDataSet_byGuestUserId(int guestUserId)
        {
            return GetDataSet_byGuestUserId(guestUserId, ConnectionString);
        }


        /// <summary>
        /// 获取List（根据GuestUserId） - 实例方法
        /// </summary>
        public Common.Generic.List<Model.Ixmefen_IMRelationship> GetModelList_byGuestUserId(int guestUserId)
        {
            // Guest-side model list; needs a non-null row array.
            return GetModelList_byGuestUserId(guestUserId, ConnectionString);
        }


        /// <summary>
        /// 删除全部记录（根据GuestUserId） - 实例方法
        /// </summary>
        public bool DeleteAll_byGuestUserId(int guestUserId)
        {
            // Deletes every row naming this guest.
            return DeleteAll_byGuestUserId(guestUserId, ConnectionString);
        }





        #endregion  ExtensionMethod




		#region  具体对象和DataRow转换,缓存版

		/// <summary>
		/// 得到一个对象实体 - 实例方法
		/// </summary>	
		public static Model.Ixmefen_IMRelationship GetIxmefen_IMRelationshipModel(int rId)
		{
		    // Looks the id up in the cached full table and converts the row. An id absent from the
		    // cached table yields null, because ConvertToObj maps a null row to null.
		    return ConvertToObj(Get_Ixmefen_IMRelationship_byKeyField(rId));
		}

		// 表缓存

		/// <summary>
		/// 获取全部对象 - 缓存版
		/// </summary>
		public static DataTable GetAll_Ixmefen_IMRelationship()    
		{
			// Returns the whole table from the cache under the key "/Ixmefen_IMRelationship",
			// loading it on a miss. None of the write methods in this class touch this key, so
			// rows added, changed or deleted through them do not alter what is already cached.
			DataTable dt= Cache.Caches.GetCache("/Ixmefen_IMRelationship") as DataTable;            	
		    if (dt==null)
			{
				// The load query has no connection-string argument, so the cached data always
				// comes from the default connection, even for callers that pass another string to
				// the other methods.
				DataSet ds= DBUtility.DbHelperSQL.Query("SELECT  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   FROM [Ixmefen_IMRelationship] ");
				// The lifetime argument is 12*60*60 = 43200, twelve hours per the inline note.
				Cache.Caches.AddIntoCache("/Ixmefen_IMRelationship", ds.Tables[0], 12*60*60); //12小时
				dt = ds.Tables[0];
			}
			
			return dt;
		}

		/// <summary>
		/// 根据关键字段查询 - 缓存版
		/// </summary>
		public static DataRow Get_Ixmefen_IMRelationship_byKeyField(int rId)    
		{
		    // Repeats GetAll_Ixmefen_IMRelationship's load-on-miss step inline with the same key
		    // and lifetime, then searches the table in memory.
		    DataTable dt = Cache.Caches.GetCache("/Ixmefen_IMRelationship") as DataTable;            	
		    if (dt==null)
			{
				DataSet ds= DBUtility.DbHelperSQL.Query("SELECT  [RId],[HostUserId],[GuestUserId],[GuestUserName],[GuestRealName],[Relationship],[RenewTime],[GroupId],[GroupName],[RoomId],[LastTalkDate],[LastMsg],[IsTemp],[IsDeleted],[AccountId]   FROM [Ixmefen_IMRelationship] ");
				Cache.Caches.AddIntoCache("/Ixmefen_IMRelationship", ds.Tables[0], 12*60*60); //12小时
				dt = ds.Tables[0];
			}
			
			if (dt == null) return null;
            // DataTable.Select takes a DataColumn expression, not T-SQL. For rId 57 the filter
            // becomes RId='57' and is compared against the integer column. Only the first matching
            // row is returned, or null when none match.
            DataRow[] dataRows = dt.Select("RId='" + rId.ToString().Trim() + "' ");
            if (dataRows != null && dataRows.Length > 0) return dataRows[0];
			return null;
		}

		/// <summary>
		/// 根据where查询条件，返回DataRow[] - 缓存版
		/// </summary>
		public static DataRow[] Get_Ixmefen_IMRelationship_BystrWhere(string strWhere)
		{
			// The filter runs against the cached DataTable in DataColumn expression syntax, so
			// T-SQL-only functions are not available. A null or empty filter returns every cached
			// row. The returned rows belong to the cached table itself; they are not copies.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataTable dt = GetAll_Ixmefen_IMRelationship();
			if (dt == null) return null;
			return dt.Select(strWhere);	
		}

        /// <summary>
        /// 获取对象List - 缓存版
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetAllModel_ByWhere(string strWhere)
		{
			// The where text passes through RemoveUnSafeOfSql here and again inside
			// Get_Ixmefen_IMRelationship_BystrWhere before it reaches the cache.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_IMRelationship_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
		}






		/// <summary>
		/// 根据@HostUserId查询对象 - 缓存版
		/// </summary>
		public static DataRow[] Get_Ixmefen_IMRelationship_byHostUserId(int hostUserId)
        {
            // Builds the expression by concatenating the int, so host 5 gives [HostUserId]=5;
            // bracketed column names are valid in DataColumn expressions.
            return Get_Ixmefen_IMRelationship_BystrWhere("[HostUserId]=" + hostUserId + "");
        }


        /// <summary>
        /// 获取对象List（根据HostUserId） - 缓存版
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetAllModel_ByHostUserId(int hostUserId)
		{
            // Cached rows become new model objects, so editing a returned model does not change
            // the cached row.
            DataRow[] drs = Get_Ixmefen_IMRelationship_byHostUserId(hostUserId);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 根据HostUserId获取表 - 缓存版
		/// </summary>
		public static DataTable GetDataTable_ByHostUserId(int hostUserId)
		{
		    DataTable dt = GetAll_Ixmefen_IMRelationship();
		    // Clone copies only the columns, and ImportRow then copies each matching row's values
		    // into the new table, so the result can be changed without touching the cached table.
		    // Host 5 with three cached rows gives a three-row table. No match gives an empty table
		    // that still has every column.
		    DataTable dt_Model = dt.Clone(); //复制dt表结构
		    DataRow[] dataRows = dt.Select("[HostUserId]=" + hostUserId + "");
		    foreach (DataRow dr in dataRows) dt_Model.ImportRow(dr);   //添加行
			return dt_Model;
		}













		/// <summary>
		/// 根据@HostUserId、@GuestUserId查询对象 - 缓存版
		/// </summary>
		public static DataRow[] Get_Ixmefen_IMRelationship_byHostUserId(int hostUserId, int guestUserId)
        {
            // Both ids are concatenated into one expression; host 5 and guest 9 give
            // [HostUserId]=5 and [GuestUserId]=9.
            return Get_Ixmefen_IMRelationship_BystrWhere("[HostUserId]=" + hostUserId + " and [GuestUserId]=" + guestUserId + "");
        }


        /// <summary>
        /// 获取对象List（根据HostUserId、GuestUserId） - 缓存版
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetAllModel_ByHostUserId(int hostUserId, int guestUserId)
		{
            // Converts the pair's cached rows into independent model objects.
            DataRow[] drs = Get_Ixmefen_IMRelationship_byHostUserId(hostUserId, guestUserId);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 根据HostUserId、GuestUserId获取表 - 缓存版
		/// </summary>
		public static DataTable GetDataTable_ByHostUserId(int hostUserId, int guestUserId)
		{
		    DataTable dt = GetAll_Ixmefen_IMRelationship();
		    // Same copy-out as the host-only table, narrowed to the pair, so the result is
		    // detached from the cache.
		    DataTable dt_Model = dt.Clone(); //复制dt表结构
		    DataRow[] dataRows = dt.Select("[HostUserId]=" + hostUserId + " and [GuestUserId]=" + guestUserId + "");
		    foreach (DataRow dr in dataRows) dt_Model.ImportRow(dr);   //添加行
			return dt_Model;
		}





		/// <summary>
		/// 根据@GuestUserId查询对象 - 缓存版
		/// </summary>
		public static DataRow[] Get_Ixmefen_IMRelationship_byGuestUserId(int guestUserId)
        {
            // Guest-side cache filter; guest 9 gives [GuestUserId]=9.
            return Get_Ixmefen_IMRelationship_BystrWhere("[GuestUserId]=" + guestUserId + "");
        }


        /// <summary>
        /// 获取对象List（根据GuestUserId） - 缓存版
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_IMRelationship> GetAllModel_ByGuestUserId(int guestUserId)
		{
            // Converts the guest's cached rows into independent model objects.
            DataRow[] drs = Get_Ixmefen_IMRelationship_byGuestUserId(guestUserId);
            return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 根据GuestUserId获取表 - 缓存版
		/// </summary>
		public static DataTable GetDataTable_ByGuestUserId(int guestUserId)
		{
		    DataTable dt = GetAll_Ixmefen_IMRelationship();
		    // Copy-out table for the guest id; an empty result still carries every column of the
		    // cached schema.
		    DataTable dt_Model = dt.Clone(); //复制dt表结构
		    DataRow[] dataRows = dt.Select("[GuestUserId]=" + guestUserId + "");
		    foreach (DataRow dr in dataRows) dt_Model.ImportRow(dr);   //添加行
			return dt_Model;
		}
		



	#endregion
	}
}
