/*
 * Gives static data access to the Ixmefen_WeiBo table in SQL Server. It builds T-SQL text and
 * SqlParameter arrays, runs them through DbHelperSQL, and maps result rows to Model.Ixmefen_WeiBo
 * with ConvertToObj and ConvertObjToEntityList. Most query and write methods take
 * myConnectionString: when it is non-null and non-empty they call the helper overload that accepts
 * it, otherwise the overload without one, and the instance methods forward the ConnectionString
 * field into these statics. Free-text where, field and order-by fragments first go through
 * GalroliaHelper.RemoveUnSafeOfSql and are then concatenated into the SQL, while key values travel
 * as parameters. A second family reads a whole-table copy kept in Cache.Caches under "/" +
 * TableName and filters it in memory with DataTable.Select; the write methods here do not touch
 * that cache entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 微博(及备忘录)数据访问层(1)
    /// </summary>		
    public partial class Ixmefen_WeiBo
    {
        public const string OrderByStr = null;
        public const string KeyField = "WId";
        public const string TableName = "Ixmefen_WeiBo";

        /// <summary>
        /// Read by every instance wrapper at the end of the class. The parameterless constructor
        /// leaves it empty, which sends most static counterparts down their default-connection
        /// branch.
        /// </summary>
        public string ConnectionString = "";
        public Ixmefen_WeiBo()
        {
            ConnectionString = "";
        }
        public Ixmefen_WeiBo(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 获得最大编号
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Uses the same connection rule as the rest of the class. A null or empty string
            // selects the DbHelperSQL.GetMaxId overload that takes only the key field and table
            // name.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts rows by loading all fourteen columns of every matching row and returning
            // Rows.Count of the loaded table, so the whole match set is transferred. For example,
            // a filter of "CreatorId=3" produces select ... from [Ixmefen_WeiBo] where
            // CreatorId=3, and ten matching rows give 10.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]  from [Ixmefen_WeiBo]");
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The check runs on the filtered text. A blank result leaves out the where clause, so
            // the count covers the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // ds and its first table are dereferenced without a check, so a null DataSet from the
            // helper throws here instead of returning 0.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(int wId, string myConnectionString)
        {
            // Key lookup with count(1). The WId value travels as @WId, and the scalar is turned
            // into a bool by DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_WeiBo]");
            strSql.Append(" where [WId]=@WId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)};
            parameters[0].Value = wId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            //过滤sql危险语法
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // The field name and the field value go through separate name and value filters before
            // DbHelperSQL.Exists builds the comparison against TableName. isInt is passed through
            // unchanged.
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Ignores any per-call connection and always uses
            // ConnectString.GetConnectionString_ByWebConfig(). Blank or arbitrary where text is
            // handed to DbHelperSQL.Exists with TableName.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }




        /// <summary>
        /// 将对象转换为实体 1
        /// </summary>
        public static Model.Ixmefen_WeiBo ConvertToObj(DataRow dr)
        {
            // Reads each column by name, turns it into text with ToString().Trim() and parses it
            // with TypeConverter, so a DBNull cell becomes an empty string before parsing.
            // CreateDate falls back to DateTime.MinValue when the text does not parse, and
            // GetSqlParameter later maps that back to NULL. The row must contain all fourteen
            // named columns, or the DataRow indexer throws.
            Model.Ixmefen_WeiBo modelObj = new Model.Ixmefen_WeiBo();
            // A null row gives null rather than an empty model. Array conversions built on this
            // method can therefore contain null entries.
            if (dr != null)
            {
                // WId is read through KeyField rather than a literal, so changing that constant
                // changes which column fills the key.
                modelObj.WId = TypeConverter.StrToInt(dr[Ixmefen_WeiBo.KeyField].ToString().Trim());
                modelObj.MsgContent = dr["MsgContent"].ToString().Trim();
                modelObj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                modelObj.CreatorName = dr["CreatorName"].ToString().Trim();
                modelObj.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.IsPublic = TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());
                modelObj.IsTop = TypeConverter.StrToBool(dr["IsTop"].ToString().Trim());
                modelObj.ColorId = TypeConverter.StrToInt(dr["ColorId"].ToString().Trim());
                modelObj.TypeId = TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                modelObj.TagId = TypeConverter.StrToInt(dr["TagId"].ToString().Trim());
                modelObj.TagName = dr["TagName"].ToString().Trim();
                modelObj.HasFile = TypeConverter.StrToBool(dr["HasFile"].ToString().Trim());
                modelObj.FileJson = dr["FileJson"].ToString().Trim();
                modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return modelObj;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 将数据行集合转换为实体集合 1
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one model per row in array order, and an empty array gives an empty list.
            // drs.Length is read directly, so the array itself must not be null. A null element
            // adds a null entry because ConvertToObj returns null for it.
            Ixmefen.Common.Generic.List<Model.Ixmefen_WeiBo> entityList = new Ixmefen.Common.Generic.List<Model.Ixmefen_WeiBo>();
            Ixmefen.Model.Ixmefen_WeiBo model = new Ixmefen.Model.Ixmefen_WeiBo();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                entityList.Add(model);
            }
            return entityList;
        }




        /// <summary>
        /// 得到一个对象实体的全部SQL参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WeiBo model)
        {
            // Builds all fourteen parameters in one fixed order, the same order
            // GetSqlCommand_AddParameters uses. VarChar with size -1 is sent as varchar(max) for
            // MsgContent and FileJson. ColorId is declared TinyInt, so only values 0–255 can be
            // sent.
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,50),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@IsPublic", SqlDbType.Bit,1),
					new SqlParameter("@IsTop", SqlDbType.Bit,1),
					new SqlParameter("@ColorId", SqlDbType.TinyInt,1),
					new SqlParameter("@TypeId", SqlDbType.Int,4),
					new SqlParameter("@TagId", SqlDbType.Int,4),
					new SqlParameter("@TagName", SqlDbType.VarChar,50),
					new SqlParameter("@HasFile", SqlDbType.Bit,1),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            parameters[0].Value = model.WId;
            // A WId below 1 marks an unsaved model, and the parameter is switched to InputOutput.
            // The default insert text does not reference @WId; Add obtains the new key from select
            // @@IDENTITY instead.
            if (model.WId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.MsgContent;
            parameters[2].Value = model.CreatorId;
            parameters[3].Value = model.CreatorName;
            // DateTime.MinValue is the "unset" marker that ConvertToObj produces, so it is written
            // as SQL NULL. This also keeps it out of SQL Server datetime, whose range starts in
            // 1753.
            if (model.CreateDate != DateTime.MinValue)
                parameters[4].Value = model.CreateDate;
            else
                parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.IsPublic;
            parameters[6].Value = model.IsTop;
            parameters[7].Value = model.ColorId;
            parameters[8].Value = model.TypeId;
            parameters[9].Value = model.TagId;
            parameters[10].Value = model.TagName;
            parameters[11].Value = model.HasFile;
            parameters[12].Value = model.FileJson;
            parameters[13].Value = model.AccountId;

            return parameters;
        }
        /// <summary>
        /// 得到一个对象实体的插入SQL参数
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A non-blank strSQL replaces the default text entirely and must use the parameter
            // names from GetSqlParameter. The default lists every column except WId, so the
            // database assigns the key. The trailing select @@IDENTITY makes the batch return that
            // key as a scalar, which Add converts to an int.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_WeiBo ( 
 [MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId] 
) values (
 @MsgContent,@CreatorId,@CreatorName,@CreateDate,@IsPublic,@IsTop,@ColorId,@TypeId,@TagId,@TagName,@HasFile,@FileJson,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到一个对象实体的更新SQL参数
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text sets every column except WId and CreatorId and filters on both. An
            // update carrying a different CreatorId than the stored row therefore matches nothing,
            // and CreatorId itself cannot be changed this way. The \n characters only break the
            // SQL text over lines.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_WeiBo set [MsgContent]=@MsgContent,[CreatorName]=@CreatorName,[CreateDate]=@CreateDate,[IsPublic]=@IsPublic,\n[IsTop]=@IsTop,[ColorId]=@ColorId,[TypeId]=@TypeId,[TagId]=@TagId,[TagName]=@TagName,\n[HasFile]=@HasFile,[FileJson]=@FileJson,[AccountId]=@AccountId\n where [WId]=@WId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到一个普通的SQL数据库操作 
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WeiBo modelObj, string strInsertSQL)
        {
            // Builds a one-element list holding the insert command. Unlike the update list below,
            // no EffentNextType is passed for it.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(
                GetSqlString_Insert(strInsertSQL).ToString(),
                GetSqlParameter(modelObj)));
            return sqlCmdList;
        }
        /// <summary>
        /// 得到一个普通的SQL数据库操作 
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WeiBo modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            // Same shape as the insert list, but the command is tagged
            // EffentNextType.ExcuteEffectRows, as are the update and delete CommandInfo builders
            // in this class.
            sqlCmdList.Add(new CommandInfo(
                GetSqlString_Update(strUpdateSQL).ToString(), 
                GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlCmdList;
        }
        /// <summary>
        /// 得到一个对象实体的SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_WeiBo model)
        {
            // The order matters. AddParameters clears and recreates the fourteen parameters, then
            // SetParameters fills them by index 0–13; calling SetParameters first would write into
            // whatever the command already held. The method returns true unconditionally.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 得到一个对象实体的SqlCommand 初始化SqlParameter
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WeiBo model)
        {
            // A null command is replaced by a new SqlCommand and handed back through ref. Clear
            // removes any earlier parameters so that positions 0–13 line up with SetParameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@WId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsPublic", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsTop", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ColorId", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TagId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TagName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@HasFile", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }
        /// <summary>
        /// 得到一个对象实体的SqlCommand 赋值SqlParameter
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WeiBo model)
        {
            // Assigns by position, so cmd must already hold the parameters in the order
            // AddParameters creates them. cmd is used without a null check. CreateDate follows the
            // same DateTime.MinValue-to-NULL rule as GetSqlParameter.
            cmd.Parameters[0].Value = model.WId;
            cmd.Parameters[1].Value = model.MsgContent;
            cmd.Parameters[2].Value = model.CreatorId;
            cmd.Parameters[3].Value = model.CreatorName;
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[4].Value = model.CreateDate;
            else
                cmd.Parameters[4].Value = DBNull.Value;
            cmd.Parameters[5].Value = model.IsPublic;
            cmd.Parameters[6].Value = model.IsTop;
            cmd.Parameters[7].Value = model.ColorId;
            cmd.Parameters[8].Value = model.TypeId;
            cmd.Parameters[9].Value = model.TagId;
            cmd.Parameters[10].Value = model.TagName;
            cmd.Parameters[11].Value = model.HasFile;
            cmd.Parameters[12].Value = model.FileJson;
            cmd.Parameters[13].Value = model.AccountId;

            return true;
        }
        /// <summary>
        /// 得到一个对象实体的删除数据库操作 [WId,CreatorId] 
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int wId, int creatorId)
        {
            // Wraps in a one-element list the delete that requires both WId and CreatorId to
            // match. The WId-only overload below drops the creator condition.
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(wId, creatorId));
            return sqlCmdList;
        }
        /// <summary>
        /// Deletes by WId alone, so it removes the row whatever its CreatorId.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int wId)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(wId));
            return sqlCmdList;
        }
        /// <summary>
        /// 得到一个对象实体的插入数据库操作 
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WeiBo modelObj, string strInsertSQL)
        {
            // Returns the same insert command that GetSqlCmdList_Insert puts in a list, but
            // unwrapped. A blank strInsertSQL selects the default text.
            return new CommandInfo(
                GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 得到一个对象实体的更新数据库操作 
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WeiBo modelObj, string strUpdateSQL)
        {
            // Returns the update command unwrapped. It carries the same EffentNextType tag as
            // GetSqlCmdList_Update, and the same default WHERE on WId and CreatorId.
            return new CommandInfo(
                GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 得到一个对象实体的删除数据库操作 [WId,CreatorId] 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int wId, int creatorId)
        {
            // @CreatorId is declared without a size while @WId gives 4. Int has a fixed width, so
            // both declarations send the same type.
            string strdelSql = "delete  From [Ixmefen_WeiBo]  where [WId]=@WId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = wId;
            parameters[1].Value = creatorId;
            return new CommandInfo(strdelSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 得到一个对象实体的删除数据库操作 [WId] 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int wId)
        {
            // WId-only delete command with no ownership condition, tagged like the other delete
            // commands.
            string strdelSql = "delete  From [Ixmefen_WeiBo]  where [WId]=@WId ";
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)};
            parameters[0].Value = wId;
            return new CommandInfo(strdelSql, parameters, EffentNextType.ExcuteEffectRows);
        }



        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WeiBo model, string strAddSQL, string myConnectionString)
        {
            // A null MsgContent or CreatorName is rejected with -1 before any database call. Empty
            // strings pass these checks.
            if (model.MsgContent == null) return -1;
            if (model.CreatorName == null) return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar also gives -1. Otherwise Convert.ToInt32 turns the returned value into
            // an int; with the default text that is the @@IDENTITY key, so a decimal 42 becomes
            // 42. A custom insert text must end by selecting a single numeric value.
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
        /// 添加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_WeiBo model, string myConnectionString)
        {
            // Passing null for the SQL text makes GetSqlString_Insert use its default insert
            // statement.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_WeiBo model, string strUpdateSQL, string myConnectionString)
        {
            // Sends the full parameter set from GetSqlParameter and returns whatever bool
            // DbHelperSQL.ExecuteNonQuery reports. With the default text, both WId and CreatorId
            // from the model must match the stored row.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_WeiBo model, string myConnectionString)
        {
            // Passing null for the SQL text selects the default update statement.
            return Update(model, null, myConnectionString);
        }



        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int wId, int creatorId, string myConnectionString)
        {
            // Removes the row only when both the key and the creator match. A wrong creatorId
            // leaves the table unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = wId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary> 
        public static bool Delete(int wId, string myConnectionString)
        {
            // Removes by WId regardless of CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)};
            parameters[0].Value = wId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // The statement has no where clause, so every row of the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBo] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBo GetModel(int wId, int creatorId, string myConnectionString)
        {
            // Unlike most methods here, this passes myConnectionString to DbHelperSQL.Query
            // without the null-or-empty branch, so an empty string reaches that overload as it is.
            // It returns null when no row matches, otherwise the ConvertToObj mapping of the first
            // row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   from [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = wId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_WeiBo model = new Ixmefen.Model.Ixmefen_WeiBo();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Each of the three conditions ends in null: no DataSet, a DataSet without tables, or
            // a table with no rows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = Ixmefen_WeiBo.ConvertToObj(dr);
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
        public static Ixmefen.Model.Ixmefen_WeiBo GetModel(int wId, string myConnectionString)
        {
            // WId-only variant of the lookup above. It has the same direct use of
            // myConnectionString and the same null result when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   from [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)			};
            parameters[0].Value = wId;

            Ixmefen.Model.Ixmefen_WeiBo model = new Ixmefen.Model.Ixmefen_WeiBo();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = Ixmefen_WeiBo.ConvertToObj(dr);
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
            // A null or empty filtered strWhere, as judged by Utils.StrIsNullOrEmpty, leaves out
            // the where clause and returns every row. With an explicit connection it calls
            // Query_MyConnString rather than Query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            //过滤sql危险语法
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // strWhere may refer to parameter names such as @CreatorId whose values come in
            // cmdParms; the by-CreatorId and by-TagId lookups use this path. Here the explicit
            // connection goes through DbHelperSQL.Query, not Query_MyConnString.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            //过滤sql危险语法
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields, strWhere and strOrderBy are each filtered and spliced in. strFields lands
            // directly after select, so it must be a column list such as "[WId],[MsgContent]".
            // "Order by" is added only for a non-empty strOrderBy, so callers pass the columns
            // without the keyword, for example "[CreateDate] desc".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            //过滤sql危险语法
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
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into "select top n" as text, so n = 5 gives "select top 5 [WId],...".
            // There is no order by, so SQL Server decides which n rows come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + @"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            //过滤sql危险语法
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
        /// 获得实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when there is no DataSet, no table or no row.
            // Otherwise Select() with no filter returns all rows as an array for
            // ConvertObjToEntityList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return Ixmefen_WeiBo.ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is clamped to 0 and takes the first-page branch.
            if (start < 0)
                start = 0;
            StringBuilder builder = new StringBuilder();
            // First page: the top limit rows in ascending WId order, with the optional filter.
            if (start == 0)
            {
                builder.Append(@"select top ");
                builder.Append(limit.ToString());
                builder.Append(@"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
                builder.Append(" FROM [Ixmefen_WeiBo] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    builder.Append(" where " + strWhere);
                }
                builder.Append("");
                builder.Append(" order by [WId]");
            }
            else
            {
                // Later pages are keyed on WId. The query takes the first start WIds of the
                // filtered set in ascending order, finds their maximum, then returns the top limit
                // filtered rows with a larger WId. For example, with start = 20, limit = 10 and
                // filter "TagId=2", if the 20th matching WId is 57 it returns up to ten rows with
                // WId > 57 and TagId = 2. This depends on both the inner and the outer query
                // ordering by WId ascending.
                builder.Append(@"select top ");
                builder.Append(limit.ToString());
                builder.Append(@"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
                builder.Append(" FROM [Ixmefen_WeiBo] ");
                builder.Append("  where [WId]> ");
                builder.Append(" (select max (" + "[WId]" + ") from ");
                builder.Append(" (select top ");
                builder.Append(start.ToString());
                builder.Append(" [WId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table so that top start counts only
                    // matching rows. SQL Server requires an alias on that derived table, and on
                    // the enclosing one named T.
                    builder.Append(" (select * from [Ixmefen_WeiBo] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    builder.Append(" [Ixmefen_WeiBo] ");

                builder.Append(" order by [WId] ");
                builder.Append(@") as T ");
                builder.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query in parentheses because WId > max
                    // only skips earlier rows; without it, non-matching rows after the cut would
                    // be returned.
                    builder.Append(" and (" + strWhere + ")");
                }
                builder.Append("");
                builder.Append(" order by [WId]");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(builder.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(builder.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended verbatim after the where, so it must contain its own keywords,
            // for example "order by [CreateDate] desc". An empty strSort leaves the page order up
            // to SQL Server.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder builder = new StringBuilder();
            if (start == 0)
            {
                builder.Append(@"select top ");
                builder.Append(limit.ToString());
                builder.Append(@"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
                builder.Append(" FROM [Ixmefen_WeiBo] ");
                if (strWhere.Trim() != "")
                {
                    builder.Append(" where " + strWhere);
                }
                builder.Append(" " + strSort);
            }
            else
            {
                // Later pages use NOT IN. The query excludes the WIds of the first start rows
                // under the same filter and sort, then takes the next limit rows. For example,
                // start = 30 and limit = 15 return rows 31–45 of the sorted, filtered set,
                // provided the sort orders rows the same way in the inner and outer query.
                builder.Append(@"select top ");
                builder.Append(limit.ToString());
                builder.Append(@"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
                builder.Append(" FROM [Ixmefen_WeiBo] ");
                builder.Append("  where [WId] not in ");
                builder.Append(" (select top ");
                builder.Append(start.ToString());
                builder.Append(" [WId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Inside the subquery, strWhere follows "where" without parentheses, and
                    // strSort is placed just before the subquery's closing parenthesis, so the
                    // sort text must also be valid at that spot.
                    builder.Append("  [Ixmefen_WeiBo] where " + strWhere);
                }
                else
                    builder.Append(" [Ixmefen_WeiBo] ");
                builder.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer filter is wrapped in parentheses so that an "or" inside strWhere
                    // cannot bypass the "WId not in" condition.
                    builder.Append(" and (" + strWhere + ")");
                }
                builder.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(builder.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(builder.ToString());
        }

        /// <summary>
        /// 获得排序的前几行数据
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder builder = new StringBuilder();
            // Same NOT IN paging as the sort overload, but fixed to WId descending, so page 0
            // holds the highest keys. For example, start = 10 and limit = 10 skip the ten highest
            // matching WIds and return the next ten.
            if (start == 0)
            {
                builder.Append(@"select top ");
                builder.Append(limit.ToString());
                builder.Append(@"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
                builder.Append(" FROM [Ixmefen_WeiBo] ");
                if (strWhere.Trim() != "")
                {
                    builder.Append(" where " + strWhere);
                }
                builder.Append("  order by  [WId]" + " desc");
            }
            else
            {
                builder.Append(@"select top ");
                builder.Append(limit.ToString());
                builder.Append(@"  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
                builder.Append(" FROM [Ixmefen_WeiBo] ");
                builder.Append("  where [WId] not in ");
                builder.Append(" (select top ");
                builder.Append(start.ToString());
                builder.Append(" [WId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    builder.Append("  [Ixmefen_WeiBo] where " + strWhere);
                }
                else
                    builder.Append(" [Ixmefen_WeiBo] ");
                // The subquery is ordered by WId desc so that it selects the same leading rows
                // that the outer descending order would show first.
                builder.Append(" order by  [WId]" + " desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    builder.Append(" and (" + strWhere + ")");
                }
                builder.Append(" order by [WId]" + " desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(builder.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(builder.ToString());
        }



        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(
            string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            //过滤sql危险语法
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            // Only the condition and the order-by are filtered; tableTitle is passed through
            // unchanged. The paging itself happens in DbHelperSQL.Query_page, which receives
            // KeyField, the fixed column list and TableName, including how the ref values
            // pageSize, pageIndex, pageCount and recCount are read or written.
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(
                tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                KeyField,
                @" [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId] ",
                TableName,
                sqlCondition, sqlOrderby, myConnectionString);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int wId, int creatorId, string myConnectionString)
        {
            // Returns the row chosen by DbHelperSQL.Query_FirstRow. Unlike GetModel, the select
            // has no top 1 and the row is not mapped to a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = wId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象所有记录的DataSet
        /// </summary>
        public static DataSet GetDataSet(int wId, int creatorId, string myConnectionString)
        {
            // Returns the raw DataSet for the key pair and leaves row handling to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = wId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int wId, int creatorId, string myConnectionString)
        {
            // Returns an open SqlDataReader, which the caller must read and dispose. How the
            // connection is closed is handled inside DbHelperSQL.ExecuteReader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = wId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }





        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int wId, string myConnectionString)
        {
            // WId-only counterpart of the row lookup above, with no creator condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId ");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)			};
            parameters[0].Value = wId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象所有记录的DataSet
        /// </summary>
        public static DataSet GetDataSet(int wId, string myConnectionString)
        {
            // WId-only counterpart of GetDataSet; it returns every row with that WId in one
            // DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)			};
            parameters[0].Value = wId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int wId, string myConnectionString)
        {
            // WId-only reader. As with the other readers, the caller must dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [WId]=@WId");
            SqlParameter[] parameters = {
					new SqlParameter("@WId", SqlDbType.Int,4)			};
            parameters[0].Value = wId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filtered where text is concatenated directly. A blank filter produces a reader
            // over the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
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
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reader over all rows of one creator. The creator value is passed as a parameter
            // rather than concatenated.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体的 DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reuses the parameterised GetList with the fixed text "[CreatorId]=@CreatorId". Only
            // that placeholder text passes through RemoveUnSafeOfSql inside GetList; the creator
            // value stays in the parameter.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
          		  };
            parameters[0].Value = creatorId;

            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when the helper gives no DataSet or no table. A table with no rows
            // gives an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 得到一个对象实体的所有数据集
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
          		  };
            parameters[0].Value = creatorId;

            // Same query as the DataRow variant above, but the DataSet is returned without
            // extracting rows.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体的 List<>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Maps every row of the by-creator query with ConvertToObj through
            // ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return Ixmefen_WeiBo.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除某 CreatorId 的所有数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every row belonging to one creator, whatever their WId or TagId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBo] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体的删除数据库操作 [CreatorId] 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Command-only form of the by-creator delete, for batching with other CommandInfo
            // objects instead of executing right away.
            string strdelSql = "delete  From [Ixmefen_WeiBo]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            return new CommandInfo(strdelSql, parameters, EffentNextType.ExcuteEffectRows);
        }





        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Reader over rows matching both creator and tag. Both values travel as parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [TagId]=@TagId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@TagId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体的 DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@TagId", SqlDbType.Int)
          		  };
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

            // The where text names both placeholders, and cmdParms supplies both values in the
            // same call.
            DataSet ds = GetList("[CreatorId]=@CreatorId and [TagId]=@TagId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 得到一个对象实体的所有数据集
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@TagId", SqlDbType.Int)
          		  };
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

            // Same creator-and-tag query as the DataRow variant, returned as a DataSet.
            return GetList("[CreatorId]=@CreatorId and [TagId]=@TagId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体的 List<>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Maps every row with ConvertToObj through ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, tagId, myConnectionString);
            return Ixmefen_WeiBo.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除某 CreatorId ,TagId 的所有数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, int tagId, string myConnectionString)
        {
            // Removes all of one creator's rows that carry the given tag.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBo] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [TagId]=@TagId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@TagId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体的删除数据库操作 [CreatorId,TagId] 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int tagId)
        {
            // Command-only form of the creator-and-tag delete.
            string strdelSql = "delete  From [Ixmefen_WeiBo]  where [CreatorId]=@CreatorId and [TagId]=@TagId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@TagId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;
            parameters[1].Value = tagId;
            return new CommandInfo(strdelSql, parameters, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byTagId(int tagId, string myConnectionString)
        {
            // Reader over all rows with a tag, across every creator.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBo] ");
            strSql.Append(" where [TagId]=@TagId");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体的 DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byTagId(int tagId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)
          		  };
            parameters[0].Value = tagId;

            // TagId lookups are not limited to one creator, so rows of all creators with that tag
            // are returned.
            DataSet ds = GetList("[TagId]=@TagId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 得到一个对象实体的所有数据集
        /// </summary>
        public static DataSet GetDataSet_byTagId(int tagId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)
          		  };
            parameters[0].Value = tagId;

            // DataSet counterpart of the by-tag lookup.
            return GetList("[TagId]=@TagId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体的 List<>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList_byTagId(int tagId, string myConnectionString)
        {
            // Maps every row of the by-tag query with ConvertToObj through ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byTagId(tagId, myConnectionString);
            return Ixmefen_WeiBo.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除某 TagId 的所有数据
        /// </summary>
        public static bool DeleteAll_byTagId(int tagId, string myConnectionString)
        {
            // Deletes every row with the tag, across all creators.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBo] ");
            strSql.Append(" where [TagId]=@TagId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)};
            parameters[0].Value = tagId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体的删除数据库操作 [TagId] 
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byTagId(int tagId)
        {
            // Command-only form of the by-tag delete, with no creator condition.
            string strdelSql = "delete  From [Ixmefen_WeiBo]  where [TagId]=@TagId ";
            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)};
            parameters[0].Value = tagId;
            return new CommandInfo(strdelSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 获得最大编号
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on forward the ConnectionString field. With the
            // parameterless constructor it is empty, so each of them takes its static
            // counterpart's default-connection branch.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_WeiBo model)
        {
            // Passes no custom SQL, so the default insert text and its select @@IDENTITY return
            // value apply.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_WeiBo model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int wId, int creatorId)
        {
            return Delete(wId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_WeiBo GetModel(int wId, int creatorId)
        {
            // Goes through the static GetModel, which hands ConnectionString to DbHelperSQL.Query
            // without the empty-string branch.
            return GetModel(wId, creatorId, ConnectionString);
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
        /// 获得前几行数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得排序的前几行数据
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }




        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int wId, int creatorId)
        {
            return GetDataRow(wId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象所有记录的DataSet
        /// </summary>
        public DataSet GetDataSet(int wId, int creatorId)
        {
            return GetDataSet(wId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int wId, int creatorId)
        {
            return GetReader(wId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int wId)
        {
            return GetDataRow(wId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象所有记录的DataSet
        /// </summary>
        public DataSet GetDataSet(int wId)
        {
            return GetDataSet(wId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int wId)
        {
            return GetReader(wId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体的所有数据集
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 List<>
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 删除某 CreatorId 的所有数据
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId, int tagId)
        {
            return GetReader_byCreatorId(creatorId, tagId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int tagId)
        {
            return GetDataRowS_byCreatorId(creatorId, tagId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体的所有数据集
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId, int tagId)
        {
            return GetDataSet_byCreatorId(creatorId, tagId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 List<>
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList_byCreatorId(int creatorId, int tagId)
        {
            return GetModelList_byCreatorId(creatorId, tagId, ConnectionString);
        }


        /// <summary>
        /// 删除某 CreatorId ,TagId 的所有数据
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId, int tagId)
        {
            return DeleteAll_byCreatorId(creatorId, tagId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体的 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byTagId(int tagId)
        {
            return GetReader_byTagId(tagId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byTagId(int tagId)
        {
            return GetDataRowS_byTagId(tagId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体的所有数据集
        /// </summary>
        public DataSet GetDataSet_byTagId(int tagId)
        {
            return GetDataSet_byTagId(tagId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体的 List<>
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetModelList_byTagId(int tagId)
        {
            return GetModelList_byTagId(tagId, ConnectionString);
        }


        /// <summary>
        /// 删除某 TagId 的所有数据
        /// </summary>
        public bool DeleteAll_byTagId(int tagId)
        {
            return DeleteAll_byTagId(tagId, ConnectionString);
        }


        /// <summary>
        /// 从缓存中得到的一个 Ixmefen_WeiBo 数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBo GetIxmefen_WeiBoModel(int wId, int creatorId)
        {
            // Reads from the cached whole table rather than querying by key. It returns null when
            // no cached row matches, because ConvertToObj(null) is null.
            return ConvertToObj(Get_Ixmefen_WeiBo_byKeyField(wId, creatorId));
        }


        /// <summary>
        /// 从缓存中得到的一个 Ixmefen_WeiBo 数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBo GetIxmefen_WeiBoModel(int wId)
        {
            // WId-only cached lookup. It takes the first cached row with that WId.
            return ConvertToObj(Get_Ixmefen_WeiBo_byKeyField(wId));
        }



        /// <summary>
        /// 得到 Ixmefen_WeiBo 所有数据
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_WeiBo()
        {
            // On a cache miss the whole table is queried without a filter and stored under "/" +
            // TableName. The lifetime argument is 12 * 60 * 60 = 43200. Later calls return what
            // Cache.Caches.GetCache yields until the entry is gone.
            System.Data.DataTable dt = Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   FROM [Ixmefen_WeiBo] ");
                //添加进缓存，期限12小时
                Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 某键的数据对象
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_WeiBo_byKeyField(int wId, int creatorId)
        {
            // Repeats the cache-or-load step of GetAll_Ixmefen_WeiBo inline, then filters in
            // memory. With wId = 5 and creatorId = 3 the filter text is "WId='5'  and
            // CreatorId=3". It is DataTable expression syntax, not T-SQL. The first match is
            // returned, or null when there is none.
            System.Data.DataTable dt = Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   FROM [Ixmefen_WeiBo] ");
                //添加进缓存，期限12小时
                Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            DataRow[] drs = dt.Select("WId='" + wId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 某键的数据对象
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_WeiBo_byKeyField(int wId)
        {
            System.Data.DataTable dt = Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [WId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[ColorId],[TypeId],[TagId],[TagName],[HasFile],[FileJson],[AccountId]   FROM [Ixmefen_WeiBo] ");
                //添加进缓存，期限12小时
                Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters the cached table on WId only and returns the first matching row or null.
            DataRow[] drs = dt.Select("WId='" + wId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }


        /// <summary>
        /// 根据 Where 得到 Ixmefen_WeiBo 的数据对象
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_WeiBo_BystrWhere(string strWhere)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strWhere is a DataTable.Select expression evaluated against the cached rows, not SQL
            // sent to the server. Bracketed names such as [CreatorId] are accepted there. An empty
            // filter returns all cached rows.
            DataTable dt = GetAll_Ixmefen_WeiBo();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据 Where 得到 用户数据对象 List
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetAllModel_ByWhere(string strWhere)
        {
            //过滤sql危险语法
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strWhere is filtered here and again inside Get_Ixmefen_WeiBo_BystrWhere before the
            // in-memory select.
            System.Data.DataRow[] drs = Get_Ixmefen_WeiBo_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的数据对象
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_WeiBo_byCreatorId(int creatorId)
        {
            // creatorId is an int, so the concatenated filter is plain numeric text such as
            // "[CreatorId]=3".
            return Get_Ixmefen_WeiBo_BystrWhere("[CreatorId]=" + creatorId + "");
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的数据对象 List
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetAllModel_ByCreatorId(int creatorId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_WeiBo_byCreatorId(creatorId);
            // Converts the cached rows with ConvertToObj, so the result reflects the cached
            // snapshot, not the live table.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的 DataTable
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_WeiBo();
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The result is therefore separate from the cached table and can be edited
            // without touching it. dt is used without a null check.
            DataTable resultDt = dt.Clone();
            DataRow[] drs = dt.Select("[CreatorId]=" + creatorId + "");
            for (int n = 0; n < drs.Length; n++)
                resultDt.ImportRow(drs[n]);
            return resultDt;
        }



        /// <summary>
        /// 得到 Ixmefen_WeiBo 的数据对象
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_WeiBo_byCreatorId(int creatorId, int tagId)
        {
            // Builds the in-memory filter "[CreatorId]=3 and [TagId]=7" for creatorId 3 and tagId
            // 7.
            return Get_Ixmefen_WeiBo_BystrWhere("[CreatorId]=" + creatorId + " and [TagId]=" + tagId + "");
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的数据对象 List
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetAllModel_ByCreatorId(int creatorId, int tagId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_WeiBo_byCreatorId(creatorId, tagId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的 DataTable
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByCreatorId(int creatorId, int tagId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_WeiBo();
            DataTable resultDt = dt.Clone();
            // Same copy-to-new-table pattern as the by-creator version, with the tag added to the
            // filter.
            DataRow[] drs = dt.Select("[CreatorId]=" + creatorId + " and [TagId]=" + tagId + "");
            for (int n = 0; n < drs.Length; n++)
                resultDt.ImportRow(drs[n]);
            return resultDt;
        }



        /// <summary>
        /// 得到 Ixmefen_WeiBo 的数据对象
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_WeiBo_byTagId(int tagId)
        {
            // Filters the cached table by tag across all creators.
            return Get_Ixmefen_WeiBo_BystrWhere("[TagId]=" + tagId + "");
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的数据对象 List
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_WeiBo> GetAllModel_ByTagId(int tagId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_WeiBo_byTagId(tagId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 得到 Ixmefen_WeiBo 的 DataTable
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByTagId(int tagId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_WeiBo();
            DataTable resultDt = dt.Clone();
            // Copies the cached rows with this tag into a schema clone, detached from the cache.
            DataRow[] drs = dt.Select("[TagId]=" + tagId + "");
            for (int n = 0; n < drs.Length; n++)
                resultDt.ImportRow(drs[n]);
            return resultDt;
        }




    }
}
