/*
 * Reads and writes rows of the Ixmefen_LinkMan table in SQL Server. It also calls stored
 * procedures that add, regroup and delete friends, rename or delete groups and record the last
 * talk between two users. Most data operations come in pairs: a static method that takes a
 * connection string, and an instance wrapper that passes the ConnectionString field; a null or
 * empty string makes most static methods use the DbHelperSQL overload with no connection argument.
 * Rows become Model.Ixmefen_LinkMan objects through ConvertToObj, and models become parameters
 * through GetSqlParameter or the GetSqlCommand pair, whose positional order must match the
 * nine-column lists. The cache region loads the whole table once into Cache.Caches under a single
 * key and filters that copy in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using System.Collections.Generic;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_LinkMan
    /// </summary>
    public class Ixmefen_LinkMan
    {
        /// <summary>
        /// Appended verbatim after any where clause by GetList, Query and the cache loaders; the
        /// leading and trailing spaces keep it from fusing with the text around it. Query's paging
        /// subquery repeats the same ordering as a literal, so changing this constant alone would
        /// make the inner and outer orderings disagree.
        /// </summary>
        public const string OrderByStr = "  order by  LinkTime desc ";
        /// <summary>
        /// Used as the column name in ConvertToObj and passed to DbHelperSQL.GetMaxId and
        /// Query_page, so it must name a real column of the table.
        /// </summary>
        public const string KeyField = "Id";
        public const string TableName = "Ixmefen_LinkMan";
        /// <summary>
        /// Leaves ConnectionString empty, so every instance wrapper on an object built this way
        /// takes the branch that calls DbHelperSQL without a connection string.
        /// </summary>
        public Ixmefen_LinkMan()
        {
            ConnectionString = "";
        }
        public Ixmefen_LinkMan(string connectionString)
        {
            ConnectionString = connectionString;
        }
        /// <summary>
        /// A public field read at the moment each instance wrapper runs, so assigning it after
        /// construction changes later calls. The static stored-procedure methods never read it.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Sends five positional parameters to IxmefenRun_IM_AddTempFriend and reads the
        /// procedure's result through the out argument of RunProcedure. The account id is not a
        /// parameter of this method; it comes from the current session.
        /// </summary>
        public static bool AddTempFriend(int userId, string userName, int friendId, string friendName)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int,4),
					new SqlParameter("@userName", SqlDbType.VarChar,500),
					new SqlParameter("@friendId", SqlDbType.Int,4),
					new SqlParameter("@friendName", SqlDbType.VarChar,500),
					new SqlParameter("@accountId", SqlDbType.Int,4)};
            parameters[0].Value = userId;
            parameters[1].Value = userName;
            parameters[2].Value = friendId;
            parameters[3].Value = friendName;
            // Because the account id is read from the session here, this method depends on being
            // called where GalroliaHelper can reach a user session, and two callers with different
            // sessions write different account ids for the same arguments.
            int accountId = GalroliaHelper.GetUserAccountId_FromSession();
            parameters[4].Value = accountId;

            int result = -1;


            DbHelperSQL.RunProcedure("IxmefenRun_IM_AddTempFriend", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
            // Only a strictly positive result counts as success; zero and negative results both
            // return false, so the caller cannot tell those cases apart.
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same flow as AddTempFriend but calls IxmefenRun_IM_AddFriend2 with a group id added in
        /// front, again taking the account id from the session.
        /// </summary>
        public static bool AddFriend(int groupId, int userId, string userName, int friendId, string friendName)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@groupId", SqlDbType.Int,4),
					new SqlParameter("@userId", SqlDbType.Int,4),
					new SqlParameter("@userName", SqlDbType.VarChar,500),
					new SqlParameter("@friendId", SqlDbType.Int,4),
					new SqlParameter("@friendName", SqlDbType.VarChar,500),
					new SqlParameter("@accountId", SqlDbType.Int,4)};
            // Every index here is one higher than in AddTempFriend because groupId occupies slot
            // 0; the values must stay in the same order as the SqlParameter array above them.
            parameters[0].Value = groupId;
            parameters[1].Value = userId;
            parameters[2].Value = userName;
            parameters[3].Value = friendId;
            parameters[4].Value = friendName;
            int accountId = GalroliaHelper.GetUserAccountId_FromSession();
            parameters[5].Value = accountId;

            int result = -1;


            DbHelperSQL.RunProcedure("IxmefenRun_IM_AddFriend2", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
            if (result > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Calls IxmefenRun_IM_UpdateFriendGroup with group, user and friend ids only; unlike the
        /// add methods it reads nothing from the session.
        /// </summary>
        public static bool UpdateFriendGroupId(int groupId, int userId, int friendId)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@groupId", SqlDbType.Int,4),
					new SqlParameter("@userId", SqlDbType.Int,4),
					new SqlParameter("@friendId", SqlDbType.Int,4)};
            parameters[0].Value = groupId;
            parameters[1].Value = userId;
            parameters[2].Value = friendId;

            int result = -1;


            DbHelperSQL.RunProcedure("IxmefenRun_IM_UpdateFriendGroup", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Calls IxmefenRun_IM_DeleteFriend with the two user ids and a room id; success again
        /// means a positive out result.
        /// </summary>
        public static bool DeleteFriend(int userId, int friendId)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int,4),
					new SqlParameter("@friendId", SqlDbType.Int,4),
                    new SqlParameter("@roomId",SqlDbType.Int,4)};
            parameters[0].Value = userId;
            parameters[1].Value = friendId;
            // The room id is fixed at 0 here, so a caller cannot pass any other room through this
            // method.
            parameters[2].Value = 0;
            int result = -1;


            DbHelperSQL.RunProcedure("IxmefenRun_IM_DeleteFriend", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Sends the new name as VarChar 500 to IxmefenRun_IM_UpdateGroupName together with the
        /// group and user ids, and returns true only for a positive result.
        /// </summary>
        public static bool UpdateGroupName(int groupId, int userId, string groupName)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@groupId", SqlDbType.Int,4),
					new SqlParameter("@userId", SqlDbType.Int,4),
					new SqlParameter("@groupName", SqlDbType.VarChar,500)};
            parameters[0].Value = groupId;
            parameters[1].Value = userId;
            parameters[2].Value = groupName;
            int result = -1;

            DbHelperSQL.RunProcedure("IxmefenRun_IM_UpdateGroupName", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Unlike its neighbours, this method reads the first column of the procedure's first
        /// result row instead of an out value.
        /// </summary>
        public static bool DeleteGroup(int groupId, int userId)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@groupId", SqlDbType.Int,4),
					new SqlParameter("@userId", SqlDbType.Int,4)};
            parameters[0].Value = groupId;
            parameters[1].Value = userId;
            int result = -1;


            Object obj = DbHelperSQL.RunProcedure_ExecuteScalar("IxmefenRun_IM_DeleteGroup", parameters, ConnectString.GetConnectionString_ByWebConfig());
            // Success requires a non-null scalar that TypeConverter.ObjectToInt turns into exactly
            // 1; a scalar of 2, for example, returns false just as a missing one does.
            if (obj != null && TypeConverter.ObjectToInt(obj) == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Records the time of the latest exchange between sender and receiver by calling
        /// IxmefenRun_IM_UpdateLastTalk with three parameters.
        /// </summary>
        public static bool UpdateLastTalk(int senderId, int receiverId, string lastMsg, DateTime? talkDate)
        {

            // Typed as IDataParameter[] but filled with SqlParameter objects, so it can be passed
            // to RunProcedure like the SqlParameter arrays elsewhere.
            IDataParameter[] parameters = {
					new SqlParameter("@senderId", SqlDbType.Int,4),
					new SqlParameter("@receiverId", SqlDbType.Int,4),
                    new SqlParameter("@talkDate",SqlDbType.DateTime)};
            parameters[0].Value = senderId;
            parameters[1].Value = receiverId;
            // A null talkDate and DateTime.MinValue are treated alike: both are replaced by
            // DateTime.Now, the local server clock, so the procedure always receives a concrete
            // date and never DBNull.
            if (talkDate != null && talkDate != DateTime.MinValue)
                parameters[2].Value = talkDate;
            else
                parameters[2].Value = DateTime.Now;
            int result = -1;

            DbHelperSQL.RunProcedure("IxmefenRun_IM_UpdateLastTalk", parameters, out result, ConnectString.GetConnectionString_ByWebConfig());
            if (result > 0)
                return true;
            else
                return false;
        }

        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Delegates to the static overload with this instance's ConnectionString, so an empty
            // field selects DbHelperSQL's default connection.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// Forwards KeyField and TableName to DbHelperSQL.GetMaxId, choosing the overload by
        /// whether a non-empty connection string was given.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 根据条件 得到数据表 Ixmefen_LinkMan 的记录数
        /// </summary>
        /// <param name="strWhere">条件语句(不含where)</param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {

            // Instance form of GetCount; an empty ConnectionString field sends the query through
            // DbHelperSQL.Query instead of Query_MyConnString.
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// Counts by fetching every matching row with all nine columns and reading the row count of
        /// the returned table. For example, strWhere "GroupId=5" runs "select ... from
        /// [Ixmefen_LinkMan] where GroupId=5" and returns how many rows came back.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]  from [Ixmefen_LinkMan]");
            // strWhere is a raw SQL fragment without the word where; it passes through
            // GalroliaHelper.RemoveUnSafeOfSql and is then concatenated into the statement, not
            // bound as a parameter.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }


            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Assumes the query returned at least one table; a DataSet without tables would make
            // this indexer throw.
            return ds.Tables[0].Rows.Count;
        }


        /// <summary>
        /// 检查 Ixmefen_LinkMan 数据表中是否有对应数据   Id 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="myConnectionString">自定义连接字符</param>
        /// <returns></returns>
        public static bool Exists(int id, string myConnectionString)
        {
            // Looks up a single Id with a bound @Id parameter and count(1), so the id value never
            // becomes part of the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_LinkMan]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查 Ixmefen_LinkMan 数据表中某个字段是否存在重复的记录，如果有则返回true，没有则返回false
        /// 用于判断数据添加或修改时，一个唯一字段是否重复
        /// </summary>
        /// <param name="isInt">是否是数字类型</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">自定义连接字符</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through different GalroliaHelper routines, one for
            // names and one for values, before DbHelperSQL.Exists builds its query against
            // TableName; isInt is forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);

            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);



            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 检查 Ixmefen_LinkMan 数据表中是否有对应数据   根据Where条件
        /// </summary>
        /// <param name="strWhere">条件语句(不含where)</param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // Ignores any instance connection string and always queries through
            // ConnectString.GetConnectionString_ByWebConfig(); strWhere is a raw condition
            // fragment like the one in GetCount.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 根据DataRow 转换为对象 
        /// </summary>
        /// <param name="dr">请 确保数据集的字段是全部 </param>
        /// 
        public static Model.Ixmefen_LinkMan ConvertToObj(DataRow dr)
        {
            // The row must carry all nine columns, because the DataRow indexer throws for a
            // missing column name. Every value is read through ToString().Trim() and parsed by
            // TypeConverter, so typed and string columns are handled alike. A null row returns
            // null instead of the empty model created here.
            Model.Ixmefen_LinkMan model = new Model.Ixmefen_LinkMan();
            if (dr != null)
            {
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.GroupId = TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.LinkTime = TypeConverter.StrToInt(dr["LinkTime"].ToString().Trim());
                // DateTime.MinValue is passed as the fallback for CreateDate; GetSqlParameter and
                // GetSqlCommand_SetParameters map MinValue back to DBNull, so a model read here
                // and saved again keeps that fallback out of the column.
                model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                model.RoomId = TypeConverter.StrToInt(dr["RoomId"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }

        }


        /// <summary>
        /// 根据DataTable 批量转化实体  请 确保数据集的字段是全部 
        /// ref DataRow[] 解决 DAL <-> WEB 传值效率低的方法
        /// </summary>       
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in array order, through ConvertToObj. The array must not
            // be null, because its Length is read directly; an empty array yields an empty list,
            // and a null element yields a null entry.
            Common.Generic.List<Model.Ixmefen_LinkMan> modelList = new Common.Generic.List<Model.Ixmefen_LinkMan>();
            // This first instance is replaced on every iteration and is only kept when the array
            // is empty, in which case it is never added to the list.
            Model.Ixmefen_LinkMan model = new Model.Ixmefen_LinkMan();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }


        /// <summary>
        /// 根据实体得到sql parameters 请 确保数据集的字段是全部 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_LinkMan model)
        {
            // Creates the nine parameters in table column order, and the insert and update texts
            // bind them by name. UserName is sized VarChar 50 here, while the friend procedures
            // send names as VarChar 500.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@LinkTime", SqlDbType.Int,4),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@RoomId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.Id;
            // When the model has no real Id yet (zero or negative), @Id becomes InputOutput so a
            // custom statement may assign it. The default insert instead returns the new id
            // through its trailing select @@IDENTITY.
            if (model.Id < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.CreatorId;
            parameters[2].Value = model.GroupId;
            parameters[3].Value = model.UserId;
            parameters[4].Value = model.UserName;
            parameters[5].Value = model.LinkTime;

            //create date
            if (model.CreateDate != DateTime.MinValue)
                parameters[6].Value = model.CreateDate;
            else
                parameters[6].Value = DBNull.Value;


            parameters[7].Value = model.RoomId;
            parameters[8].Value = model.AccountId;

            return parameters;
        }

        /// <summary>
        /// 根据传入得自定义sql用于比如事务批量提交 NonQuery 添加一条数据 
        /// 只生成基本业务字段的SQL  请 确保数据集的字段是全部 
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the built-in insert. Any other text is used
            // verbatim and must bind to the parameter names from GetSqlParameter. The built-in
            // statement leaves Id out and ends with select @@IDENTITY so that Add can read the new
            // identity value as a scalar.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_LinkMan ( 
 [CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId] 
) values (
 @CreatorId,@GroupId,@UserId,@UserName,@LinkTime,@CreateDate,@RoomId,@AccountId 
) 
 ;select @@IDENTITY ";


            // Returned as a StringBuilder; every caller here only calls ToString on it.
            StringBuilder _strSql = new StringBuilder(strSQL);
            return _strSql;

        }
        /// <summary>
        /// 根据传入得自定义sql用于比如事务批量提交  NonQuery  更新一条数据 
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update matches on both Id and UserId while also setting UserId from the
            // same @UserId, so it cannot move a row to another user. For example, a model with Id
            // 7 and UserId 3 updates only the row where both match, and a stored UserId of 4
            // leaves zero rows affected.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_LinkMan set [CreatorId]=@CreatorId,[GroupId]=@GroupId,[UserId]=@UserId,[UserName]=@UserName,[LinkTime]=@LinkTime,
[CreateDate]=@CreateDate,[RoomId]=@RoomId,[AccountId]=@AccountId
 where [Id]=@Id and [UserId]=@UserId";

            StringBuilder _strSql = new StringBuilder(strSQL);
            return _strSql;
        }
        /// <summary>
        /// 实体转为 数据库 待批量执行 sql 数据库操作类
        /// </summary>
        public static List<DBUtility.CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_LinkMan modelObj, string strInsertSQL)
        {
            // Wraps the insert text and the model's parameters in a one-element CommandInfo list,
            // in the shape DbHelperSQL's batch callers take, so several lists can be concatenated
            // before execution.
            List<DBUtility.CommandInfo> sqlList = new List<DBUtility.CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        /// <summary>
        /// 实体转为 数据库 待批量执行 sql 数据库操作类
        /// </summary>
        public static List<DBUtility.CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_LinkMan modelObj, string strUpdateSQL)
        {
            List<DBUtility.CommandInfo> sqlList = new List<DBUtility.CommandInfo>();
            // Unlike the insert variant, the update command is tagged with
            // EffentNextType.ExcuteEffectRows.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlList;
        }
        /// <summary>
        /// 实体转为 Command对象 
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_LinkMan model)
        {
            // Order matters: the add step clears the command and creates the nine parameters, then
            // the set step fills them by position, so calling the set step alone on a fresh
            // command would index parameters that do not exist.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }
        /// <summary>
        /// 实体转为 Command对象 
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_LinkMan model)
        {
            // A null command is replaced by a new one, and ref lets the caller receive it. The
            // Clear call means repeated calls on the same command replace the parameters instead
            // of adding a second set.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@LinkTime", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@RoomId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));

            return true;
        }
        /// <summary>
        /// 实体转为 Command对象 
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_LinkMan model)
        {
            // Positions 0 to 8 must stay in step with the Add calls in
            // GetSqlCommand_AddParameters. Unlike GetSqlParameter, this never switches @Id to
            // InputOutput, so the direction stays whatever the command already had.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.CreatorId;
            cmd.Parameters[2].Value = model.GroupId;
            cmd.Parameters[3].Value = model.UserId;
            cmd.Parameters[4].Value = model.UserName;
            cmd.Parameters[5].Value = model.LinkTime;

            //create date
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[6].Value = model.CreateDate;
            else
                cmd.Parameters[6].Value = DBNull.Value;

            cmd.Parameters[7].Value = model.RoomId;
            cmd.Parameters[8].Value = model.AccountId;

            return true;
        }




        /// <summary>
        /// 根据表特征构造删除语句并返回 数据库操作命令 Ixmefen_LinkMan
        /// </summary>
        /// <param name="id">Id</param>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id, int userId)
        {
            // One-element list around GetCommandInfo_Delete(id, userId), for batch callers that
            // expect a list.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(id, userId));
            return sqlList;
        }

        /// <summary>
        /// 根据表特征构造删除语句并返回 数据库操作命令 Ixmefen_LinkMan
        /// </summary>
        /// <param name="id">Id</param>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // One-element list around the Id-only delete command.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(id));
            return sqlList;
        }

        /// <summary>
        /// 实体转为 CommandInfo 数据库操作 Insert
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_LinkMan modelObj, string strInsertSQL)
        {
            // Same pairing of SQL text and parameters as GetSqlCmdList_Insert, returned as a
            // single CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 实体转为 CommandInfo 数据库操作 Update
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_LinkMan modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, with the same ExcuteEffectRows tag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 根据表特征构造删除语句并返回 数据库操作命令 Ixmefen_LinkMan
        /// </summary>
        /// <param name="id">Id</param>
        public static CommandInfo GetCommandInfo_Delete(int id, int userId)
        {
            // Deletes only when both keys match. For example, id 7 with userId 3 removes nothing
            // if row 7 belongs to user 4.
            string strSQL = "delete  From [Ixmefen_LinkMan]  where [Id]=@Id and [UserId]=@UserId ";
            // @UserId is declared without a size, while @Id carries size 4; both are Int.
            SqlParameter[] param = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int)};
            param[0].Value = id;
            param[1].Value = userId;


            return new CommandInfo(strSQL, param, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 根据表特征构造删除语句并返回 数据库操作命令 Ixmefen_LinkMan
        /// </summary>
        /// <param name="id">Id</param>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Matches on Id alone, so it removes the row whatever its UserId is.
            string strSQL = "delete  From [Ixmefen_LinkMan]  where [Id]=@Id ";
            SqlParameter[] param = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            param[0].Value = id;


            return new CommandInfo(strSQL, param, EffentNextType.ExcuteEffectRows);
        }




        /// <summary>
        /// 增加一行数据  Ixmefen_LinkMan
        /// </summary> 
        public static int Add(Model.Ixmefen_LinkMan model, string strAddSQL, string myConnectionString)
        {
            // Executes the insert as a scalar query through GetSingle; with the default SQL the
            // scalar is the identity value produced by select @@IDENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            //尝试得到返回值
            object obResult = null;

            if (myConnectionString != null && myConnectionString != "")
                obResult = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obResult = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar is reported as -1. Otherwise Convert.ToInt32 turns the scalar into the
            // new id, so a custom strAddSQL has to end by selecting a value convertible to int for
            // the result to be meaningful.
            if (obResult == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obResult);
            }
        }
        /// <summary>
        /// Uses the instance ConnectionString and the default insert statement.
        /// </summary>
        public int Add(Model.Ixmefen_LinkMan model)
        {
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// Passing null as the SQL makes GetSqlString_Insert choose the built-in insert.
        /// </summary>
        public static int Add(Model.Ixmefen_LinkMan model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据 Ixmefen_LinkMan
        /// </summary>
        public static bool Update(Model.Ixmefen_LinkMan model, string strUpdateSQL, string myConnectionString)
        {
            // Runs the update text with the model's parameters and returns whatever
            // DbHelperSQL.ExecuteNonQuery reports as a bool.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }
        /// <summary>
        /// Instance form; uses the ConnectionString field and the default update statement.
        /// </summary>
        public bool Update(Model.Ixmefen_LinkMan model)
        {
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// Passing null as the SQL selects the built-in update that matches on Id and UserId.
        /// </summary>
        public static bool Update(Model.Ixmefen_LinkMan model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        ///  根据  Id 删除一条数据 Ixmefen_LinkMan 
        /// </summary>
        public static bool Delete(int id, int userId, string myConnectionString)
        {

            // Same two-key delete as GetCommandInfo_Delete(id, userId), but run immediately
            // instead of returned as a command.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id and [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = id;
            parameters[1].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool Delete(int id, int userId)
        {
            return Delete(id, userId, ConnectionString);
        }
        /// <summary>
        ///  根据  Id 删除一条数据 Ixmefen_LinkMan
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {

            // Id-only delete run immediately; the instance class has no wrapper for this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除所有数据 Ixmefen_LinkMan 
        /// </summary>       
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause is appended, so this removes every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_LinkMan] ");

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
        /// 得到一个对象实体  Ixmefen_LinkMan 
        /// </summary>
        public static Model.Ixmefen_LinkMan GetModel(int id, int userId, string myConnectionString)
        {

            // Reads at most one row by Id and UserId and converts it with ConvertToObj; when no
            // row matches, or the result has no table, it returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   from [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id and [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = id;
            parameters[1].Value = userId;


            Model.Ixmefen_LinkMan model = new Model.Ixmefen_LinkMan();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                model = ConvertToObj(row);
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象实体  Ixmefen_LinkMan 
        /// </summary>
        public Model.Ixmefen_LinkMan GetModel(int id, int userId)
        {
            return GetModel(id, userId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体  Ixmefen_LinkMan 
        /// </summary>
        public static Model.Ixmefen_LinkMan GetModel(int id, string myConnectionString)
        {

            // Single-row read by Id alone, with the same null result when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   from [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;


            Model.Ixmefen_LinkMan model = new Model.Ixmefen_LinkMan();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                model = ConvertToObj(row);
                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 获得数据列表  Ixmefen_LinkMan 
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {


            // The where fragment is optional, and OrderByStr is always appended, so rows come back
            // newest LinkTime first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test is always true and the order clause
            // is always added.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表  Ixmefen_LinkMan
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表  Ixmefen_LinkMan 
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params System.Data.SqlClient.SqlParameter[] cmdParms)
        {


            // Same statement as the overload above, but the where text may name placeholders that
            // are bound from cmdParms. For example, "[UserId]=@UserId" with a matching parameter
            // is how the by-user and by-group readers below call it. The where text still passes
            // through RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        /// 获得数据列表   Ixmefen_LinkMan 
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Builds a free-form select from three fragments. For example, strFields
            // "[Id],[UserName]", strWhere "GroupId=2" and strOrderBy "[Id] desc" produce select
            // [Id],[UserName] FROM [Ixmefen_LinkMan] where GroupId=2 Order by [Id] desc. An empty
            // strOrderBy leaves the rows unordered, and strFields is spliced in unchecked for
            // emptiness.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表   Ixmefen_LinkMan 
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获取前n条记录  
        /// </summary>
        /// <param name="n">记录数</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // The count is written into the SQL text; no order clause is added here, so which n
            // rows come back is up to the server. For example, n = 5 gives select top 5 ... FROM
            // [Ixmefen_LinkMan].
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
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
        /// 获取前n条记录  Ixmefen_LinkMan 
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// 根据条件获得实体列表  Ixmefen_LinkMan
        /// </summary>
        /// <param name="strWhere">strWhere</param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no rows; the by-user and
            // by-group list methods below return an empty list in that case instead.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter returns every row of the table in its current order,
                // which here is the LinkTime order from GetList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        /// <summary>
        /// 试用于动态 table 的分页方法 为了效率  Ixmefen_LinkMan 
        /// start 开始行
        ///</summary>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging without row numbers: it skips start rows by excluding their ids. A
            // negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion, so it is a plain top query with the standard
            // ordering.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_LinkMan] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // For start 20 and limit 10, the inner query takes the top 20 Ids under the same
                // filter and LinkTime ordering, and the outer query returns the next 10 rows not
                // among them, which are rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_LinkMan] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filtered rows are wrapped in a derived table so the inner top counts
                    // only rows that satisfy the filter; otherwise the skipped ids would come from
                    // the whole table.
                    strSql.Append(" (select * from [Ixmefen_LinkMan] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_LinkMan] ");
                // This ordering must equal OrderByStr, which the outer query uses; if the two
                // differ, the skipped ids no longer correspond to the earlier pages.
                strSql.Append("  order by  LinkTime desc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside the subquery; without it the outer query
                    // would return rows that fail the condition.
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
        /// 适用于动态 table 的分页方法 为了效率  Ixmefen_LinkMan   
        /// start 开始行
        /// </summary>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 试用于动态 table 的分页方法 为了效率  Ixmefen_LinkMan 
        /// start 开始行
        /// </summary>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended raw and must include the words order by itself, for example "
            // order by [Id] desc". The same text sorts both the inner id list and the outer page.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_LinkMan] ");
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
                strSql.Append("  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_LinkMan] ");
                strSql.Append("  where [Id] not in ");
                // Here the inner select filters the table directly instead of wrapping it in a
                // derived table; top, the where clause and strSort all apply within that one
                // subquery.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_LinkMan] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_LinkMan] ");
                // Using the identical strSort inside and outside keeps page boundaries consistent;
                // an empty strSort leaves both orderings to the server.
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
        /// 试用于动态 table 的分页方法 为了效率    Ixmefen_LinkMan
        /// start 开始行
        /// </summary>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same skip-by-id paging as Query, but always ordered by Id descending, independent of
            // OrderByStr.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_LinkMan] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_LinkMan] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_LinkMan] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_LinkMan] ");
                // The inner ordering matches the outer order by [Id] desc, so for start 10 and
                // limit 10 the page holds the 11th to 20th highest Ids among the rows that match.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 适用于动态 table 的分页方法 为了效率   Ixmefen_LinkMan 
        /// start 开始行
        /// </summary>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 适合 DataGrid列表分页用SQL Server分页存储过程 Ixmefen_LinkMan
        /// </summary>
        /// <param name="pageSize">每页的大小</param>
        /// <param name="pageIndex">当前的页数</param>
        /// <param name="sqlCondition">查询条件(不含"where")</param>
        /// <param name="sqlOrderby">排序条件(不含"order by")</param>
        /// <returns>一个DataSet对象，其主表为查出的记录</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and order fragments, then hands paging to
            // DbHelperSQL.Query_page with KeyField, the nine-column list and TableName; the size,
            // index, count and record values are passed through by reference.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion  BasicMethod
        #region  ExtensionMethod
        #region DataRow
        /// <summary>
        /// GetDataRow 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataRow GetDataRow(int id, int userId, string myConnectionString)
        {

            // Fetches the Id plus UserId match through DbHelperSQL.Query_FirstRow, returning a raw
            // DataRow instead of a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id and [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = id;
            parameters[1].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        public DataRow GetDataRow(int id, int userId)
        {
            return GetDataRow(id, userId, ConnectionString);
        }

        #endregion

        #region DataSet
        /// <summary>
        /// GetDataSet 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(int id, int userId, string myConnectionString)
        {

            // Same two-key filter as GetDataRow, but returns the whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id and [UserId]=@UserId");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = id;
            parameters[1].Value = userId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        public DataSet GetDataSet(int id, int userId)
        {
            return GetDataSet(id, userId, ConnectionString);
        }

        #endregion

        #region Reader
        /// <summary>
        /// 得到一个SqlDataReader 的对象
        /// </summary>
        /// <param name="id"></param>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int id, int userId, string myConnectionString)
        {
            // Returns a live SqlDataReader over the matching row; the caller is responsible for
            // reading and disposing it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id and [UserId]=@UserId");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = id;
            parameters[1].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }/// <summary>
         ///  得到一个SqlDataReader 的对象
         /// </summary>
         /// <param name="id"></param>
         /// <param name="userId"></param>
         /// <returns></returns>
        public SqlDataReader GetReader(int id, int userId)
        {
            return GetReader(id, userId, ConnectionString);
        }

        #endregion
        #region
        /// <summary>
        /// GetDataRow 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {

            // Id-only form of GetDataRow, using the same first-row helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        #endregion

        #region DataSet
        /// <summary>
        /// GetDataSet 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {

            // Id-only form of GetDataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        #endregion
        #region Reader
        /// <summary>
        /// GetReader 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {

            // Id-only form of GetReader; the returned reader must likewise be disposed by the
            // caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion
        #region Reader
        /// <summary>
        /// GetReaderByWhere 
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The where fragment is cleaned, and the where keyword is added only when the trimmed
            // fragment is non-empty; an empty fragment reads the whole table. No order clause is
            // added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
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
        /// GetReaderByWhere 
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// GetReader_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {

            // Reader over every link row with the given UserId, bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }

        #endregion
        #region DataRow
        /// <summary>
        /// GetDataRowS_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Returns null when the query yields no table and an empty array when it yields no
            // rows. The by-user list methods pass this array straight to ConvertObjToEntityList,
            // which needs it non-null.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            // Resolves to the GetList overload that takes cmdParms, so the placeholder in the
            // where text is bound to the array built above.
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }

        #endregion

        #region DataSet
        /// <summary>
        /// GetDataSet_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // DataSet form of the by-user lookup, ordered by OrderByStr through GetList.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }

        #endregion
        #region List
        /// <summary>
        /// GetModelList_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Unlike GetModelList, an empty match gives an empty list here rather than null.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// GetModelList_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, ConnectionString);
        }
        #endregion
        #region Delete
        /// <summary>
        /// 删除指定数据  
        /// </summary>       
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Removes every row for the user, with UserId bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_LinkMan] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 实体转为 CommandInfo 数据库操作
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Deferred form of DeleteAll_byUserId, packaged for batch execution with the
            // ExcuteEffectRows tag.
            string strSQL = "delete  From [Ixmefen_LinkMan]  where [UserId]=@UserId ";
            SqlParameter[] param = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            param[0].Value = userId;

            return new CommandInfo(strSQL, param, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region Reader
        /// <summary>
        /// GetReader_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader_byUserId(int userId, int groupId, string myConnectionString)
        {

            // Narrows the user's rows to one group; both ids are bound parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [UserId]=@UserId and [GroupId]=@GroupId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@GroupId", SqlDbType.Int)};
            parameters[0].Value = userId;
            parameters[1].Value = groupId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byUserId(int userId, int groupId)
        {
            return GetReader_byUserId(userId, groupId, ConnectionString);
        }

        #endregion
        #region DataRow
        /// <summary>
        /// GetDataRowS_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataRow[] GetDataRowS_byUserId(int userId, int groupId, string myConnectionString)
        {
            // Both placeholders in the where text must keep these names, because GetList binds
            // them from this array.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = groupId;

            // Results come back in LinkTime descending order because GetList appends OrderByStr.
            DataSet ds = GetList("[UserId]=@UserId and [GroupId]=@GroupId", myConnectionString, parameters);
            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }
        public DataRow[] GetDataRowS_byUserId(int userId, int groupId)
        {
            return GetDataRowS_byUserId(userId, groupId, ConnectionString);
        }

        #endregion

        #region DataSet
        /// <summary>
        /// GetDataSet_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet GetDataSet_byUserId(int userId, int groupId, string myConnectionString)
        {
            // DataSet form of the user and group lookup.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = groupId;

            return GetList("[UserId]=@UserId and [GroupId]=@GroupId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byUserId(int userId, int groupId)
        {
            return GetDataSet_byUserId(userId, groupId, ConnectionString);
        }

        #endregion
        #region List
        /// <summary>
        /// GetModelList_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, int groupId, string myConnectionString)
        {
            // Converts the user and group rows to models; the same non-null requirement on the
            // array applies.
            DataRow[] drs = GetDataRowS_byUserId(userId, groupId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// GetModelList_byUserId 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList_byUserId(int userId, int groupId)
        {
            return GetModelList_byUserId(userId, groupId, ConnectionString);
        }
        #endregion
        #region Delete
        /// <summary>
        /// 删除指定数据  
        /// </summary>       
        public static bool DeleteAll_byUserId(int userId, int groupId, string myConnectionString)
        {
            // Removes only the user's rows in the given group.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_LinkMan] ");
            strSql.Append(" where [UserId]=@UserId and [GroupId]=@GroupId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = groupId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byUserId(int userId, int groupId)
        {
            return DeleteAll_byUserId(userId, groupId, ConnectionString);
        }
        /// <summary>
        /// 实体转为 CommandInfo 数据库操作
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int groupId)
        {
            // Deferred form of the user and group delete for batch execution.
            string strSQL = "delete  From [Ixmefen_LinkMan]  where [UserId]=@UserId and [GroupId]=@GroupId ";
            SqlParameter[] param = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            param[0].Value = userId;
            param[1].Value = groupId;

            return new CommandInfo(strSQL, param, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region Reader
        /// <summary>
        /// GetReader_byGroupId 
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader_byGroupId(int groupId, string myConnectionString)
        {

            // Reader over all rows in a group, for any user.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_LinkMan] ");
            strSql.Append(" where [GroupId]=@GroupId");
            SqlParameter[] parameters ={
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byGroupId(int groupId)
        {
            return GetReader_byGroupId(groupId, ConnectionString);
        }

        #endregion
        #region DataRow
        /// <summary>
        /// GetDataRowS_byGroupId 
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataRow[] GetDataRowS_byGroupId(int groupId, string myConnectionString)
        {
            // Same null versus empty-array behaviour as GetDataRowS_byUserId, filtered on GroupId
            // only.
            SqlParameter[] parameters ={
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;

            DataSet ds = GetList("[GroupId]=@GroupId", myConnectionString, parameters);
            DataRow[] dr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }
            return dr;
        }
        public DataRow[] GetDataRowS_byGroupId(int groupId)
        {
            return GetDataRowS_byGroupId(groupId, ConnectionString);
        }

        #endregion

        #region DataSet
        /// <summary>
        /// GetDataSet_byGroupId 
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet GetDataSet_byGroupId(int groupId, string myConnectionString)
        {
            // DataSet form of the group lookup.
            SqlParameter[] parameters ={
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;

            return GetList("[GroupId]=@GroupId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byGroupId(int groupId)
        {
            return GetDataSet_byGroupId(groupId, ConnectionString);
        }

        #endregion
        #region List
        /// <summary>
        /// GetModelList_byGroupId 
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList_byGroupId(int groupId, string myConnectionString)
        {
            // Converts the group's rows to models; a null array from the lookup would make the
            // conversion throw.
            DataRow[] drs = GetDataRowS_byGroupId(groupId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// GetModelList_byGroupId 
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public Common.Generic.List<Model.Ixmefen_LinkMan> GetModelList_byGroupId(int groupId)
        {
            return GetModelList_byGroupId(groupId, ConnectionString);
        }
        #endregion
        #region Delete
        /// <summary>
        /// 删除指定数据  
        /// </summary>       
        public static bool DeleteAll_byGroupId(int groupId, string myConnectionString)
        {
            // Deletes every link row in the group, across all users.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_LinkMan] ");
            strSql.Append(" where [GroupId]=@GroupId ");
            SqlParameter[] parameters ={
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            parameters[0].Value = groupId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byGroupId(int groupId)
        {
            return DeleteAll_byGroupId(groupId, ConnectionString);
        }
        /// <summary>
        /// 实体转为 CommandInfo 数据库操作
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byGroupId(int groupId)
        {
            // Deferred group delete, tagged with ExcuteEffectRows like the other delete commands.
            string strSQL = "delete  From [Ixmefen_LinkMan]  where [GroupId]=@GroupId ";
            SqlParameter[] param = {
					new SqlParameter("@GroupId", SqlDbType.Int)			};
            param[0].Value = groupId;

            return new CommandInfo(strSQL, param, EffentNextType.ExcuteEffectRows);
        }
        #endregion    
        #endregion  ExtensionMethod
        #region cache
        /// <summary>
        /// 从缓存中得到一个对象实体  Ixmefen_LinkMan
        /// </summary>
        public static Model.Ixmefen_LinkMan GetIxmefen_LinkManModel(int id, int userId)
        {
            // Looks the row up in the cached table, not in the database; when nothing matches,
            // ConvertToObj receives null and so returns null.
            return ConvertToObj(Get_Ixmefen_LinkMan_byKeyField(id, userId));
        }

        /// <summary>
        /// 从缓存中得到一个对象实体  Ixmefen_LinkMan
        /// </summary>
        public static Model.Ixmefen_LinkMan GetIxmefen_LinkManModel(int id)
        {
            return ConvertToObj(Get_Ixmefen_LinkMan_byKeyField(id));
        }

        /// <summary>
        /// 获得全部数据  Ixmefen_LinkMan 
        /// </summary>     
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_LinkMan()
        {
            // Cache-aside load: on a miss the whole table is queried in OrderByStr order and
            // stored under "/Ixmefen_LinkMan" with the value 43200 passed to AddIntoCache. None of
            // the insert, update or delete methods in this class touch that entry, so cached reads
            // show the table as it was when the entry was filled.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_LinkMan");
            if (dt == null)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   FROM [Ixmefen_LinkMan] " + OrderByStr);
                DataSet ds = DbHelperSQL.Query(strSql.ToString());
                // The same DataTable instance is both cached and returned, so a caller that edits
                // it changes what later cache readers see.
                Cache.Caches.AddIntoCache("/Ixmefen_LinkMan", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获得表先通过 KeyField 筛选部分数据 DataRow 
        /// </summary>
        /// <param name="id">KeyField</param>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_LinkMan_byKeyField(int id, int userId)
        {
            // Repeats the cache load from GetAll_Ixmefen_LinkMan, so the key, query and value here
            // must be kept in step with the other two loaders.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_LinkMan");
            if (dt == null)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   FROM [Ixmefen_LinkMan] " + OrderByStr);
                DataSet ds = DbHelperSQL.Query(strSql.ToString());
                Cache.Caches.AddIntoCache("/Ixmefen_LinkMan", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // This is DataTable.Select expression syntax, not T-SQL. For id 7 and userId 3 the
            // filter reads Id='7' and UserId=3, and only the first matching row is returned.
            DataRow[] drs = dt.Select(@"Id='" + id.ToString().Trim() + @"'  and UserId=" + userId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 获得表先通过 KeyField 筛选部分数据 DataRow 
        /// </summary>
        /// <param name="id">KeyField</param>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_LinkMan_byKeyField(int id)
        {
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_LinkMan");
            if (dt == null)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("SELECT  [Id],[CreatorId],[GroupId],[UserId],[UserName],[LinkTime],[CreateDate],[RoomId],[AccountId]   FROM [Ixmefen_LinkMan] " + OrderByStr);
                DataSet ds = DbHelperSQL.Query(strSql.ToString());
                Cache.Caches.AddIntoCache("/Ixmefen_LinkMan", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // Matches on Id alone against the cached table; if several rows shared an Id, the
            // first in LinkTime order would win.
            DataRow[] drs = dt.Select(@"Id='" + id.ToString().Trim() + @"' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 获得表先通过 WHERE 筛选部分数据 DataRow
        /// </summary>
        /// <param name="strWhere">if WHERE Is NotNull Then WHERE </param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_LinkMan_BystrWhere(string strWhere)
        {
            // The condition is a DataTable.Select expression evaluated on the cached copy, so
            // T-SQL-only syntax in it will not work; an empty expression returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_LinkMan();

            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }


        /// <summary>
        /// 根据条件获取全部Model的list集合  
        /// </summary>
        /// <param name="strWhere">eg：1=1</param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside Get_Ixmefen_LinkMan_BystrWhere before
            // it is evaluated against the cached table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_LinkMan_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得表先通过 UserId 筛选部分数据 DataRow 
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_LinkMan_byUserId(int userId)
        {
            // The integer is concatenated into the expression, so userId 3 becomes [UserId]=3.
            return Get_Ixmefen_LinkMan_BystrWhere(@"[UserId]=" + userId);
        }

        /// <summary>
        /// 根据UserId获取全部Model的list集合
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_Ixmefen_LinkMan_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 UserId获取DataTable
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            DataTable dt = GetAll_Ixmefen_LinkMan();
            // Clone copies only the schema, and ImportRow copies each matching row, so the
            // returned table is separate from the cached one and can be edited without changing
            // the cache.
            DataTable newdt = dt.Clone();
            DataRow[] rows = dt.Select(@"[UserId]=" + userId);
            foreach (DataRow dr in rows)
            {
                newdt.ImportRow(dr);
            }
            return newdt;
        }
        /// <summary>
        /// 获得表先通过 UserId 和 GroupId 筛选部分数据 DataRow 
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_LinkMan_byUserId(int userId, int groupId)
        {
            // Builds a two-condition expression such as [UserId]=3 and [GroupId]=5 for the cached
            // table.
            return Get_Ixmefen_LinkMan_BystrWhere(@"[UserId]=" + userId + " and [GroupId]=" + groupId);
        }

        /// <summary>
        /// 根据UserId 和 GroupId获取全部Model的list集合
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetAllModel_ByUserId(int userId, int groupId)
        {
            DataRow[] drs = Get_Ixmefen_LinkMan_byUserId(userId, groupId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 UserId 和 GroupId获取DataTable
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static DataTable GetDataTable_ByUserId(int userId, int groupId)
        {
            DataTable dt = GetAll_Ixmefen_LinkMan();
            DataTable newdt = dt.Clone();
            // Same copy-out as the single-key version, filtered on both user and group.
            DataRow[] rows = dt.Select(@"[UserId]=" + userId + " and [GroupId]=" + groupId);
            foreach (DataRow dr in rows)
            {
                newdt.ImportRow(dr);
            }
            return newdt;
        }
        /// <summary>
        /// 获得表先通过 GroupId 筛选部分数据 DataRow 
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_LinkMan_byGroupId(int groupId)
        {
            // Filters the cached table on GroupId only, across all users.
            return Get_Ixmefen_LinkMan_BystrWhere(@"[GroupId]=" + groupId);
        }

        /// <summary>
        /// 根据GroupId获取全部Model的list集合
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static Common.Generic.List<Model.Ixmefen_LinkMan> GetAllModel_ByGroupId(int groupId)
        {
            DataRow[] drs = Get_Ixmefen_LinkMan_byGroupId(groupId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据 GroupId获取DataTable
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static DataTable GetDataTable_ByGroupId(int groupId)
        {
            DataTable dt = GetAll_Ixmefen_LinkMan();
            DataTable newdt = dt.Clone();
            // Returns a detached copy of the group's cached rows, built the same way as the
            // by-user tables.
            DataRow[] rows = dt.Select(@"[GroupId]=" + groupId);
            foreach (DataRow dr in rows)
            {
                newdt.ImportRow(dr);
            }
            return newdt;
        }
        #endregion  cache

    }
}
