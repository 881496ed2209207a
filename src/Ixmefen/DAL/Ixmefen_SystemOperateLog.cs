/*
 * Reads and writes rows of the Ixmefen_SystemOperateLog table, plus a small table-creation log in
 * Ixmefen_CreateDBTableLog, by building SQL text and SqlParameter arrays and handing them to
 * DbHelperSQL. Writes go from a Model.Ixmefen_SystemOperateLog through GetSqlString_Insert or
 * GetSqlString_Update and GetSqlParameter. Reads come back as DataSets, DataRows or readers, and
 * ConvertToObj turns them into models. Static methods take a connection string and fall back to
 * DbHelperSQL's default connection when it is null or empty; instance methods pass on the
 * ConnectionString field instead. The cache region keeps the whole table in one cached DataTable
 * and filters it in memory.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_SystemOperateLog
	/// </summary>
    public class Ixmefen_SystemOperateLog
	{
        /// <summary>
        /// Builds one log entry for the current session user and inserts it through Add(model,
        /// connectionString), which uses the default insert text. The result is true whenever
        /// nothing throws, even if Add reports -1 because no identity came back. The result is
        /// false when any step throws, because the catch turns every exception into false. Model
        /// fields that are not assigned below keep whatever the model holds after construction.
        /// </summary>
        public static bool AddOperateLog(int EntId, int OpType, string SQL, string DbTableName,bool IsSucceeded,string Remark, string MyConnectionString)
        {
            try
            {
                Model.Ixmefen_SystemOperateLog modelObj = new Model.Ixmefen_SystemOperateLog();
                // The user id and name are not passed in but read through GalroliaHelper's session
                // helpers, so the logged user is whoever that session belongs to at call time.
                modelObj.UserId = Common.GalroliaHelper.GetUserId_FromSession();
                modelObj.UserName = Common.GalroliaHelper.GetUserName_FromSession();
                // Maps the numeric operation code to a fixed Chinese label stored as text in the
                // Type column: 1 add, 2 edit, 3 delete, 4 create. Any other value, such as 0 or 7,
                // is stored as unknown ("未知"). Readers that filter on Type therefore see these
                // labels, not the number.
                switch (OpType)
                {
                    case 1:
                        modelObj.Type = "添加";
                        break;
                    case 2:
                        modelObj.Type = "编辑";
                        break;
                    case 3:
                        modelObj.Type = "删除";
                        break;
                    case 4:
                        modelObj.Type = "创建";
                        break;
                    default:
                        modelObj.Type = "未知";
                        break;
                }

                // A null, empty or whitespace-only table name is stored as unknown ("未知"). For
                // example, "  " trims to "" and takes this branch. A non-blank name is stored
                // exactly as given, including any surrounding spaces.
                if (DbTableName == null || DbTableName.Trim() == "")
                {
                    modelObj.DbTableName = "未知";
                }
                else
                    modelObj.DbTableName = DbTableName;

                modelObj.EntId = EntId;
                // The IP and time come from application helpers, not from the database clock.
                // GetSqlParameter sends OperateTime as DBNull only when it equals
                // DateTime.MinValue, so a real timestamp here is written as a value.
                modelObj.IP = Common.Request.GetIP();
                modelObj.OperateTime = Common.Utils.GetNowDateTime();

                modelObj.IsSucceeded = IsSucceeded;
                // A caller-supplied remark wins if it has any non-space text. Otherwise the remark
                // is derived from IsSucceeded. For example, Remark " " with IsSucceeded false
                // trims to "" and stores "失败" (failure), while IsSucceeded true stores "成功"
                // (success).
                if (Remark != null && Remark.Trim() != "")
                {
                    modelObj.Remark = Remark;
                }
                else
                {
                    if (IsSucceeded)
                        modelObj.Remark = "成功";
                    else
                        modelObj.Remark = "失败";
                }

                // The returned identity is discarded. Add appends SELECT SCOPE_IDENTITY() only
                // because the two-argument overload passes a null insert text, which selects the
                // default statement.
                Add(modelObj, MyConnectionString);
                //记录操作，无需返回值
                return true;
             }
            catch (Exception)
            {
                // Any exception from the session helpers, the IP lookup, building parameters or
                // the insert itself ends here. Callers only see false and get no detail.
                return false;

            }
        }

        /// <summary>
        /// Inserts one row into Ixmefen_CreateDBTableLog, or two rows when IsFlow is true. Both
        /// rows use the same parameters in a single batch. Every exception is swallowed and the
        /// method returns nothing, so a caller cannot tell whether the rows were written.
        /// </summary>
        public static void WriteCreateTableLog(string table_name, string UserName, string ConnDBStr,string str_SQL,bool IsFlow)
        {
            try
            {
                // CreateTime comes from getdate() on the database server, unlike AddOperateLog,
                // which takes its time from the application. The two logs can therefore differ by
                // any clock skew between the hosts.
                string sql = @"INSERT INTO [Ixmefen_CreateDBTableLog] ([TableName] ,[Creator] ,[CreateTime],[IP],[SQL])
                     VALUES (@TableName,@Creator,getdate(),@IP,@SQL)
                        ";

                // With IsFlow set, a second INSERT is appended to the same command text, and SQL
                // Server concatenates the suffix onto the parameter value. For example, table_name
                // "orders" produces one row for "orders" and one for "orders_log". Both statements
                // run in the single ExecuteNonQuery below.
                if (IsFlow)
                {
                 sql = sql + @"INSERT INTO [Ixmefen_CreateDBTableLog] ([TableName] ,[Creator] ,[CreateTime],[IP],[SQL])
                     VALUES (@TableName + '_log',@Creator,getdate(),@IP,@SQL)
                        ";
                }


                // Nothing in this method opens a connection. ExecuteNonQuery needs an open one, so
                // this code relies on the command returned by DbHelperSQL.BuildCommand already
                // carrying a usable connection. It closes that connection afterwards.
                SqlCommand cmd = DbHelperSQL.BuildCommand(sql);
                // table_name is trimmed, so a null name throws here and the catch swallows it. A
                // null UserName is sent as an empty string instead.
                cmd.Parameters.AddWithValue("@TableName", table_name.Trim());
                cmd.Parameters.AddWithValue("@Creator", UserName ?? "");
                // HttpContext.Current is null outside an ASP.NET request. Calling this from
                // background code throws, and the catch then skips the whole insert without any
                // sign.
                cmd.Parameters.AddWithValue("@IP", System.Web.HttpContext.Current.Request.UserHostAddress ?? "");
                // @SQL is declared with SqlDbType.Text instead of AddWithValue, so its type is
                // fixed rather than inferred from the string. If str_SQL is null, the Value stays
                // null, SqlClient treats the parameter as not supplied, and the resulting error is
                // swallowed.
                cmd.Parameters.Add("@SQL", SqlDbType.Text);
                cmd.Parameters["@SQL"].Value = str_SQL;

                cmd.ExecuteNonQuery();

                // The connection is closed and the command disposed only after a successful
                // execute, because they sit on the normal path before the return.
                cmd.Connection.Close();
                cmd.Dispose();

                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Looks up who created a table by comparing the stored name and the argument after
        /// lowering and trimming both. For example, " Orders" matches a stored "orders ". Single
        /// quotes in the argument are doubled before being put into the literal, so "o'x" is sent
        /// as 'o''x'. TOP 1 has no ORDER BY, so if several rows match, which creator comes back is
        /// up to the server. A null TableName throws NullReferenceException.
        /// </summary>
        public static string GetCreator_TableName(string TableName)
        {
            return DbHelperSQL.ExecuteScalar1("SELECT top 1  [Creator] FROM [Ixmefen_CreateDBTableLog]  where lower(ltrim(rtrim([TableName])))='" + TableName.ToLower().Trim().Replace("'", "''") + "'");
        }

        #region Model

        /// <summary>
        /// This field is read by every instance wrapper at the end of the class. An empty value
        /// makes the static methods use DbHelperSQL's default connection. The field is public and
        /// can be changed at any time between calls.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// A parameterless instance works against DbHelperSQL's default connection, because every
        /// instance wrapper passes this empty string and the static methods treat "" as "use the
        /// default".
        /// </summary>
        public Ixmefen_SystemOperateLog()
        {
            ConnectionString = "";
        }

        /// <summary>
        /// The string is stored without checks. Null behaves like "" for the static methods that
        /// test for both, and GetModel passes it on unchanged.
        /// </summary>
        public  Ixmefen_SystemOperateLog(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion Model

        #region 增删改查数据库表的记录

        /// <summary>
        /// 获得数据表的最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
                // Shows the pattern used throughout this class: a non-null, non-empty connection
                // string picks the DbHelperSQL overload that takes one, and anything else uses the
                // overload without it. Here the maximum is taken over the column named "Guid" of
                // this table.
                if (myConnectionString != null && myConnectionString != "")
                    return DbHelperSQL.GetMaxId("Guid", "Ixmefen_SystemOperateLog", myConnectionString);
                else
                    return DbHelperSQL.GetMaxId("Guid", "Ixmefen_SystemOperateLog");
        }

        /// <summary>
        /// 数据表的记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by loading every matching row, with all sixteen columns, into a DataSet and
            // reading Rows.Count. No count(*) runs on the server. The number returned is simply
            // the number of rows the query brought back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]  from [Ixmefen_SystemOperateLog]");
            // The filter passes through RemoveUnSafeOfSql and is then appended after " where " as
            // raw T-SQL. A blank result adds no WHERE and counts the whole table. For example,
            // "UserId=5" yields "... from [Ixmefen_SystemOperateLog] where UserId=5".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                obj = DbHelperSQL.Query(strSql.ToString());

            return obj.Tables[0].Rows.Count;
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid guId, string myConnectionString)
        {
            // Counts rows whose Guid equals the bound UniqueIdentifier parameter. Turning that
            // count into true or false is left to DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_SystemOperateLog]");
            strSql.Append(" where [Guid]=@GuId ");
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        //用于判断数据库中是否已存在类似字段 //可用Exists(strWhere) 代替
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value are cleaned by two different helpers, one for names and
            // one for values, before DbHelperSQL builds the comparison. isInt is passed through
            // unchanged so that helper can decide how to write the value.
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, "Ixmefen_SystemOperateLog", myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, "Ixmefen_SystemOperateLog");
        }

        /// <summary>
        /// Unlike the other overloads, this one takes no connection string and always uses
        /// ConnectString.GetConnectionString_ByWebConfig, even when called through an instance that
        /// holds a different ConnectionString.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, "Ixmefen_SystemOperateLog", ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 对象实体绑定数据
        /// </summary>
        public static Model.Ixmefen_SystemOperateLog ConvertToObj(DataRow dr)
        {
            // Reads every column as text through ToString().Trim() and converts it with
            // TypeConverter. A database NULL arrives as DBNull, whose ToString() is "", so text
            // columns become empty strings and typed columns get whatever TypeConverter returns
            // for "". The row must contain all sixteen column names, or the indexer throws
            // ArgumentException. A null row returns null, not an empty model.
            Model.Ixmefen_SystemOperateLog modelObj = new Model.Ixmefen_SystemOperateLog();
            if (dr != null)
            {
                modelObj.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                modelObj.Guid = TypeConverter.StrToGuid(dr["Guid"].ToString().Trim());
                modelObj.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                modelObj.UserName = dr["UserName"].ToString().Trim();
                modelObj.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                modelObj.DbTableName = dr["DbTableName"].ToString().Trim();
                // DateTime.MinValue is the same marker that GetSqlParameter and
                // GetSqlCommand_SetParameters test for. A model carrying it back into an insert or
                // update therefore writes NULL to OperateTime.
                modelObj.OperateTime = TypeConverter.StrToDateTime(dr["OperateTime"].ToString().Trim(), DateTime.MinValue);
                modelObj.IP = dr["IP"].ToString().Trim();
                modelObj.MAC = dr["MAC"].ToString().Trim();
                modelObj.Region = dr["Region"].ToString().Trim();
                modelObj.Type = dr["Type"].ToString().Trim();
                modelObj.SQL = dr["SQL"].ToString().Trim();
                modelObj.System = dr["System"].ToString().Trim();
                modelObj.IsSucceeded = TypeConverter.StrToBool(dr["IsSucceeded"].ToString().Trim());
                modelObj.Remark = dr["Remark"].ToString().Trim();
                modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return modelObj;
            }
            else
            {
                return null;
            }
        }

        //记录的转换必须用这个，不能写在调用的函数中
        public static List< Ixmefen.Model.Ixmefen_SystemOperateLog> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Produces one model per row, in array order. A null element becomes a null entry,
            // because ConvertToObj returns null for it. The array itself must not be null, since
            // its Length is read. The ref modifier only means callers must pass a variable; the
            // method never reassigns it.
            List<Ixmefen.Model.Ixmefen_SystemOperateLog> list = new List<Ixmefen.Model.Ixmefen_SystemOperateLog>();
            Ixmefen.Model.Ixmefen_SystemOperateLog model = new Ixmefen.Model.Ixmefen_SystemOperateLog();

            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                list.Add(model);
            }

            return list;
        }
        
        /// <summary>
        /// 设置对象参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_SystemOperateLog model)
        {
            // Builds all sixteen parameters in a fixed order, and the indexed assignments below
            // depend on that order. Names must match the placeholders in the insert and update
            // text. Sizes follow the column widths, for example 25 for UserName and 200 for
            // Remark. The size -1 on @SQL is SqlClient's convention for varchar(max). @Id is
            // included even though the default insert text does not list the Id column.
            SqlParameter[] parameters = {
                    new SqlParameter("@Id", SqlDbType.Int,4),
                    new SqlParameter("@Guid", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@UserName", SqlDbType.VarChar,25),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@DbTableName", SqlDbType.VarChar,200),
                    new SqlParameter("@OperateTime", SqlDbType.DateTime),
                    new SqlParameter("@IP", SqlDbType.VarChar,30),
                    new SqlParameter("@MAC", SqlDbType.VarChar,30),
                    new SqlParameter("@Region", SqlDbType.VarChar,200),
                    new SqlParameter("@Type", SqlDbType.VarChar,30),
                    new SqlParameter("@SQL", SqlDbType.VarChar,-1),
                    new SqlParameter("@System", SqlDbType.VarChar,50),
                    new SqlParameter("@IsSucceeded", SqlDbType.Bit,1),
                    new SqlParameter("@Remark", SqlDbType.VarChar,200),
                    new SqlParameter("@AccountId", SqlDbType.Int,4)
            };
            parameters[0].Value = model.Id;
            parameters[1].Value = model.Guid;
            parameters[2].Value = model.UserId;
            parameters[3].Value = model.UserName;
            parameters[4].Value = model.EntId;
            parameters[5].Value = model.DbTableName;
            // A model whose OperateTime was never set, or came from a row where the date could not
            // be read, is sent as DBNull so the column stores NULL rather than the year-1 date.
            if (model.OperateTime != DateTime.MinValue)
                parameters[6].Value = model.OperateTime;
            else
                parameters[6].Value = DBNull.Value;
            parameters[7].Value = model.IP;
            parameters[8].Value = model.MAC;
            parameters[9].Value = model.Region;
            parameters[10].Value = model.Type;
            parameters[11].Value = model.SQL;
            parameters[12].Value = model.System;
            parameters[13].Value = model.IsSucceeded;
            parameters[14].Value = model.Remark;
            parameters[15].Value = model.AccountId;
            return parameters;
        }

        /// <summary>
        /// Non-blank text from the caller is used exactly as given. Otherwise the default INSERT
        /// lists fifteen columns, leaving out Id; Add reads the generated Id back with
        /// SCOPE_IDENTITY. A StringBuilder is returned so Add can append to it.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SystemOperateLog ( 
 [Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId] 
) values (
 @Guid,@UserId,@UserName,@EntId,@DbTableName,@OperateTime,@IP,@MAC,@Region,@Type,@SQL,@System,@IsSucceeded,@Remark,@AccountId 
) 
  ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// The default UPDATE sets every column except Id and Guid, and matches the row by Guid.
        /// Custom text is used as given, but callers still bind the full sixteen-parameter array
        /// from GetSqlParameter to it.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"update Ixmefen_SystemOperateLog set [UserId]=@UserId,[UserName]=@UserName,[EntId]=@EntId,[DbTableName]=@DbTableName,
[OperateTime]=@OperateTime,[IP]=@IP,[MAC]=@MAC,[Region]=@Region,[Type]=@Type,
[SQL]=@SQL,[System]=@System,[IsSucceeded]=@IsSucceeded,[Remark]=@Remark,[AccountId]=@AccountId

 where [GuId]=@GuId";
            return new StringBuilder(strSQL);
        }        

        /// <summary>
        /// Wraps a single insert as a one-element CommandInfo list, so it can be combined with
        /// other commands and run by whatever consumes such lists. Unlike the update and delete
        /// builders, it passes no EffentNextType.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_SystemOperateLog modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// Same shape as the insert list, except the CommandInfo is created with
        /// EffentNextType.SolicitationEvent, as the update and delete builders in this class also
        /// do.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_SystemOperateLog modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return cmdList;
        }

        /// <summary>
        /// The order of the two calls matters. AddParameters first clears the command and creates
        /// the sixteen parameters in a fixed order, and SetParameters then fills them by position 0
        /// to 15. A command created inside AddParameters because cmd was null reaches the caller
        /// through the ref parameter. The method always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_SystemOperateLog model)
        {
            GetSqlCommand_AddParameters(ref cmd,ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
       
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_SystemOperateLog model)
        {
            // A null command is replaced by an empty SqlCommand with no text and no connection.
            // Clear removes any parameters the caller had already added, so this call has to come
            // before any custom parameters.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear(); 
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Guid", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,25));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DbTableName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@OperateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar,30));
            cmd.Parameters.Add(new SqlParameter("@MAC", SqlDbType.VarChar,30));
            cmd.Parameters.Add(new SqlParameter("@Region", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.VarChar,30));
            cmd.Parameters.Add(new SqlParameter("@SQL", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@System", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@IsSucceeded", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));

            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_SystemOperateLog model)
        {
            // Values are assigned by index, not by name. This only lines up if the parameters were
            // created by GetSqlCommand_AddParameters, or by any code that adds the same sixteen in
            // the same order.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.Guid;
            cmd.Parameters[2].Value = model.UserId;
            cmd.Parameters[3].Value = model.UserName;
            cmd.Parameters[4].Value = model.EntId;
            cmd.Parameters[5].Value = model.DbTableName;
            if (model.OperateTime != DateTime.MinValue)
                cmd.Parameters[6].Value = model.OperateTime;
            else
                cmd.Parameters[6].Value = DBNull.Value;
            cmd.Parameters[7].Value = model.IP;
            cmd.Parameters[8].Value = model.MAC;
            cmd.Parameters[9].Value = model.Region;
            cmd.Parameters[10].Value = model.Type;
            cmd.Parameters[11].Value = model.SQL;
            cmd.Parameters[12].Value = model.System;
            cmd.Parameters[13].Value = model.IsSucceeded;
            cmd.Parameters[14].Value = model.Remark;
            cmd.Parameters[15].Value = model.AccountId;
            
            return true;
        }
        
        #region 删除

        /// <summary>
        /// Wraps the single delete-by-Guid CommandInfo in a list, matching the list-returning
        /// insert and update builders.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid guId)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(guId));
            return cmdList;
        }
		
        /// <summary>
        /// Same command as GetSqlCmdList_Insert, but returned alone without a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_SystemOperateLog modelObj,string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Same command as GetSqlCmdList_Update, including EffentNextType.SolicitationEvent, but
        /// returned alone.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_SystemOperateLog modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// Builds a delete keyed by Guid and binds the value as a typed UniqueIdentifier. The
        /// command is only built here; it runs wherever the CommandInfo is executed.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid guId)
        {
            string strSql = @"delete  From [Ixmefen_SystemOperateLog]  where [GuId]=@GuId ";
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public static int Add(Model.Ixmefen_SystemOperateLog model, string strAddSQL, string myConnectionString)
        {
            // SCOPE_IDENTITY is appended only when the default insert is used. For example, a null
            // strAddSQL sends "Insert into ... ) select SCOPE_IDENTITY()", and GetSingle returns
            // the new Id, such as 1023. Custom insert text goes out unchanged, so the return value
            // is then whatever GetSingle yields for that text.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select SCOPE_IDENTITY() ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null from GetSingle becomes -1. Callers such as AddOperateLog ignore this value,
            // so -1 only matters to code that reads the returned Id.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // SCOPE_IDENTITY returns a numeric value, which arrives as a decimal.
                // Convert.ToInt32 narrows it to int and throws OverflowException above
                // int.MaxValue.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Passing null as the insert text selects the default INSERT, which is also the only path
        /// that appends SCOPE_IDENTITY, so this overload returns the new Id.
        /// </summary>
        public static int Add(Model.Ixmefen_SystemOperateLog model,string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
		
		/// <summary>
        /// 更新一条记录
        /// </summary>
        public static bool Update(Model.Ixmefen_SystemOperateLog model, string strUpdateSQL, string myConnectionString)
        {
            // Binds the same sixteen parameters as the insert. The default UPDATE finds the row by
            // the model's Guid, so the model must carry the Guid of an existing row. What the bool
            // means is decided by DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>
        /// Passing null as the update text selects the default UPDATE keyed by Guid.
        /// </summary>
        public static bool Update(Model.Ixmefen_SystemOperateLog model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(Guid guId, string myConnectionString)
        {

            // Deletes by the typed Guid parameter. Deleting a Guid that does not exist simply
            // affects no rows; the bool comes from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [GuId]=@GuId ");
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除记录
        /// </summary>
        public static bool DeleteS(string strGuIds,string myConnectionString)
        {
            // A null or empty list returns false before any SQL runs. After that the method
            // returns true whatever the individual deletes report.
            if (Common.Utils.StrIsNullOrEmpty(strGuIds))
            {
                return false;
            }

            // Splits on commas, trims each piece and skips empty ones. For example, "a, ,b" issues
            // two deletes, for "a" and "b". Each delete is a separate ExecuteNonQuery call that
            // reuses the same parameter array with a new Value. An exception from one call leaves
            // the loop, and the calls already made are not undone.
            string[] Ids = strGuIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [GuId]=@GuId ");
            // The ids are sent as text of up to 100 characters rather than as UniqueIdentifier, so
            // SQL Server converts them when comparing with the Guid column.
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.VarChar,100) };

            foreach (string id in Ids)
            {
                if (id.Trim() == "")
                {
                    continue;
                }

                parameters[0].Value = id.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            return true;
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No WHERE clause, so every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemOperateLog] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }
        #endregion

        #region 读取部分数据(2.0)
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_SystemOperateLog GetModel(Guid guId,string myConnectionString)
        {

            // Selects at most one row by Guid, with the same sixteen columns that ConvertToObj
            // reads.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   from [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [GuId]=@GuId ");
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;

            Model.Ixmefen_SystemOperateLog modelObj = new Model.Ixmefen_SystemOperateLog();
            // Unlike its siblings, this passes myConnectionString straight to the three-argument
            // DbHelperSQL.Query without testing it for null or empty. What an empty string does is
            // left to that helper.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null rather than an empty model when the DataSet is null, has no table, or
            // has no rows. A Guid that matches nothing therefore yields null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(row);
                return modelObj;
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
            // Selects all sixteen columns, appends the cleaned filter when it is not empty, and
            // always appends OrderByStr. Rows therefore come back newest OperateTime first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet GetList(string strWhere, string myConnectionString,params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString,cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields,string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the select list, the filter and the ordering. This method adds
            // the "Order by" keyword itself. For example, fields "[Id],[UserName]", filter
            // "UserId=3" and order "Id desc" produce "select [Id],[UserName] FROM
            // [Ixmefen_SystemOperateLog] where UserId=3 Order by Id desc". An empty order adds no
            // ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Common.Utils.StrIsNullOrEmpty(strOrderBy)) 
            {
                strSql.Append(" Order by " + strOrderBy );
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
            // Returns the first n matching rows. There is no ORDER BY, so which n rows come back
            // is up to the server. n = 0 returns an empty table; a negative n produces invalid
            // T-SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns null rather than an empty list when there is no table or no rows. Otherwise it
        /// returns one model per row, keeping GetList's OperateTime-descending order. Select() with
        /// no filter returns every row of the table.
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetModelList(string strWhere, string myConnectionString)
        {
                DataSet ds = GetList(strWhere, myConnectionString);
                if (ds == null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)
                    return null;
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
        }

        #region ---------------------------------2009.09 add --------------------------

        /// <summary>
        /// The leading space lets this clause be appended directly after a table name or a WHERE
        /// filter. GetList and both Query and Query_desc in this class share it. KeyField and
        /// TableName are what Query_page hands to DbHelperSQL.
        /// </summary>
        public const string OrderByStr = "  order by  OperateTime desc ";
        /// <summary>
        ///排序模式或主关键字
        /// </summary>
        public const string KeyField = "Guid";
        /// <summary>
        /// 默认加载的数据表
        /// </summary>
        public const string TableName = "Ixmefen_SystemOperateLog";

        /// <summary>
        /// 获取指定页的数据表DataSet
        /// </summary>
        /// <param name="start">数据在整个集合中的起始位置（从0计）</param>
        /// <param name="limit">指定本次查询的记录数[即页大小]</param>
        /// <param name="myConnectionString">连接字符串[null 则使用默认的连接字符串]</param>
        /// <param name="strWhere">SQL条件[附加条件]</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {

            //加入防止sql注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as 0, the first page. limit is not checked: 0 gives an
            // empty page and a negative value gives invalid T-SQL.
            if (start < 0)
                start = 0;
            

            StringBuilder strSql = new StringBuilder();
            // The first page is simply TOP limit of the filtered rows, newest OperateTime first.
            // For example, start 0 and limit 10 returns the ten newest matching rows.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip rows by exclusion. The Guids of the first start rows, with the
                // same filter and order, are collected in a subquery, and TOP limit is taken from
                // the rest. For example, start 20 and limit 10 excludes the 20 newest matching
                // Guids and returns the next 10.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                strSql.Append("  where [Guid] not in ");
                strSql.Append(" (select [Guid] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Guid] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the rows to skip are taken from a filtered derived table, so
                    // only matching rows count toward start. The inner TOP … ORDER BY is wrapped
                    // again as T, and its Guid column feeds NOT IN.
                    strSql.Append(" (select * from [Ixmefen_SystemOperateLog] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SystemOperateLog] ");
                strSql.Append(OrderByStr + ") as T ");   
                strSql.Append(" ) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The same filter is added to the outer query after the NOT IN subquery
                    // closes, so the returned page also contains only matching rows.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
            
        }

        /// <summary>
        /// 获取指定页的数据表DataSet
        /// </summary>
        /// <param name="start">数据在整个集合中的起始位置（从0计）</param>
        /// <param name="limit">指定本次查询的记录数[即页大小]</param>
        /// <param name="strSort">排序串</param>
        /// <param name="myConnectionString">连接字符串[null 则使用默认的连接字符串]</param>
        /// <param name="strWhere">SQL条件[附加条件]</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //加入防止sql注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended after a single space exactly as given, so it must carry its own
            // "order by" keyword, such as "order by [Id] asc". An empty strSort leaves both the
            // skipped rows and the page unordered.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page is TOP limit of the filtered rows in the caller's order. Note that
            // this branch calls Trim() on the cleaned filter, whereas the other branch uses
            // StrIsNullOrEmpty.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                // Same skip-by-exclusion paging as the four-argument Query, but without the
                // derived-table wrapper. The subquery filters and sorts the table directly. For
                // example, start 30 and limit 15 with strSort "order by [Id]" excludes the first
                // 30 Guids by Id and returns the next 15.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                strSql.Append("  where [Guid] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Guid] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SystemOperateLog] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SystemOperateLog] ");
                strSql.Append(" " + strSort + ") ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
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


        //倒序查询
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //加入防止sql注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Same paging as the four-argument Query, but both the skipped set and the page are
            // ordered by [Guid] descending. The order therefore follows SQL Server's
            // uniqueidentifier comparison rather than OperateTime.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Guid] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                strSql.Append("  where [Guid] not in ");
                // The subquery picks the first start Guids in [Guid] descending order, using the
                // same filter as the outer query, so the excluded rows and the returned page are
                // ranked the same way.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Guid] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SystemOperateLog] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SystemOperateLog] ");
                strSql.Append(" order by  [Guid] desc) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [Guid] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

 
        //分页 带标题表头
        //此方式 最好在主键为 非聚合（自动增长） 方式下使用
        //小于或等于10000时存储过程效率高
        public static DataSet Query_page(string tableTitle, ref  int pageSize,ref  int pageIndex, ref  int pageCount, ref  int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and the ordering, then leaves paging to DbHelperSQL.Query_page.
            // It passes the table title, KeyField "Guid", the sixteen-column list and TableName.
            // The four ints are passed by ref so that values the helper assigns, such as pageCount
            // and recCount, reach the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle,ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
       
       
        /// <summary>
        /// 得到数据行
        /// </summary>
        public static DataRow GetDataRow(Guid guId,string myConnectionString)
        {
            // Selects by Guid and returns the first row from DbHelperSQL.Query_FirstRow. What
            // comes back when nothing matches is decided by that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [GuId]=@GuId ");
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
                

        /// <summary>
        /// 获得记录集|仅含当前记录
        /// </summary>
        public static DataSet GetDataSet(Guid guId, string myConnectionString)
        {
            // Same query as GetDataRow, but returns the whole DataSet. It holds the single
            // matching row, or an empty table when none match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [GuId]=@GuId");
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        ///得到IDataReader类型实例
        /// </summary>
        public static SqlDataReader GetReader(Guid guId,string myConnectionString)
        {
            // The caller receives an open SqlDataReader and is responsible for closing it. A
            // reader keeps its connection busy until it is closed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [GuId]=@GuId");
            SqlParameter[] parameters = { new SqlParameter("@GuId", SqlDbType.UniqueIdentifier,16) };
            parameters[0].Value = guId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        ///得到IDataReader类型实例
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {

            // Filters with cleaned raw T-SQL and applies no ordering. A blank filter streams the
            // whole table. As with GetReader, the caller must close the reader.
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                if (myConnectionString != null && myConnectionString != "")
                    return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
                else
                    return DbHelperSQL.ExecuteReader(strSql.ToString());
              
        }

        #region 20.basic_Diagram按UserId的操作
        /// <summary>
        /// 得到IDataReader类型实例
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId,string myConnectionString)
        {
            // Selects all rows for one user through a typed int parameter and returns an open
            // reader that the caller must close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据行 
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // The placeholder text "[UserId]=@UserId" is handed to GetList's parameter overload,
            // which binds @UserId. The result is null if GetList returns no DataSet or no tables,
            // and an empty array if no rows match.
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }

        /// <summary>
        /// 获得记录集|仅含指定记录
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到TList类型的实例
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // An empty array gives an empty list. The conversion reads rows.Length, so a null
            // array from GetDataRowS_byUserId throws.
            DataRow[] rows = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 根据userId删除所有一条记录(慎用)
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Deletes every row for this user in one statement, not just one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Builds the same delete-by-user statement as a CommandInfo for batched execution instead
        /// of running it.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            string strSql = @"delete  From [Ixmefen_SystemOperateLog]  where [UserId]=@UserId ";
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

        #endregion

        #region 21.basic_Diagram按IP的操作
        /// <summary>
        /// 得到IDataReader类型实例
        /// </summary>
        public static SqlDataReader GetReader_byIP(string iP,string myConnectionString)
        {
            // Matches IP exactly through a VarChar(50) parameter, so the value must equal the
            // stored text, with no trimming or pattern matching.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [IP]=@IP");
            SqlParameter[] parameters = { new SqlParameter("@IP", SqlDbType.VarChar, 50) };
            parameters[0].Value = iP;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据行
        /// </summary>
        public static DataRow[] GetDataRowS_byIP(string iP, string myConnectionString)
        {
            // Binds @IP through GetList's parameter overload. The result is null when no DataSet
            // or table comes back, and an empty array when no rows match.
            SqlParameter[] parameters = { new SqlParameter("@IP", SqlDbType.VarChar, 50) };
            parameters[0].Value = iP;
            DataSet ds = GetList("[IP]=@IP", myConnectionString, parameters);
            DataRow[] rows = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }

        /// <summary>
        /// 获得记录集|仅含指定记录
        /// </summary>
        public static DataSet GetDataSet_byIP(string iP, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@IP", SqlDbType.VarChar, 50) };
            parameters[0].Value = iP;
            return GetList("[IP]=@IP", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到TList类型的实例
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetModelList_byIP(string iP, string myConnectionString)
        {
            // The conversion reads rows.Length, so it requires a non-null array from
            // GetDataRowS_byIP.
            DataRow[] rows = GetDataRowS_byIP(iP, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 根据iP删除所有一条记录(慎用)
        /// </summary>
        public static bool DeleteAll_byIP(string iP, string myConnectionString)
        {
            // Deletes every row whose IP text equals the argument in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [IP]=@IP ");
            SqlParameter[] parameters = { new SqlParameter("@IP", SqlDbType.VarChar, 50) };
            parameters[0].Value = iP;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same delete-by-IP statement, wrapped as a CommandInfo with
        /// EffentNextType.SolicitationEvent.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byIP(string iP)
        {
            string strSql = @"delete  From [Ixmefen_SystemOperateLog]  where [IP]=@IP ";
            SqlParameter[] parameters = { new SqlParameter("@IP", SqlDbType.VarChar, 50) };
            parameters[0].Value = iP;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

        #endregion

        #region 22.basic_Diagram按Type的操作
        /// <summary>
        /// 得到IDataReader类型实例
        /// </summary>
        public static SqlDataReader GetReader_byType(int type, string myConnectionString)
        {
            // The int is compared as its decimal text against the Type column. For example, 3 is
            // bound as the string "3".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [Type]=@Type");
            SqlParameter[] parameters = { new SqlParameter("@Type", SqlDbType.VarChar, 30) };
            parameters[0].Value = type.ToString();

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到数据行
        /// </summary>
        public static DataRow[] GetDataRowS_byType(int type, string myConnectionString)
        {
            // Same int-to-text binding as GetReader_byType, run through GetList's parameter
            // overload. The result is null when no table comes back.
            SqlParameter[] parameters = { new SqlParameter("@Type", SqlDbType.VarChar, 30) };
            parameters[0].Value = type.ToString();
            DataSet ds = GetList("[Type]=@Type", myConnectionString, parameters);
            DataRow[] rows = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }

        /// <summary>
        /// 获得记录集|仅含指定记录 
        /// </summary>
        public static DataSet GetDataSet_byType(int type, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@Type", SqlDbType.VarChar, 30) };
            parameters[0].Value = type.ToString();
            return GetList("[Type]=@Type", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到TList类型的实例
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetModelList_byType(int type, string myConnectionString)
        {
            // The conversion reads rows.Length, so it requires a non-null array from
            // GetDataRowS_byType.
            DataRow[] rows = GetDataRowS_byType(type, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 根据type删除所有一条记录(慎用)
        /// </summary>
        public static bool DeleteAll_byType(int type, string myConnectionString)
        {
            // Deletes every row whose Type text equals the decimal form of the argument, in one
            // statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SystemOperateLog] ");
            strSql.Append(" where [Type]=@Type ");
            SqlParameter[] parameters = { new SqlParameter("@Type", SqlDbType.VarChar, 30) };
            parameters[0].Value = type.ToString();
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Same delete-by-Type statement, wrapped as a CommandInfo with
        /// EffentNextType.SolicitationEvent.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byType(int type)
        {
            string strSql = @"delete  From [Ixmefen_SystemOperateLog]  where [Type]=@Type ";
            SqlParameter[] parameters = { new SqlParameter("@Type", SqlDbType.VarChar, 30) };
            parameters[0].Value = type.ToString();
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }

        #endregion
        #endregion

        #endregion

        #endregion


        #region ---------------------------------2010.4 add --------------------------
        /// <summary>
        /// Each instance method here forwards to the static overload of the same name, passing
        /// this.ConnectionString. The static method then decides between that connection and
        /// DbHelperSQL's default.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        public int Add(Model.Ixmefen_SystemOperateLog model)
        {
            return Add(model, this.ConnectionString);
        }
        public bool Update(Model.Ixmefen_SystemOperateLog model)
        {
            return Update(model, this.ConnectionString);
        }
        public bool Delete(Guid guId)
        {
            return Delete(guId, this.ConnectionString);
        }
        public bool DeleteS(string strGuIds)
        {
            return DeleteS(strGuIds,this.ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }
        /// <summary>
        /// Forwards to the static GetModel, which passes the string to DbHelperSQL.Query without
        /// the null-or-empty check.
        /// </summary>
        public Model.Ixmefen_SystemOperateLog GetModel(Guid guId)
		{
            return GetModel(guId,this.ConnectionString);
		}
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere,this.ConnectionString);
        }
        /// <summary>
        /// The page is computed by the static Query, ordered by OperateTime descending.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        public DataRow GetDataRow(Guid guId)
        {
            return GetDataRow(guId, this.ConnectionString);
        }
        public DataSet GetDataSet(Guid guId)
        {
            return GetDataSet(guId, this.ConnectionString);
        }
        public SqlDataReader GetReader(Guid guId)
        {
            return GetReader(guId, this.ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        #region 20.basic_Diagram按UserId的操作
        /// <summary>
        /// 得到IDataReader类型实例
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 得到数据行 
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, this.ConnectionString);
        }

        /// <summary>
        /// 获得记录集 
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId,this.ConnectionString);
        }

        /// <summary>
        /// 得到TList类型的实例
        /// </summary>
        public List<Model.Ixmefen_SystemOperateLog> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId,this.ConnectionString);
        }

        /// <summary>
        /// 根据userId删除所有一条记录(慎用)
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId,this.ConnectionString);
        }

        #endregion

        #region 21.basic_Diagram按IP的操作
        /// <summary>
        /// 得到IDataReader类型实例
        /// </summary>
        public SqlDataReader GetReader_byIP(string iP)
        {
            return GetReader_byIP(iP,this.ConnectionString);
        }

        /// <summary>
        /// 得到数据行
        /// </summary>
        public DataRow[] GetDataRowS_byIP(string iP)
        {
            return GetDataRowS_byIP(iP,this.ConnectionString);
        }

        /// <summary>
        /// 获得记录集|仅含指定记录
        /// </summary>
        public DataSet GetDataSet_byIP(string iP)
        {
            return GetDataSet_byIP(iP,this.ConnectionString);
        }

        /// <summary>
        /// 得到TList类型的实例
        /// </summary>
        public List<Model.Ixmefen_SystemOperateLog> GetModelList_byIP(string iP)
        {
            return GetModelList_byIP(iP,this.ConnectionString);
        }

        /// <summary>
        /// 根据iP删除所有一条记录(慎用)
        /// </summary>
        public bool DeleteAll_byIP(string iP)
        {
            return DeleteAll_byIP(iP,this.ConnectionString);
        }

        #endregion

        #region 22.basic_Diagram按Type的操作
        /// <summary>
        /// 得到IDataReader类型实例
        /// </summary>
        public SqlDataReader GetReader_byType(int type)
        {
            return GetReader_byType(type,this.ConnectionString);
        }

        /// <summary>
        /// 得到数据行
        /// </summary>
        public DataRow[] GetDataRowS_byType(int type)
        {
            return GetDataRowS_byType(type,this.ConnectionString);
        }

        /// <summary>
        /// 获得记录集|仅含指定记录 
        /// </summary>
        public DataSet GetDataSet_byType(int type)
        {
            return GetDataSet_byType(type,this.ConnectionString);
        }

        /// <summary>
        /// 得到TList类型的实例
        /// </summary>
        public List<Model.Ixmefen_SystemOperateLog> GetModelList_byType(int type)
        {
            return GetModelList_byType(type,this.ConnectionString);
        }

        /// <summary>
        /// 根据type删除所有一条记录(慎用)
        /// </summary>
        public bool DeleteAll_byType(int type)
        {
            return DeleteAll_byType(type,this.ConnectionString);
        }
		#endregion
		#endregion
	    

	//----Cache类调用-2010.4

        #region cache调用
        public static Model.Ixmefen_SystemOperateLog GetIxmefen_SystemOperateLogModel(Guid guId)
        {
            // Looks the row up in the cached table, not in the database. An unknown Guid gives a
            // null row, and ConvertToObj then returns null.
            return ConvertToObj(Ixmefen_SystemOperateLog.Get_Ixmefen_SystemOperateLog_byKeyField(guId));
        }

        /// <summary>
        /// 得到全部记录
        /// </summary>
        public static DataTable GetAll_Ixmefen_SystemOperateLog()
        {
            // Cache key "/" + TableName, that is "/Ixmefen_SystemOperateLog". On a miss, the whole
            // table is loaded through the default connection, newest OperateTime first, and stored
            // with 43200 passed to AddIntoCache. Nothing in this class removes or refreshes the
            // entry. Rows written through Add, Update or the deletes therefore appear only after
            // the cache no longer holds the entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + Ixmefen_SystemOperateLog.TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   FROM [Ixmefen_SystemOperateLog]   order by  OperateTime desc ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + Ixmefen_SystemOperateLog.TableName, ds.Tables[0], 43200);                                                                          
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 根据Guid得到一条记录记录
        /// </summary>
        public static DataRow Get_Ixmefen_SystemOperateLog_byKeyField(Guid guId)
        {
            // Repeats the cache load of GetAll_Ixmefen_SystemOperateLog with the same key and
            // query. Either method can fill the entry, and both then read the same DataTable.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + Ixmefen_SystemOperateLog.TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[Guid],[UserId],[UserName],[EntId],[DbTableName],[OperateTime],[IP],[MAC],[Region],[Type],[SQL],[System],[IsSucceeded],[Remark],[AccountId]   FROM [Ixmefen_SystemOperateLog]   order by  OperateTime desc ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + Ixmefen_SystemOperateLog.TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;

            // Uses a DataTable filter expression, not T-SQL. The Guid is written in its standard
            // 36-character hyphenated form inside quotes, and the first matching row is returned,
            // or null if none match.
            DataRow[] drS = dt.Select("Guid='" + guId.ToString().Trim() + "' ");
            if (drS != null && drS.Length > 0)
                return drS[0];
            else
                return null;
        }

        /// <summary>
        /// 根据条件得到全部记录
        /// <param name="strWhere">这里用的Select的语法，为了防止Select注入，请自己做注入检查，e.g."^[^']+$",筛选出不包含单引号的语句</param>
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemOperateLog_BystrWhere(string strWhere)
        {
            // The filter is DataTable.Select expression syntax evaluated on the cached rows, for
            // example "[UserId]=5". It is not a SQL WHERE clause. An empty filter returns every
            // cached row, and rows keep the cached OperateTime-descending order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_SystemOperateLog();
            if (dt == null)
                return null;

            return dt.Select(strWhere);
        }

        /// <summary>
        /// 封装了根据条件得到全部记录
        /// <param name="strWhere">这里用的Select的语法，为了防止Select注入，请自己做注入检查，e.g."^[^']+$",筛选出不包含单引号的语句</param>
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_SystemOperateLog_BystrWhere.
            // The conversion needs a non-null array, which holds as long as the cached table
            // exists.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_SystemOperateLog_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据userId得到全部记录
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemOperateLog_byUserId(int userId)
        {
            // The int goes straight into the expression. For example, 42 gives "[UserId]=42", and
            // the match is evaluated in memory against the cached rows.
            return Ixmefen_SystemOperateLog.Get_Ixmefen_SystemOperateLog_BystrWhere("[UserId]=" + userId);
        }

        /// <summary>
        /// 根据userId得到全部记录转为List
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetAllModel_ByUserId(int userId)
        {
            // One model per cached row for this user, in cached order. No match gives an empty
            // list.
            DataRow[] drs = Get_Ixmefen_SystemOperateLog_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据userId得到全部记录转为DataTable
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row's values. The
            // returned table is separate from the cached one, so changing it does not change the
            // cache.
            DataTable dtAll = GetAll_Ixmefen_SystemOperateLog();

            //拷贝table结构
            DataTable dt = dtAll.Clone();

            //过滤数据
            DataRow[] drs = dtAll.Select("[UserId]=" + userId);

            //加数据到dt
            foreach (DataRow dr in drs) dt.ImportRow(dr);

            return dt;
        }

        /// <summary>
        /// 根据iP得到全部记录
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemOperateLog_byIP(string iP)
        {
            return Ixmefen_SystemOperateLog.Get_Ixmefen_SystemOperateLog_BystrWhere("[IP]='" + iP.ToString().Trim() + "'");
        }

        /// <summary>
        /// 根据iP得到全部记录转为List
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetAllModel_ByIP(string iP)
        {
            // One model per cached row whose IP equals the trimmed argument. No match gives an
            // empty list.
            DataRow[] drs = Get_Ixmefen_SystemOperateLog_byIP(iP);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据iP得到全部记录转为DataTable
        /// </summary>
        public static DataTable GetDataTable_ByIP(string iP)
        {
            // Same copy-to-new-table approach as GetDataTable_ByUserId, filtered by quoted,
            // trimmed IP text. The returned table can be edited without affecting the cache.
            DataTable dtAll = GetAll_Ixmefen_SystemOperateLog();

            //拷贝table结构
            DataTable dt = dtAll.Clone();

            //过滤数据
            DataRow[] drs = dtAll.Select("[IP]='" + iP.ToString().Trim() + "'");

            //加数据到dt
            foreach (DataRow dr in drs) dt.ImportRow(dr);

            return dt;
        }

        /// <summary>
        /// 根据type得到全部记录
        /// </summary>
        public static DataRow[] Get_Ixmefen_SystemOperateLog_byType(int type)
        {
            // The int is quoted as text for the in-memory filter. For example, 2 gives
            // "[Type]='2'", matching only rows whose Type text is exactly "2".
            return Ixmefen_SystemOperateLog.Get_Ixmefen_SystemOperateLog_BystrWhere("[Type]='" + type + "'");
        }

        /// <summary>
        /// 根据type得到全部记录转为List
        /// </summary>
        public static List<Model.Ixmefen_SystemOperateLog> GetAllModel_ByType(int type)
        {
            // One model per cached row whose Type text equals the quoted number. No match gives an
            // empty list.
            DataRow[] drs = Get_Ixmefen_SystemOperateLog_byType(type);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据type得到全部记录转为DataTable
        /// </summary>
        public static DataTable GetDataTable_ByType(int type)
        {
            // Same copy-to-new-table approach as the other GetDataTable methods, filtered by Type
            // text, so edits to the result leave the cached table unchanged.
            DataTable dtAll = GetAll_Ixmefen_SystemOperateLog();

            //拷贝table结构
            DataTable dt = dtAll.Clone();

            //过滤数据
            DataRow[] drs = dtAll.Select("[Type]='" + type + "'");

            //加数据到dt
            foreach (DataRow dr in drs) dt.ImportRow(dr);

            return dt;
        }
        #endregion

    }
}
