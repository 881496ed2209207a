/*
 * Reads and writes rows of the WF_FlowRunAttention table, whose nine columns run from Id to
 * Remark, and maps them to and from Ixmefen.Model.WF_FlowRunAttention objects. Most operations are
 * static methods that take a connection string. When that string is null or empty, they call the
 * DbHelperSQL overload without one, and the instance methods near the end forward to the statics
 * with the ConnectionString field. Caller-supplied where, field and order fragments pass through
 * GalroliaHelper sanitizers before being concatenated into SQL, while key and foreign-key lookups
 * bind their values as SqlParameters. Inserts, updates and deletes can also be packaged as
 * CommandInfo objects for batched execution, and a cached region answers filtered reads from a
 * whole-table DataTable kept in Caches.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Model;
namespace Ixmefen.DAL
{
    /// <summary>
    /// FlowRunAttention数据操作实体类
    /// </summary>
    public class WF_FlowRunAttention
    {
        /// <summary>
        /// 排序SQL ORDER BY 字符串
        /// </summary>
        public const string OrderByStr = " order by [Id] ";

        /// <summary>
        /// 主健字段
        /// </summary>
        public const string KeyField = "Id";

        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "WF_FlowRunAttention";
 
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
		/// 构造函数
		/// </summary>
        public WF_FlowRunAttention()
		{
            // The parameterless constructor leaves ConnectionString empty, so every instance
            // method falls through to the DbHelperSQL overloads that carry no connection string
            // and use the helper's own default connection.
            ConnectionString = "";
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        public WF_FlowRunAttention(string connectionString)
        {
            // Stores the connection string that every instance wrapper hands to its static
            // counterpart; a null here behaves like an empty string, because the statics test for
            // both before choosing an overload.
            ConnectionString = connectionString;
        }
        /// <summary>
        /// 得到最大值
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty connection string selects the DbHelperSQL overload without one; this
            // same test and fallback repeats in nearly every static method below. KeyField and
            // TableName tell the helper which column and table to take the maximum from.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 得到记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {

            // The count is taken by loading every matching row with all nine columns into a
            // DataSet and reading Rows.Count, not by a select count query; a filter that matches
            // 5,000 rows brings all 5,000 rows back to the client before the number is known.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]  from [WF_FlowRunAttention]");
            // The caller's filter is raw SQL text rather than a parameter, so it is run through
            // GalroliaHelper.RemoveUnSafeOfSql before being glued after the where keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Trim is applied to the sanitized result, so a filter of only spaces produces no
            // where clause and the whole table is counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Relies on the query helper returning a DataSet whose first table holds the selected
            // rows; no null or table-count check is made here.
            return ds.Tables[0].Rows.Count;

        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Looks the key up with a count(1) query whose only value is the @Id parameter, so the
            // int needs no sanitizing; the text and parameter go to DbHelperSQL.Exists, which
            // produces the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_FlowRunAttention]");
            strSql.Append(" where [Id]=@Id ");
            // Size 4 is the byte width of a SQL int, matching the Id column.
            SqlParameter[] cmdParms = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            cmdParms[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Exists(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 判断是否存在指定值的记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and its value are cleaned by two different helpers, one for
            // identifiers and one for values, because they reach DbHelperSQL.Exists as plain
            // strings rather than SqlParameters; isInt and TableName are forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }


        /// <summary>
        /// 是否存在，在本层，where条件查询
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other statics, this overload takes no connection string and uses the one
            // ConnectString reads from the web configuration, whatever an instance's
            // ConnectionString holds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 根据数据库查询的数据非空判断
        /// 将数据库对象转化为实体类对象的方法
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunAttention ConvertToObj(DataRow dr)
        {
            // The model is created before the null check, but for a null row the method returns
            // null, not this empty object, so callers must test the result.
            Ixmefen.Model.WF_FlowRunAttention model = new Ixmefen.Model.WF_FlowRunAttention();
            if (dr != null)
            {
                // Every value goes through ToString().Trim(), and DBNull.ToString() gives an empty
                // string: text fields therefore come back as empty strings rather than null, and
                // numeric fields are parsed from that empty string by TypeConverter.StrToInt.
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                model.FlowName = dr["FlowName"].ToString().Trim();
                model.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                model.RunName = dr["RunName"].ToString().Trim();
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                // DateTime.MinValue is passed as StrToDateTime's second argument; GetSqlParameter
                // and GetSqlCommand_SetParameters treat that same value as no date and write
                // DBNull when saving.
                model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(),DateTime.MinValue);
                model.Remark = dr["Remark"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Builds one model per row, in array order, by calling ConvertToObj. The array must not be
        /// null because its Length is read directly; an empty array yields an empty list. The ref
        /// modifier is never used to replace the caller's array.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention>();
            // This first object is overwritten on the first iteration and is never added to the
            // list itself.
            Ixmefen.Model.WF_FlowRunAttention model = new Ixmefen.Model.WF_FlowRunAttention();
            for (int n = 0; n < drs.Length; n++)
            {
                // Each iteration takes a fresh object from ConvertToObj, so list entries never
                // share one instance.
                model = ConvertToObj(drs[n]);
                entityList.Add(model);
            }

            return entityList;
        }


        /// <summary>
        /// 得到SqlParameter类型的参数集
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRunAttention model)
        {
			// The nine parameters follow the table's column order, and their positions matter:
			// values are assigned by index below. The default insert uses every parameter except
			// @Id, while the default update uses all nine. A VarChar size of -1 for Remark is how
			// SqlClient expresses varchar(max).
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@RunName", SqlDbType.VarChar,200),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,200),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1)};
                    
                    parameters[0].Value = model.Id;
                    // For a model whose Id is below 1, such as a new record with Id 0, @Id is
                    // marked InputOutput instead of input-only. A stored record with Id 12 keeps
                    // the default Input direction and simply feeds the update's where clause.
                    if (model.Id < 1)
                        parameters[0].Direction = ParameterDirection.InputOutput;

                    parameters[1].Value = model.FlowId;
                    parameters[2].Value = model.FlowName;
                    parameters[3].Value = model.RunId;
                    parameters[4].Value = model.RunName;
                    parameters[5].Value = model.UserId;
                    parameters[6].Value = model.UserName;
                    // DateTime.MinValue stands for an unset date and is sent as DBNull, so
                    // CreateDate is stored as NULL. Sending year 0001 would not work anyway,
                    // because a SQL datetime column cannot hold it.
                    if (model.CreateDate != DateTime.MinValue)
                        parameters[7].Value = model.CreateDate;
                    else
                        parameters[7].Value = DBNull.Value;
                    parameters[8].Value = model.Remark;
            
			return parameters;
        }


        /// <summary>
        ///  返回 增加数据库操作的SqlString
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace strSQL selects the built-in insert of the eight non-key
            // columns; any other text is returned unchanged, so a custom statement can only
            // reference parameter names that GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
            {
				// The trailing select @@IDENTITY makes the batch return the identity value
				// generated by the insert, which Add reads back as a single value.
				strSQL = "\n Insert into WF_FlowRunAttention ( \n [FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark] \n) values (\n @FlowId,@FlowName,@RunId,@RunName,@UserId,@UserName,@CreateDate,@Remark \n) \n ;select @@IdENTITY ";
            }

            // A new StringBuilder is returned on each call, so a caller can append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        ///  返回 修改数据库操作的SqlString
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            //Is update all field ?
            if (strSQL == null || strSQL.Trim() == "")
            {
				// The default update writes all eight non-key columns and matches the row by @Id,
				// so every column is overwritten from the model, including empty strings and a
				// DBNull CreateDate.
				strSQL = "update WF_FlowRunAttention set [FlowId]=@FlowId,[FlowName]=@FlowName,[RunId]=@RunId,[RunName]=@RunName,[UserId]=@UserId,\n[UserName]=@UserName,[CreateDate]=@CreateDate,[Remark]=@Remark\n where [Id]=@Id";
            }

            // Caller-supplied update text is returned as given; whatever it says, GetSqlParameter
            // later binds all nine parameters to it.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 返回对某一条数据单独进行添加的批处理执行命令的List对象，其中包含SQL语句与SQL参数，方便在事务中集体执行插入、更新、删除
        /// </summary>
        /// <param name="modelObj">要添加的model对象</param>
        /// <returns>返回一个批处理执行命令的List对象</returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRunAttention modelObj, string strInsertSQL)
        {
            // Uses the same SQL text and parameters that Add would run, but nothing executes here;
            // the returned list holds exactly one CommandInfo.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));//将此条记录的批处理命令加入 list对象集合中
            return cmdList;
        }

        /// <summary>
        /// 返回对某一条数据单独进行修改的批处理执行命令的List对象，其中包含SQL语句与SQL参数，方便在事务中集体执行插入、更新、删除
        /// </summary>
        /// <param name="modelObj">要修改的model对象</param>
        /// <returns>返回一个批处理执行命令的List对象</returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRunAttention modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            // Unlike the insert command, the update command is built with
            // EffentNextType.SolicitationEvent, as is every delete CommandInfo in this class.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));//将此条记录的批处理命令加入 list对象集合中
            return cmdList;
        }

        /// <summary>
        /// 多表事务提交时，返回Sql命令行及参数
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRunAttention model)
        {
            // Adding must come before setting, because GetSqlCommand_SetParameters addresses
            // parameters by index 0 to 8 and relies on the nine added here in that order. The
            // command text is never set by these methods, and this one always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunAttention model)
        {
            // A null command is replaced by a new SqlCommand; because cmd is passed by ref, the
            // caller's variable receives that new instance.
            if (cmd == null)
                cmd = new SqlCommand();

            // Existing parameters are cleared first, so a reused command does not collect
            // duplicate parameter names on a second call.
            cmd.Parameters.Clear();
			
					 // This order is the contract with GetSqlCommand_SetParameters: index 0 is
					 // @Id, 7 is @CreateDate and 8 is @Remark, the same layout GetSqlParameter
					 // uses.
					 cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
					 cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
					 cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar,200));
					 cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
					 cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar,200));
					 cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
					 cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,200));
					 cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
					 cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));

			return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunAttention model)
        {
					 // Values are written by position only, so the command must already hold the
					 // nine parameters in GetSqlCommand_AddParameters order; with fewer, the
					 // indexer throws. Unlike GetSqlParameter, @Id keeps its default direction
					 // whatever the model's Id is.
					 cmd.Parameters[0].Value = model.Id;
					 cmd.Parameters[1].Value = model.FlowId;
					 cmd.Parameters[2].Value = model.FlowName;
					 cmd.Parameters[3].Value = model.RunId;
					 cmd.Parameters[4].Value = model.RunName;
					 cmd.Parameters[5].Value = model.UserId;
					 cmd.Parameters[6].Value = model.UserName;
                    // Same rule as GetSqlParameter: DateTime.MinValue means no date and is sent as
                    // DBNull.
                    if (model.CreateDate != System.DateTime.MinValue)
					 cmd.Parameters[7].Value = model.CreateDate;
                    else
					 cmd.Parameters[7].Value = DBNull.Value;
					 cmd.Parameters[8].Value = model.Remark;

			return true;
        }

        /// <summary>
        /// 返回对某一条数据单独进行删除的批处理执行命令的List对象，其中包含SQL语句与SQL参数，方便在事务中集体执行插入、更新、删除
        /// </summary>
        /// <param name="id">要删除的记录主键</param>
        /// <returns>返回一个批处理执行命令的List对象</returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Returns a one-element list holding the command from GetCommandInfo_Delete, giving
            // deletes the same list shape as the insert and update list builders.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));
            return cmdList;
        }

        #region 对某一条记录单独进行添加、修改的批处理执行命令的CommandInfo对象

        /// <summary>
        /// 返回对某一条数据单独进行添加的批处理执行命令的CommandInfo对象，其中包含SQL语句与SQL参数，方便在事务中集体执行插入、更新、删除
        /// </summary>
        /// <param name="modelObj">要添加的model对象</param>
        /// <param name="strInsertSQL">插入SQL语句</param>
        /// <returns>返回一个批处理执行命令的CommandInfo对象</returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRunAttention modelObj, string strInsertSQL)
        {
            // Builds the same command that GetSqlCmdList_Insert puts into its list, returned on
            // its own so a caller can add it to a list it already holds.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 返回对某一条数据单独进行修改的批处理执行命令的CommandInfo对象，其中包含SQL语句与SQL参数，方便在事务中集体执行插入、更新、删除
        /// </summary>
        /// <param name="modelObj">要修改的model对象</param>
        /// <param name="strUpdateSQL">修改SQL语句</param>
        /// <returns>返回一个批处理执行命令的CommandInfo对象</returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRunAttention modelObj, string strUpdateSQL)
        {
            // Null or blank strUpdateSQL gives the all-column update keyed by @Id, so the model's
            // Id must be the key of the row to change.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 返回对某一条数据单独进行删除的批处理执行命令的CommandInfo对象，其中包含SQL语句与SQL参数，方便在事务中集体执行插入、更新、删除
        /// </summary>
        /// <param name="id">要删除的记录主键</param>
        /// <returns>返回一个批处理执行命令的CommandInfo对象</returns>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Matches on the primary key, so at most one row is removed; an id with no row simply
            // affects nothing when the command runs.
            string strSQL = @"delete  From [WF_FlowRunAttention]  where [Id]=@Id ";
            SqlParameter[] parameters = { 
					 	new SqlParameter("@Id", SqlDbType.Int,4),
                      };

			    parameters[0].Value = id;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion


        /// <summary>
        /// 增加数据库记录
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunAttention model, string strAddSQL, string myConnectionString)
        {
            // Builds the insert, either the default or the caller's text, binds the model through
            // GetSqlParameter, and reads back a single value with GetSingle; with the default SQL
            // that value is the new identity.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
          
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null from GetSingle is reported as -1 instead of a key. Any other value goes
            // through Convert.ToInt32, so a decimal 57 returned by @@IDENTITY becomes the int 57.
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
        /// 增加数据库记录
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunAttention model, string myConnectionString)
        {
            // Passing null for the SQL makes GetSqlString_Insert choose the default insert
            // statement.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新数据库记录
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunAttention model, string strUpdateSQL, string myConnectionString)
        {
            // The bool comes straight from DbHelperSQL.ExecuteNonQuery. An Id with no matching row
            // still runs the statement, and what is reported then is decided by that helper.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
		
		/// <summary>
        /// 更新数据库记录
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunAttention model, string myConnectionString)
        {
            // Null SQL selects the default update, which rewrites every non-key column of the row
            // with the model's Id.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除数据库记录
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {
            // Parameterized single-key delete that runs immediately; GetCommandInfo_Delete builds
            // the same statement as a command for later execution.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据库记录
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Returns false without touching the database when Utils.StrIsNullOrEmpty reports the
            // id list as null or empty.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            // The list is comma-separated. For "3, ,7", the blank middle entry is skipped and rows
            // 3 and 7 are deleted by two separate statements.
            string[] ids = strIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array serves every iteration; only its Value changes before each
            // execution.
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            foreach (string id in ids)
            {
                if (id.Trim() == "") continue;
                // int.Parse throws FormatException on a non-numeric entry such as "x", and by then
                // the deletes for entries before it have already been sent.
                parameters[0].Value = int.Parse(id.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // The result is true whenever the list was non-empty, regardless of what each
            // ExecuteNonQuery returned or whether any of the ids existed.
            return true;
        }
        /// <summary>
        /// 数据表清空
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // Deletes every row with no where clause; the return value is whatever ExecuteNonQuery
            // reports.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 得到一个实体类对象
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunAttention GetModel(int id, string myConnectionString)
        {

            // Reads through DbHelperSQL.Query with myConnectionString as given, without the
            // null-or-empty branch the other methods use. top 1 keeps at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   from [WF_FlowRunAttention] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            parameters[0].Value = id;

            // This placeholder is replaced by ConvertToObj's result or discarded, because a
            // missing row makes the method return null.
            Ixmefen.Model.WF_FlowRunAttention model = new Ixmefen.Model.WF_FlowRunAttention();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Each guard covers a distinct empty case: no data set, no table, or a table with zero
            // rows. Any of them leads to null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                model = ConvertToObj(row);

                return model;
            }

            return null;
        }

        /// <summary>
        /// 得到满足条件的数据集对象
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {

            // Returns all nine columns for rows matching the sanitized filter; an empty filter
            // returns the whole table. No order by is added, so row order is whatever the server
            // produces.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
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
        /// 得到满足条件的数据集对象，带sql参数化带输入对象
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            // The filter may contain @-placeholders bound from cmdParms, which is how the
            // by-UserId, by-RunId and by-FlowId helpers query without writing values into the
            // text. The filter still passes through RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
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
        /// 得到满足条件的数据集对象
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {

            // The select list is caller text. For strFields "[Id],[UserName]", strWhere
            // "[RunId]=3" and strOrderBy "[Id] desc", the statement becomes select [Id],[UserName]
            // FROM [WF_FlowRunAttention]  where [RunId]=3 Order by [Id] desc.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The order fragment is tested for emptiness before sanitizing. The caller passes only
            // the columns and direction, because the Order by keywords are added here.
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
        /// 得到前面指定数目的数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();

            // n is written into the text, so 10 produces select top 10. There is no order by, so
            // which n rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

            strSql.Append(" FROM [WF_FlowRunAttention] ");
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
        /// 得到满足条件的集合对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when nothing matches. The GetModelList_by methods
            // further down return an empty list instead, because their row array is empty rather
            // than null.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table as an array, which
            // ConvertObjToEntityList then maps to models.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 分页获取数据列表，第一页
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging keyed on Id ascending: start is the number of matching rows to skip
            // and limit is the page size.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // For start 0 the page is simply the first limit matching rows ordered by Id.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

                strSql.Append(" FROM [WF_FlowRunAttention] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

                strSql.Append(" FROM [WF_FlowRunAttention] ");

                // For a later page, the skipped rows are the first start matching rows by Id, and
                // the page takes rows with a larger Id than the last of them. With start 20 and
                // limit 10, if the 20th matching row has Id 57, the result is the next 10 matching
                // rows with Id above 57.
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the subquery through a derived table, so only
                    // matching rows count toward the skipped ones. It is applied again outside, so
                    // the page rows match too.
                    strSql.Append(" (select * from [WF_FlowRunAttention] where " + strWhere + ") as sub_table ");
                }
                else
                    strSql.Append(" [WF_FlowRunAttention] ");

                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                // If fewer than start rows match, max([Id]) is NULL, the comparison is never true,
                // and the page comes back empty.
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // OrderByStr sorts the page by Id ascending, the same order the skipped rows were
                // chosen in, so consecutive pages neither overlap nor leave gaps.
                strSql.Append(OrderByStr);

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as is, so it must carry its own order by keywords, for example
            // "order by [CreateDate] desc". An empty strSort leaves both the skip subquery and the
            // page unordered.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

                strSql.Append(" FROM [WF_FlowRunAttention] ");
                // Trim is applied to the sanitized filter; a blank filter adds no where clause to
                // the first page.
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
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

                strSql.Append(" FROM [WF_FlowRunAttention] ");
                // A later page excludes the Ids of the first start matching rows under strSort,
                // then takes the next limit matching rows under the same strSort. With start 30
                // and limit 15, that gives rows 31 to 45 in that order, provided strSort yields a
                // stable order.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowRunAttention] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunAttention] ");


                // The closing parenthesis after strSort ends the not in subquery; the caller's
                // filter follows as an and clause on the outer query.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The page is sorted by the same strSort as the exclusion subquery, so the rows
                // returned are the ones that follow the skipped ones.
                strSql.Append(" " + strSort);

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询数据列表，按[Id]倒序
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same not in paging as the sorted Query overload, with the sort fixed to Id
            // descending, so page one holds the highest Ids. With start 10 and limit 10, the ten
            // highest-Id matches are excluded and the next ten by descending Id are returned.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

                strSql.Append(" FROM [WF_FlowRunAttention] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page takes the top limit matching rows by descending Id.
                strSql.Append(" " + " order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

                strSql.Append(" FROM [WF_FlowRunAttention] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowRunAttention] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunAttention] ");

                // Both the exclusion subquery and the page use order by [Id] desc; keeping them
                // identical is what makes the excluded rows exactly those of the earlier pages.
                strSql.Append(" order by  [Id] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by  [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页存储过程
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order fragments are sanitized here; tableTitle, KeyField, the
            // fixed column list and TableName go to DbHelperSQL.Query_page unchanged. The page
            // counters are passed by ref, so that helper can write values back into the caller's
            // variables.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 获得数据行。如果存在返回dataRow，不存在返回null
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Parameterized lookup of one key; the result for a missing key is decided by
            // DbHelperSQL.Query_FirstRow, not by this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据表格，没有查询到数据则数据表格中没有数据
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Runs the same query as GetDataRow but returns the helper's DataSet unchanged,
            // leaving the check for an empty table to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");

            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 据主键得到数据读取器
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {

            // Returns the SqlDataReader produced by the helper; nothing here reads or closes it,
            // so that falls to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }


        /// <summary>
        /// 按Where条件得到数据读取器
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Filter-driven reader: as in GetCount, the filter is sanitized and trimmed, and a
            // blank filter reads the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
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
        /// 据主外键得到数据读取器
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {

            // UserId is bound as an int parameter with no explicit size; SqlClient uses the fixed
            // int width.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }
        /// <summary>
        /// 据主外键得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Goes through the parameterized GetList overload with the fixed filter
            // [UserId]=@UserId. The result is null only when the data set or its table is missing;
            // a user with no rows gets an empty array.
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;

            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Returns the raw DataSet from the same parameterized GetList call that
        /// GetDataRowS_byUserId makes.
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;

            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        /// <summary>
        /// The row array goes straight into ConvertObjToEntityList, which reads its Length, so this
        /// path needs GetDataRowS_byUserId to return an array rather than null. No matches give an
        /// empty list.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byUserId(int userId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 依主外键删除记录集合
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Removes every row for the user in one statement, whereas DeleteS issues one
            // statement per key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 依主外键得到SQL命令体，方便事务中执行
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // Same delete as DeleteAll_byUserId, packaged with SolicitationEvent instead of being
            // executed.
            string strSQL = @"delete  From [WF_FlowRunAttention]  where [UserId]=@UserId ";
            SqlParameter[] parameters = { 
                   new SqlParameter("@UserId", SqlDbType.Int)
                      };
            parameters[0].Value = userId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        /// <summary>
        /// 据主外键UserId,RunId得到数据读取器
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, int runId, string myConnectionString)
        {

            // Overload on the pair UserId and RunId; both values are bound as parameters, and only
            // rows matching both are read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [UserId]=@UserId and [RunId]=@RunId");
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }
        /// <summary>
        /// 据主外键UserId,RunId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, int runId, string myConnectionString)
        {
            // The filter text and the two parameters must name the same placeholders, @UserId and
            // @RunId, because GetList only supplies them as cmdParms for that text.
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = userId;
            parameters[1].Value = runId;

            // The same null-versus-empty rule applies: an array comes back unless the data set or
            // its table is missing.
            DataSet ds = GetList("[UserId]=@UserId and [RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Raw DataSet for one user within one run, from the same filter and parameters as
        /// GetDataRowS_byUserId.
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, int runId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = userId;
            parameters[1].Value = runId;

            return GetList("[UserId]=@UserId and [RunId]=@RunId", myConnectionString, parameters);
        }
        /// <summary>
        /// Maps the pair-filtered rows to models; an empty array gives an empty list.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byUserId(int userId, int runId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 依主外键UserId,RunId删除记录集合
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, int runId, string myConnectionString)
        {
            // Deletes only the rows where both UserId and RunId match; rows of that user in other
            // runs stay.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [UserId]=@UserId and [RunId]=@RunId ");
            SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 依主外键UserId,RunId得到SQL命令体，方便事务中执行
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int runId)
        {
            // Pair-keyed delete returned as a CommandInfo with SolicitationEvent, for execution
            // alongside other commands.
            string strSQL = @"delete  From [WF_FlowRunAttention]  where [UserId]=@UserId and [RunId]=@RunId ";
            SqlParameter[] parameters = { 
                   new SqlParameter("@UserId", SqlDbType.Int), new SqlParameter("@RunId", SqlDbType.Int)
                      };
            parameters[0].Value = userId;
            parameters[1].Value = runId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        /// <summary>
        /// 据主外键RunId得到数据读取器
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, string myConnectionString)
        {

            // Reader over every row that belongs to one RunId, bound as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }
        /// <summary>
        /// 据主外键RunId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, string myConnectionString)
        {
            // Row array for one RunId via the parameterized GetList; it is empty when the run has
            // no rows and null only without a data set or table.
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;

            DataSet ds = GetList("[RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// DataSet counterpart of GetDataRowS_byRunId, built from the same filter and parameter.
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;

            return GetList("[RunId]=@RunId", myConnectionString, parameters);
        }
        /// <summary>
        /// Converts the run's rows to models and depends on GetDataRowS_byRunId returning a
        /// non-null array.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byRunId(int runId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byRunId(runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 依主外键RunId删除记录集合
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, string myConnectionString)
        {
            // Removes every row of the run in a single parameterized statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int) };
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 依主外键RunId得到SQL命令体，方便事务中执行
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId)
        {
            // Run-keyed delete packaged with SolicitationEvent instead of executed.
            string strSQL = @"delete  From [WF_FlowRunAttention]  where [RunId]=@RunId ";
            SqlParameter[] parameters = { 
                   new SqlParameter("@RunId", SqlDbType.Int)
                      };
            parameters[0].Value = runId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        /// <summary>
        /// 据主外键RunId,FlowId得到数据读取器
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, int flowId, string myConnectionString)
        {

            // Narrows the run to one FlowId; both values are bound as parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [RunId]=@RunId and [FlowId]=@FlowId");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int), new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }
        /// <summary>
        /// 据主外键RunId,FlowId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public static DataRow[] GetDataRowS_byRunId(int runId, int flowId, string myConnectionString)
        {
            // Filter text and parameters share the placeholders @RunId and @FlowId, which GetList
            // binds from cmdParms.
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int), new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = runId;
            parameters[1].Value = flowId;

            DataSet ds = GetList("[RunId]=@RunId and [FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// DataSet counterpart for the RunId and FlowId pair.
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int), new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = runId;
            parameters[1].Value = flowId;

            return GetList("[RunId]=@RunId and [FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// Model list for the RunId and FlowId pair; no matches give an empty list.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byRunId(int runId, int flowId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byRunId(runId, flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 依主外键RunId,FlowId删除记录集合
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, int flowId, string myConnectionString)
        {
            // Deletes only the rows matching both RunId and FlowId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [RunId]=@RunId and [FlowId]=@FlowId ");
            SqlParameter[] parameters = { new SqlParameter("@RunId", SqlDbType.Int), new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 依主外键RunId,FlowId得到SQL命令体，方便事务中执行
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId, int flowId)
        {
            // Pair-keyed delete packaged as a CommandInfo with SolicitationEvent.
            string strSQL = @"delete  From [WF_FlowRunAttention]  where [RunId]=@RunId and [FlowId]=@FlowId ";
            SqlParameter[] parameters = { 
                   new SqlParameter("@RunId", SqlDbType.Int), new SqlParameter("@FlowId", SqlDbType.Int)
                      };
            parameters[0].Value = runId;
            parameters[1].Value = flowId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }
        /// <summary>
        /// 据主外键FlowId得到数据读取器
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {

            // Reader over every row for one FlowId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   ");
            strSql.Append(" FROM [WF_FlowRunAttention] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);


        }
        /// <summary>
        /// 据主外键FlowId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // Row array for one FlowId; it is empty when nothing matches and null only without a
            // data set or table.
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;

            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// DataSet counterpart of GetDataRowS_byFlowId.
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;

            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// Model list for one FlowId, built from the array returned by GetDataRowS_byFlowId.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 依主外键FlowId删除记录集合
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            // Removes every row that carries the given FlowId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunAttention] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 依主外键FlowId得到SQL命令体，方便事务中执行
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // FlowId-keyed delete packaged with SolicitationEvent for batched execution.
            string strSQL = @"delete  From [WF_FlowRunAttention]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = { 
                   new SqlParameter("@FlowId", SqlDbType.Int)
                      };
            parameters[0].Value = flowId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 得到最大值
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers from here on add no logic: each forwards to the static
            // overload with ConnectionString, so an instance built with the parameterless
            // constructor uses the helper's default connection.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加数据库记录
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowRunAttention model)
        {
            // Uses the default insert SQL; no instance overload accepts custom insert text.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新数据库记录
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowRunAttention model)
        {
            // Uses the default all-column update keyed by the model's Id.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除数据库记录
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据库记录
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Comma-separated id list, with the same rules as the static DeleteS: false for an
            // empty list, one statement per id.
            return DeleteS(strIds, ConnectionString);
        }
        /// <summary>
        /// 数据表清空
        /// </summary>
        public bool DeleteAll()
        {
            // Empties the whole table through the stored connection.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个实体类对象
        /// </summary>
        public Ixmefen.Model.WF_FlowRunAttention GetModel(int id)
        {
            // Returns null when the key has no row.
            return GetModel(id, ConnectionString);
        }

        /// <summary>
        /// 得到满足条件的数据集对象
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到满足条件的数据集对象
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 得到前面指定数目的数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表，第一页
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Forwards to the Id-ascending Query. No instance wrapper exists for the strSort
            // overload, Query_page or the Exists methods.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 查询数据列表，按[Id]倒序
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Forwards to the Id-descending paging, with the same start and limit rules.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据行。如果存在返回dataRow，不存在返回null
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        /// <summary>
        /// 获得数据表格，没有查询到数据则数据表格中没有数据
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        /// <summary>
        /// 据主键得到数据读取器
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }
        /// <summary>
        /// 按Where条件得到数据读取器
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId得到数据读取器
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId得到数据集
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId得到数据实体模型
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 依主外键UserId删除记录集合
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId,RunId得到数据读取器
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId, int runId)
        {
            return GetReader_byUserId(userId, runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId,RunId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId, int runId)
        {
            return GetDataRowS_byUserId(userId, runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId,RunId得到数据集
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId, int runId)
        {
            return GetDataSet_byUserId(userId, runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键UserId,RunId得到数据实体模型
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byUserId(int userId, int runId)
        {
            return GetModelList_byUserId(userId, runId, ConnectionString);
        }
        /// <summary>
        /// 依主外键UserId,RunId删除记录集合
        /// </summary>
        public bool DeleteAll_byUserId(int userId, int runId)
        {
            return DeleteAll_byUserId(userId, runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId得到数据读取器
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId)
        {
            return GetReader_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId)
        {
            return GetDataRowS_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId得到数据集
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId)
        {
            return GetDataSet_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId得到数据实体模型
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byRunId(int runId)
        {
            return GetModelList_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 依主外键RunId删除记录集合
        /// </summary>
        public bool DeleteAll_byRunId(int runId)
        {
            return DeleteAll_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId,FlowId得到数据读取器
        /// </summary>
        public SqlDataReader GetReader_byRunId(int runId, int flowId)
        {
            return GetReader_byRunId(runId, flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId,FlowId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public DataRow[] GetDataRowS_byRunId(int runId, int flowId)
        {
            return GetDataRowS_byRunId(runId, flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId,FlowId得到数据集
        /// </summary>
        public DataSet GetDataSet_byRunId(int runId, int flowId)
        {
            return GetDataSet_byRunId(runId, flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键RunId,FlowId得到数据实体模型
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byRunId(int runId, int flowId)
        {
            return GetModelList_byRunId(runId, flowId, ConnectionString);
        }
        /// <summary>
        /// 依主外键RunId,FlowId删除记录集合
        /// </summary>
        public bool DeleteAll_byRunId(int runId, int flowId)
        {
            return DeleteAll_byRunId(runId, flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键FlowId得到数据读取器
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键FlowId得到dataRow列表，没有符合的记录返回null
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键FlowId得到数据集
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 据主外键FlowId得到数据实体模型
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 依主外键FlowId删除记录集合
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            return DeleteAll_byFlowId(flowId, ConnectionString);
        }


        #region Cache方式读取，存储和删除数据

        /// <summary>
        /// 依据主键值Id查询，返回缓存实体类对象
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunAttention GetWF_FlowRunAttentionModel(int id)
        {
            // Serves the model from the cached table, not from the database; a missing id yields a
            // null row, which ConvertToObj turns into a null model.
            return ConvertToObj(Get_WF_FlowRunAttention_byKeyField(id));
        }
        /// <summary>
        /// 获得WF_FlowRunAttention[数据表]缓存列表
        /// </summary>
        public static DataTable GetAll_WF_FlowRunAttention()
        {
            // On a cache miss, the whole table is loaded through DbHelperSQL.Query without a
            // connection string and stored under /WF_FlowRunAttention. None of this class's write
            // methods touch that entry, so cached reads can lag behind Add, Update and Delete.
            DataTable t = Caches.GetCache("/WF_FlowRunAttention") as DataTable;

            if (t == null)
            {
                // The lifetime argument passed with the table is 60 * 12 * 60, which multiplies
                // out to 43200.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   FROM [WF_FlowRunAttention] ");
                //默认半天过期
                Caches.AddIntoCache("/WF_FlowRunAttention", ds.Tables[0], 60 * 12 * 60);
                t = ds.Tables[0];

            }
            return t;

        }

        /// <summary>
        /// 依据主键值Id查询[Id]，返回缓存数据行
        /// </summary>
        public static DataRow Get_WF_FlowRunAttention_byKeyField(int id)
        {


            //应用缓存
            DataTable t = Caches.GetCache("/WF_FlowRunAttention") as DataTable;

            // Repeats GetAll_WF_FlowRunAttention's load-on-miss steps inline, with the same key,
            // query and lifetime, so both paths fill the same cache entry.
            if (t == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[UserId],[UserName],[CreateDate],[Remark]   FROM [WF_FlowRunAttention] ");
                //默认半天过期
                Caches.AddIntoCache("/WF_FlowRunAttention", ds.Tables[0], 60 * 12 * 60);
                t = ds.Tables[0];

            }

            // Without a table there is nothing to filter, so the lookup below is skipped and null
            // is returned.
            if (t == null)
                return null;
            // The filter is a DataTable expression evaluated in memory, not T-SQL: id 42 gives
            // Id='42', and the first matching row is returned, or null when none matches.
            DataRow[] drs = t.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 据strWhere条件得到数据行列表
        /// </summary>
        public static DataRow[] Get_WF_FlowRunAttention_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select expression evaluated against the cached rows,
            // for example "[UserId]=7". The returned rows still belong to the cached table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable t = GetAll_WF_FlowRunAttention();
            if (t == null) return null;

            return t.Select(strWhere);

        }
        /// <summary>
        /// 据strWhere条件得到记录集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is sanitized here and again inside Get_WF_FlowRunAttention_BystrWhere.
            // Rows that match nothing give an empty list.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_WF_FlowRunAttention_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 据主外键UserId查询，返回数据行列表
        /// </summary>
        public static DataRow[] Get_WF_FlowRunAttention_byUserId(int userId)
        {
            // The filter is built from the int, so userId 7 gives [UserId]=7, and no quoting is
            // needed.
            DataRow[] drs = Get_WF_FlowRunAttention_BystrWhere("" + "[UserId]=" + userId);
            return drs;
        }
        /// <summary>
        /// 据主外键UserId查询，返回实体类模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetAllModel_ByUserId(int userId)
        {
            // Maps the cached rows for one user to models; no matches give an empty list.
            DataRow[] drs = Get_WF_FlowRunAttention_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 据主外键UserId查询，返回数据表格
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into it, so the
            // returned table is separate from the cached one and can be changed without altering
            // the cache.
            DataTable t = GetAll_WF_FlowRunAttention();
            DataTable tNew = t.Clone();
            DataRow[] drs = t.Select("" + "[UserId]=" + userId);
            foreach (DataRow dr in drs)
            {
                tNew.ImportRow(dr);
            }

            return tNew;
        }
        /// <summary>
        /// 据主外键UserId查询，返回数据行列表
        /// </summary>
        public static DataRow[] Get_WF_FlowRunAttention_byUserId(int userId, int runId)
        {
            // Combines both ints into one expression; UserId 7 and RunId 3 give [UserId]=7 and
            // [RunId]=3.
            DataRow[] drs = Get_WF_FlowRunAttention_BystrWhere("" + "[UserId]=" + userId + " and [RunId]=" + runId);
            return drs;
        }
        /// <summary>
        /// 据主外键UserId查询，返回实体类模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetAllModel_ByUserId(int userId, int runId)
        {
            // Model list for the UserId and RunId pair, taken from the cache.
            DataRow[] drs = Get_WF_FlowRunAttention_byUserId(userId, runId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 据主外键UserId查询，返回数据表格
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId, int runId)
        {
            // Detached copy of the pair-filtered cached rows, built with Clone and ImportRow as in
            // the single-key version.
            DataTable t = GetAll_WF_FlowRunAttention();
            DataTable tNew = t.Clone();
            DataRow[] drs = t.Select("" + "[UserId]=" + userId + " and [RunId]=" + runId);
            foreach (DataRow dr in drs)
            {
                tNew.ImportRow(dr);
            }

            return tNew;
        }
        /// <summary>
        /// 据主外键RunId查询，返回数据行列表
        /// </summary>
        public static DataRow[] Get_WF_FlowRunAttention_byRunId(int runId)
        {
            // RunId filter over the cached table; runId 3 gives [RunId]=3.
            DataRow[] drs = Get_WF_FlowRunAttention_BystrWhere("" + "[RunId]=" + runId);
            return drs;
        }
        /// <summary>
        /// 据主外键RunId查询，返回实体类模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetAllModel_ByRunId(int runId)
        {
            // Cached rows for one run mapped to models.
            DataRow[] drs = Get_WF_FlowRunAttention_byRunId(runId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 据主外键RunId查询，返回数据表格
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId)
        {
            // Detached table holding copies of the cached rows for one run.
            DataTable t = GetAll_WF_FlowRunAttention();
            DataTable tNew = t.Clone();
            DataRow[] drs = t.Select("" + "[RunId]=" + runId);
            foreach (DataRow dr in drs)
            {
                tNew.ImportRow(dr);
            }

            return tNew;
        }
        /// <summary>
        /// 据主外键RunId查询，返回数据行列表
        /// </summary>
        public static DataRow[] Get_WF_FlowRunAttention_byRunId(int runId, int flowId)
        {
            // Pair filter over the cache; RunId 3 and FlowId 8 give [RunId]=3 and [FlowId]=8.
            DataRow[] drs = Get_WF_FlowRunAttention_BystrWhere("" + "[RunId]=" + runId + " and [FlowId]=" + flowId);
            return drs;
        }
        /// <summary>
        /// 据主外键RunId查询，返回实体类模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetAllModel_ByRunId(int runId, int flowId)
        {
            // Models for the RunId and FlowId pair, read from the cached table.
            DataRow[] drs = Get_WF_FlowRunAttention_byRunId(runId, flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 据主外键RunId查询，返回数据表格
        /// </summary>
        public static DataTable GetDataTable_ByRunId(int runId, int flowId)
        {
            // Detached copy of the cached rows matching both RunId and FlowId.
            DataTable t = GetAll_WF_FlowRunAttention();
            DataTable tNew = t.Clone();
            DataRow[] drs = t.Select("" + "[RunId]=" + runId + " and [FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                tNew.ImportRow(dr);
            }

            return tNew;
        }
        /// <summary>
        /// 据主外键FlowId查询，返回数据行列表
        /// </summary>
        public static DataRow[] Get_WF_FlowRunAttention_byFlowId(int flowId)
        {
            // FlowId filter over the cached table, built from the int without quotes.
            DataRow[] drs = Get_WF_FlowRunAttention_BystrWhere("" + "[FlowId]=" + flowId);
            return drs;
        }
        /// <summary>
        /// 据主外键FlowId查询，返回实体类模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRunAttention> GetAllModel_ByFlowId(int flowId)
        {
            // Cached rows for one FlowId mapped to models; no matches give an empty list.
            DataRow[] drs = Get_WF_FlowRunAttention_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 据主外键FlowId查询，返回数据表格
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Detached table for one FlowId; because each row is copied with ImportRow, changes to
            // the result leave the cached table as it was.
            DataTable t = GetAll_WF_FlowRunAttention();
            DataTable tNew = t.Clone();
            DataRow[] drs = t.Select("" + "[FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                tNew.ImportRow(dr);
            }

            return tNew;
        }
        #endregion

    }
}
