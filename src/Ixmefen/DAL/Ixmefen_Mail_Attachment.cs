/*
 * Reads and writes rows of the Ixmefen_Mail_Attachment table (AttachmentId, FileName, FilePath,
 * FileType, MailId, Contain) and maps them to Ixmefen.Model.Ixmefen_Mail_Attachment objects. Most
 * static methods take a connection string. When it is non-null and non-empty they use it, and
 * otherwise they call the DbHelperSQL overload that takes none. The instance methods near the end
 * forward to these statics with the ConnectionString field. Caller-supplied where, field and order
 * fragments go through GalroliaHelper.RemoveUnSafeOfSql and are concatenated into the SQL text,
 * while key values travel as SqlParameter objects. Insert, update and delete statements can also
 * be packed as CommandInfo objects for the caller to run, and the last group of lookups reads a
 * cached DataTable holding every row instead of querying.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Mail_Attachment
    /// </summary>
    public class Ixmefen_Mail_Attachment
    {
        #region//各参数的含义说明
        /*
		 AttachmentId;FileName;FilePath;FileType;MailId;Contain;
		 */
        public const string OrderByStr = " order by [AttachmentId] asc ";//按字段排序用的语句.

        /// <summary>
        /// 默认选中或使用的主键值
        /// </summary>
        public const string KeyField = "AttachmentId";
        /// <summary>
        /// 数据表名称
        /// </summary>
        public const string TableName = "Ixmefen_Mail_Attachment";
        #endregion

        #region 构造函数
        /// <summary>
        /// 数据库连接串(采用默认设置)
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_Mail_Attachment()
        {
            // With an empty string, the instance wrappers make most static methods pick the
            // DbHelperSQL overload without a connection string. The exception is GetModel, which
            // hands the empty string straight to DbHelperSQL.Query.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public Ixmefen_Mail_Attachment(string connectionString)
        {
            // Stored as given and passed unchanged to the static overloads by every instance
            // wrapper.
            ConnectionString = connectionString;
        }
        #endregion

        #region 获得基本信息,工具

        #region 工具
        /// <summary>
        /// 获得该表新的编号
        /// </summary>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回值</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The same non-null, non-empty test recurs in most methods of the class. It picks the
            // overload that takes the caller's connection string, or the one that uses
            // DbHelperSQL's own default. The key column and table name come from the KeyField and
            // TableName constants.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 是否包含该条记录
        /// </summary>
        /// <param name="sql">查询条件</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回值</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching all six columns of every matching row and returning the row count
            // of the first table, rather than asking the database for count(*). A large match
            // therefore moves every matching row to the client.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			" from [Ixmefen_Mail_Attachment]");
            // The cleaned fragment is appended verbatim after "where", so it must already be valid
            // T-SQL, for example "[MailId]=12".
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank condition leaves the where clause off, and every row of the table is
            // counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the returned DataSet directly, so the DbHelperSQL query
            // must return a DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 这个表是否包含这个编号
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns></returns>
        public static bool Exists(int attachmentId, string myConnectionString)
        {
            // The key goes through a parameter, so the SQL text is the same for every id.
            // DbHelperSQL.Exists turns the count(1) result into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Mail_Attachment]");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            // Int with size 4 matches a 32-bit integer column. The same declaration is reused by
            // every key-based method below.
            SqlParameter[] parameters = { new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 修改指定类型中指定字段中包含有指定值的数目.
        /// </summary>
        /// <param name="isInt">指定的字段是否为整数型.true为整数型</param>
        /// <param name="fieldName">指定字段的名称</param>
        /// <param name="fieldValue">指定字段中要包含的值</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回是否包含了指定值的记录条数</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value are cleaned by two different helpers because one ends
            // up as a column name and the other as a literal. DbHelperSQL.Exists then builds the
            // check against TableName, and isInt tells it whether the value is an integer.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 修改指定条件的数据是否存在.
        /// </summary>
        /// <param name="strWhere">指定条件</param>
        /// <returns>返回是否有满足指定的条件的记录</returns>
        public static bool Exists(string strWhere)
        {
            // Unlike the other overloads, this one has no connection parameter. It always uses the
            // string returned by ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName,
                ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 转换一行记录成为实体类.
        /// </summary>
        /// <param name="dr">类型为System.Data.DataRow的数据行</param>
        /// <returns>返回一个实体类对象.</returns>
        public static Ixmefen.Model.Ixmefen_Mail_Attachment ConvertToObj(DataRow dr)
        {
            // The object is created before the null check, but a null row returns null rather than
            // an empty object, so callers must test the result.
            Ixmefen.Model.Ixmefen_Mail_Attachment obj = new Ixmefen.Model.Ixmefen_Mail_Attachment();
            if (dr != null)
            {
                // Every column is read through ToString().Trim(). A DBNull therefore becomes an
                // empty string, and for the three integer columns the value is whatever
                // TypeConverter.StrToInt yields for that text.
                obj.AttachmentId = Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                // Trimming drops leading and trailing spaces stored in the string columns, so the
                // model may differ from the raw column value.
                obj.FileName = dr["FileName"].ToString().Trim();
                obj.FilePath = dr["FilePath"].ToString().Trim();
                obj.FileType = dr["FileType"].ToString().Trim();
                obj.MailId = Common.TypeConverter.StrToInt(dr["MailId"].ToString().Trim());
                obj.Contain = Common.TypeConverter.StrToInt(dr["Contain"].ToString().Trim());
                return obj;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 转换一个DataRows为一个List(Model对象)
        /// </summary>
        /// <param name="drs">DataRow[]数组</param>
        /// <returns>List</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one list entry per array element, in array order. An empty array gives an
            // empty list. The array is taken by ref but never reassigned.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment>();
            Ixmefen.Model.Ixmefen_Mail_Attachment entity = new Ixmefen.Model.Ixmefen_Mail_Attachment();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element becomes a null list entry, because ConvertToObj returns null for
                // a null row.
                entity = ConvertToObj(drs[i]);
                list.Add(entity);
            }
            return list;
        }
        #endregion


        #region 添加时候使用的 save1  Parameters   inserStr
        /// <summary>
        /// 设置插入时用到的实体参数.
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <returns>返回一个SqlParameter[]参数列表.</returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Mail_Attachment model)
        {
            // The six parameters mirror the table's columns and sizes: FileName 100, FilePath 255
            // and FileType 50 characters. The default insert text references five of them by name,
            // and @AttachmentId is used by the default update's where clause.
            SqlParameter[] parameters = {
					new SqlParameter("@AttachmentId", SqlDbType.Int,4),
					new SqlParameter("@FileName", SqlDbType.VarChar,100),
					new SqlParameter("@FilePath", SqlDbType.VarChar,255),
					new SqlParameter("@FileType", SqlDbType.VarChar,50),
					new SqlParameter("@MailId", SqlDbType.Int,4),
					new SqlParameter("@Contain", SqlDbType.Int,4)};
            // Values are assigned by index, so the order here must stay aligned with the
            // declaration order above.
            parameters[0].Value = model.AttachmentId;
            parameters[1].Value = model.FileName;
            parameters[2].Value = model.FilePath;
            parameters[3].Value = model.FileType;
            parameters[4].Value = model.MailId;
            parameters[5].Value = model.Contain;

            return parameters;
        }

        /// <summary>
        /// 设置插入时候用到的 SQL 语句.
        /// </summary>
        /// <param name="strSQL">要执行的SQL语句</param>
        /// <returns>返回一个带参数的SQL语句</returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Caller text is used as given. Only null or blank text falls back to the default
            // insert, which leaves out AttachmentId and ends with select @@IDENTITY, so a scalar
            // query returns the id the database generated for the new row.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Mail_Attachment ( 
 [FileName],[FilePath],[FileType],[MailId],[Contain] 
) values (
 @FileName,@FilePath,@FileType,@MailId,@Contain 
) 
 ;select @@IdENTITY ";
            // Returns a new StringBuilder each call, so callers may append to it without affecting
            // later calls.
            return new StringBuilder(strSQL);
        }
        #endregion

        #region 修改时候使用的 save1 Parameters updateStr
        /// <summary>
        /// 设置更新时候的 SQL 条件语句.
        /// </summary>
        /// <param name="strSQL">要执行的SQL语句</param>
        /// <returns>返回一个带参数的SQL语句</returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update rewrites all five non-key columns of the row whose AttachmentId
            // equals @AttachmentId, so model.AttachmentId selects the row and every other property
            // overwrites it.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Mail_Attachment set [FileName]=@FileName,[FilePath]=@FilePath,[FileType]=@FileType,[MailId]=@MailId,[Contain]=@Contain

 where [AttachmentId]=@AttachmentId";
            return new StringBuilder(strSQL);
        }
        #endregion

        #region 具体操作

        #region 添加记录--共用

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Mail_Attachment modelObj, string strInsertSQL)
        {
            // Wraps the single insert in a list so it can be batched with other CommandInfo
            // objects. Unlike the update and delete builders, it passes no EffentNextType to the
            // CommandInfo.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));//插入
            return sqllist;
        }
        #endregion

        #region 更新记录--共用

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Mail_Attachment modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // The same update as GetCommandInfo_Update, marked EffentNextType.WhenHaveContine; the
            // batch executor in DbHelperSQL decides what that flag does.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));//更改
            return sqllist;
        }
        #endregion

        #region 添加记录--共用

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Mail_Attachment model)
        {
            // The order matters: AddParameters clears and recreates the six parameters, and
            // SetParameters then fills them by position. Calling SetParameters first would index
            // into whatever collection the command had before.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Mail_Attachment model)
        {
            // A null command is replaced by a new SqlCommand that reaches the caller through the
            // ref argument. Clear removes earlier parameters, so one command can be reused across
            // several models.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@AttachmentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar, 255));
            cmd.Parameters.Add(new SqlParameter("@FileType", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@MailId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Contain", SqlDbType.Int, 4));
            return true;

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Mail_Attachment model)
        {
            // Assigns by position 0 to 5, which only lines up when the command's parameters were
            // added in GetSqlCommand_AddParameters order. The model is taken by ref but not
            // changed.
            cmd.Parameters[0].Value = model.AttachmentId;
            cmd.Parameters[1].Value = model.FileName;
            cmd.Parameters[2].Value = model.FilePath;
            cmd.Parameters[3].Value = model.FileType;
            cmd.Parameters[4].Value = model.MailId;
            cmd.Parameters[5].Value = model.Contain;
            return true;
        }
        #endregion


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int attachmentId)
        {
            // Returns a one-element list holding the same CommandInfo that GetCommandInfo_Delete
            // builds.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(attachmentId));
            return sqllist;
        }

         
        /// <summary>
        /// 插入记录.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Mail_Attachment modelObj, string strInsertSQL)
        {
            // Same statement and parameters as GetSqlCmdList_Insert, returned as a single
            // CommandInfo for callers that assemble their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 更新记录.
        /// </summary>
        ///<param name="modelObj">实体对象</param>
        ///<param name="strSQL">修改时候使用的 SQL 条件语句</param>
        ///<returns>返回一个带参数的SQL语句</returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Mail_Attachment modelObj, string strUpdateSQL)
        {
            // Passing null or blank strUpdateSQL gives the default update keyed on @AttachmentId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 删除记录.
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <returns>返回要执行删除记录的执行参数对象类型为CommandInfo.</returns>
        public static CommandInfo GetCommandInfo_Delete(int attachmentId)
        {
            // Removes the single row with the given key. The CommandInfo is marked
            // EffentNextType.WhenHaveContine like the update.
            string strSql = "delete "
                   + " From [Ixmefen_Mail_Attachment] "
                   + " where [AttachmentId]=@AttachmentId ";
            SqlParameter[] parameters = { new SqlParameter("@AttachmentId", SqlDbType.Int, 4)  };
            parameters[0].Value = attachmentId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #region 对象操作方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Mail_Attachment model, string strAddSQL, string myConnectionString)
        {
            // Runs the insert as a scalar query, so the result is the first cell the statement
            // returns. With the default text that cell is the @@IDENTITY value, while custom text
            // must return its own value for the result to mean anything.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // Example: if the default insert makes identity 57, GetSingle returns 57 and Add
            // returns 57. If GetSingle returns null, Add returns -1.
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
        /// <param name="model">参数对象属性值</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回是否操作成功（true/false）</returns>
        public static int Add(Ixmefen.Model.Ixmefen_Mail_Attachment model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default insert.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Mail_Attachment model, string strUpdateSQL, string myConnectionString)
        {
            // Returns the bool that DbHelperSQL.ExecuteNonQuery reports; whether zero affected
            // rows counts as success is decided there.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体对象属性值</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回是否操作成功（true/false）</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_Mail_Attachment model, string myConnectionString)
        {
            // Null SQL text selects the default update keyed on model.AttachmentId.
            return Update(model, null, myConnectionString);
        }

 
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回是否操作成功（true/false）</returns>
        public static bool Delete(int attachmentId, string myConnectionString)
        {
            // Builds the same delete text as GetCommandInfo_Delete but runs it at once instead of
            // returning a CommandInfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete ");
            strSql.Append(" From [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除一条或多条数据
        /// </summary>
        public static bool DeleteS(string strAttachmentIds, string myConnectionString)
        {
            // A null or empty list returns false before any SQL runs. Otherwise each
            // comma-separated id gets its own delete, with no transaction around them.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strAttachmentIds)) return false;
            string tryStr = strAttachmentIds;
            string[] tryIdAry = tryStr.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete ");
            strSql.Append(" From [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            foreach (string _ID in tryIdAry)
            {
                if (_ID.Trim() == "") continue;
                // Example: "3, 8,,12" deletes ids 3, 8 and 12, and the blank entry is skipped. A
                // non-numeric entry makes int.Parse throw, after the deletes for earlier entries
                // have already run.
                parameters[0].Value = int.Parse(_ID.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop ends, whatever each ExecuteNonQuery reported.
            return true;
        }

        /// <summary>
        /// 删除当前分类下的所有记录
        /// </summary>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause, so every row of the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete ");
            strSql.Append(" From [Ixmefen_Mail_Attachment] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion



        #region 获得对象的方法
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回一个实体对象</returns>
        public static Ixmefen.Model.Ixmefen_Mail_Attachment GetModel(int attachmentId, string myConnectionString)
        {
            // The top 1 limit and the key filter give at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1 " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			" from [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters = { new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            Ixmefen.Model.Ixmefen_Mail_Attachment model = new Ixmefen.Model.Ixmefen_Mail_Attachment();
            // The connection string goes to DbHelperSQL.Query as given, without the empty-string
            // fallback the other methods use.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // No matching row returns null, not an empty model.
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
        /// 获得记录的列表(通过 where 条件语句）
        /// </summary>
        /// <param name="strWhere">SQL 条件语句</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集</returns>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The non-parameter overload. The cleaned condition is appended as raw SQL, and a null
            // or empty condition returns every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			"  ");
            strSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得记录的列表(通过 where 条件语句）
        /// </summary>
        /// <param name="strWhere">SQL 条件语句</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集</returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Lets the condition refer to named parameters, such as "[MailId]=@MailId" with an
            // @MailId in cmdParms, which is how the byMailId methods below call it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			"  ");
            strSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
            // The condition still goes through the cleaner even though its values arrive as
            // parameters.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得记录的列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is inserted directly after "select", for example "[FileName],[MailId]" or
            // "count(1)", so the result columns follow whatever the caller passes.
            StringBuilder strSql = new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The order clause is added only when strOrderBy has text. Without it, the row order
            // is left to the database.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy));
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得记录的列表前几条记录(通过 where 条件语句）
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written straight into the SQL: n = 5 gives "select top 5". There is no order
            // by, so which rows come back is up to the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + " " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			"  ");
            strSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表(通过 where 条件语句）,并返回实体对象列表
        /// </summary>
        /// <param name="strWhere">SQL 条件语句</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集并转换成为实体列表</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query gives no table or no rows, so
            // callers must test for null.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter copies every row of the table into an array for
            // ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获得前几条记录(分页）
        /// </summary>
        /// <param name="start">开始记录序号从0开始（实际是从第一条记录开始的标志，正式情况为0）</param>
        /// <param name="limit">需要分页的记录数，如每页10卷</param>
        /// <param name="strWhere">SQL条件约束</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by AttachmentId ascending. start is the number of matching rows to skip, and a
            // negative value is treated as 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;

            StringBuilder StrSql = new StringBuilder();
            // The first page needs no skip logic: top limit of the matching rows ordered by
            // AttachmentId.
            if (start == 0)//刚开始取第一页数据，可以直接使用top进行查询
            {
                StrSql.Append("select top ");
                StrSql.Append(limit.ToString());
                StrSql.Append("  " +
						" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
						"  ");
                StrSql.Append(" FROM [Ixmefen_Mail_Attachment] ");

                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    StrSql.Append(" where " + strWhere);
                }
                StrSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip by key value. The subquery takes the first start matching ids
                // in ascending order, and the outer query returns the next limit matching rows
                // whose id is above the largest of them.
                StrSql.Append("select top ");
                StrSql.Append(limit.ToString());
                StrSql.Append("  " +
						" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
						"  ");
                StrSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
                StrSql.Append("  where [AttachmentId]> ");
                // Example: start 20 and limit 10 take the 20 smallest matching ids. The max is the
                // 20th id, and the outer query returns matches 21 to 30. The alias T is needed
                // because SQL Server requires a name on a derived table.
                StrSql.Append(" (select max " + " ([AttachmentId])" + " from ");//将当前页的记录加入临时标
                StrSql.Append(" (select top ");
                StrSql.Append(start.ToString());
                StrSql.Append(" [AttachmentId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied inside a derived table so the top start count is
                    // taken over matching rows only, not the whole table.
                    StrSql.Append(" (select * from [Ixmefen_Mail_Attachment] where " + strWhere + ") as sevenvision_cn_table ");
                }
                else
                    StrSql.Append(" [Ixmefen_Mail_Attachment] ");
                StrSql.Append(" order by [AttachmentId] asc) as T ");
                StrSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is repeated on the outer query, which reads the whole table.
                    // Without it, rows above the skipped id that do not match would fill the page.
                    StrSql.Append(" and (" + strWhere + ")");
                }
                // OrderByStr sorts by AttachmentId ascending, the same order the skip subquery
                // relies on.
                StrSql.Append(OrderByStr);//需要提前定义OrderByStr静态常量
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(StrSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(StrSql.ToString());
        }

        /// <summary>
        /// 获得前几条记录(分页），自定义排序
        /// </summary>
        /// <param name="start">开始记录序号从0开始（实际是从第一条记录开始的标志，正式情况为0）</param>
        /// <param name="limit">需要分页的记录数，如每页10卷</param>
        /// <param name="strWhere">SQL条件约束</param>
        /// <param name="strSort">自定义排序参数，如 SortOrder </param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集</returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Both the condition and the sort text are cleaned before being concatenated into the
            // paging query.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // Example: "SortOrder desc" becomes "order by SortOrder desc". Text already starting
            // with "order by" in any case is kept, and empty sort text stays empty, giving no
            // order clause.
            if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                strSort = "order by " + strSort;
            if (start < 0) start = 0;

            StringBuilder StrSql = new StringBuilder();
            if (start == 0)//刚开始取第一页数据，可以直接使用top进行查询
            {
                StrSql.Append("select top ");
                StrSql.Append(limit.ToString());
                StrSql.Append("  " +
						" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
						"  ");
                StrSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
                // Unlike the later-page branch, this test calls Trim on strWhere directly rather
                // than Utils.StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    StrSql.Append(" where " + strWhere);
                }
                StrSql.Append(" " + strSort);
            }
            else
            {
                StrSql.Append("select top ");
                StrSql.Append(limit.ToString());
                StrSql.Append("  " +
						" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
						"  ");
                StrSql.Append(" FROM [Ixmefen_Mail_Attachment] ");

                // Later pages exclude, with not in, the ids of the first start matching rows under
                // the same sort, then take the next limit rows. Any sort works this way, but both
                // sorts must give the same order for pages not to overlap.
                StrSql.Append("  where [AttachmentId] not in ");
                StrSql.Append(" (select top ");
                StrSql.Append(start.ToString());
                StrSql.Append(" [AttachmentId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    StrSql.Append("  [Ixmefen_Mail_Attachment] where " + strWhere);
                }
                else
                    StrSql.Append(" [Ixmefen_Mail_Attachment] ");
                // The same sort text closes the inner subquery, so its top start picks the rows
                // that came before this page.
                StrSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is appended after the closing bracket, so it filters the outer
                    // query as well as the excluded set.
                    StrSql.Append(" and (" + strWhere + ")");
                }
                // Example: start 20, limit 10 and sort "order by FileName" skip the first 20
                // matches by FileName and return the next 10 in that order.
                StrSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(StrSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(StrSql.ToString());
        }

        /// <summary>
        /// 获得分页记录(网站专用)
        /// </summary>
        /// <param name="start">开始记录序号从0开始（实际是从第一条记录开始的标志，正式情况为0）</param>
        /// <param name="limit">需要分页的记录数，如每页10卷</param>
        /// <param name="strWhere">SQL条件约束</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same not in paging scheme as the custom-sort Query, with the order fixed to
            // AttachmentId descending, so the highest ids come first.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;

            StringBuilder StrSql = new StringBuilder();
            if (start == 0)//刚开始取第一页数据，可以直接使用top进行查询
            {
                StrSql.Append("select top ");
                StrSql.Append(limit.ToString());
                StrSql.Append("  " +
						" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
						"  ");
                StrSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
                if (strWhere.Trim() != "")
                {
                    StrSql.Append(" where " + strWhere);
                }
                // The first page is the limit highest matching ids.
                StrSql.Append("  order by  [AttachmentId] desc");
            }
            else
            {
                StrSql.Append("select top ");
                StrSql.Append(limit.ToString());
                StrSql.Append("  " +
						" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
						"  ");
                StrSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
                // Example: start 10 and limit 10 exclude the 10 highest matching ids and return
                // the next 10 below them, still in descending order.
                StrSql.Append("  where [AttachmentId] not in ");
                StrSql.Append(" (select top ");
                StrSql.Append(start.ToString());
                StrSql.Append(" [AttachmentId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    StrSql.Append("  [Ixmefen_Mail_Attachment] where " + strWhere);
                }
                else
                    StrSql.Append(" [Ixmefen_Mail_Attachment] ");
                StrSql.Append(" order by  [AttachmentId] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    StrSql.Append(" and (" + strWhere + ")");
                }
                // The outer order must match the subquery's descending order, or the page would
                // not follow on from the excluded rows.
                StrSql.Append(" order by [AttachmentId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(StrSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(StrSql.ToString());
        }

        #region 分页用,实现取分页数据,带高级参数
        /// <summary>
        /// 实现数据的分页,
        /// </summary>
        /// <param name="pageSize">每页记录数.</param>
        /// <param name="pageIndex">当前显示为第几页,取具体页数据表时,自动会计算出当前页码值.</param>
        /// <param name="pageCount">返回总分页数</param>
        /// <param name="recCount">返回总记录数</param>
        /// <param name="sqlCondition">查询条件,就是sql语句的条件</param>
        /// <param name="sqlOrderby">排序语句</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的记录行集</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString)
        {
		    // Only the condition and order text are cleaned here. The paging itself is built by
		    // DbHelperSQL.Query_page from KeyField, the column list and TableName.
		    sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The four counters are passed by ref so DbHelperSQL.Query_page can write values back
            // to the caller. tableTitle is passed through unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                @" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] ",
                    TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion


        /// <summary>
        /// 获得一datarow行
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回System.Data.DataRow</returns>
        public static System.Data.DataRow GetDataRow(int attachmentId, string myConnectionString)
        {
            // DbHelperSQL.Query_FirstRow turns the keyed query's result into a single DataRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select "
			+ " [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] "
			+ " FROM [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters = { new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得一个DataSet对象
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回System.Data.DataSet</returns>
        public static System.Data.DataSet GetDataSet(int attachmentId, string myConnectionString)
        {
            // Same keyed query as GetDataRow, but returns the whole DataSet, whose first table
            // holds at most the one matching row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			"  ");
            strSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId");
            SqlParameter[] parameters = { new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得一个区域内的记录列表
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回记录集SqlDataReader</returns>
        public static SqlDataReader GetReader(int attachmentId, string myConnectionString)
        {
            // Returns an open SqlDataReader over the keyed row, and the caller reads and closes
            // it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			"  ");
            strSql.Append(" FROM [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId");
            SqlParameter[] parameters = { new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得查询结果的SqlDataReader对象
        /// </summary>
        /// <param name="strWhere">查询条件,限制要选择的记录的条数</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的数据集合</returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The cleaned condition is later tested with Trim, and a blank condition returns a
            // reader over every row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
			" [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
			" from [Ixmefen_Mail_Attachment] ");
            // Only non-blank text adds a where clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        /// <summary>
        /// //获得指定关联编号的记录集SqlDataReader.
        /// </summary>
        /// <param name="mailId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        public static SqlDataReader GetReader_byMailId(int mailId, string myConnectionString)
        {
            // Selects every attachment whose MailId matches, through a parameter. The reader is
            // left for the caller to read and close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select "
			+ " [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] "
			+ " FROM [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [MailId]=@MailId");
            // SqlDbType.Int is given without a size here, unlike the key parameters. The value is
            // still a 32-bit integer.
            SqlParameter[] parameters = { new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得指定关联编号的datarow数组.
        /// </summary>
        /// <param name="mailId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回System.Data.DataRow数组</returns>
        public static System.Data.DataRow[] GetDataRowS_byMailId(int mailId, string myConnectionString)
        {
            // Runs the parameterized GetList with "[MailId]=@MailId" and copies the first table's
            // rows into an array.
            SqlParameter[] parameters = { new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;
            System.Data.DataSet ds = GetList("[MailId]=@MailId", myConnectionString, parameters);
            System.Data.DataRow[] drs = null;
            // Returns null when no DataSet or no table comes back, and an empty array when the
            // mail has no attachments.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }



        /// <summary>
        /// 获得指定关联编号的 DataSet.
        /// </summary>
        /// <param name="mailId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的数据集合</returns>
        public static DataSet GetDataSet_byMailId(int mailId, string myConnectionString)
        {
            // Same query as GetDataRowS_byMailId, returned as the DataSet itself.
            SqlParameter[] parameters = { new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;
            return GetList("[MailId]=@MailId", myConnectionString, parameters);
        }


        /// <summary>
        /// 获得指定关联编号的实体对象列表.
        /// </summary>
        /// <param name="mailId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        /// <returns>返回查询到的数据转换成为的实体对象链表</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> GetModelList_byMailId(int mailId, string myConnectionString)
        {
            // A mail with no attachments gives an empty array and so an empty list, unlike
            // GetModelList, which returns null when nothing matches.
            DataRow[] Rows = GetDataRowS_byMailId(mailId, myConnectionString);
            return ConvertObjToEntityList(ref Rows);
        }



        #region 按关联编号删除
        /// <summary>
        /// 删除指定关联编号的所有记录
        /// </summary>
        /// <param name="mailId">编号</param>
        /// <param name="myConnectionString">非默认数据库连接字符串</param>
        public static bool DeleteAll_byMailId(int mailId, string myConnectionString)
        {
            // Removes every attachment row belonging to one mail, so any number of rows, including
            // none, may be deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete ");
            strSql.Append(" From [Ixmefen_Mail_Attachment] ");
            strSql.Append(" where [MailId]=@MailId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMailId(int mailId)
        {
            // The batch form of DeleteAll_byMailId, marked EffentNextType.WhenHaveContine like the
            // other update and delete CommandInfo builders.
            string strSql = "delete "
                   + " From [Ixmefen_Mail_Attachment] "
                   + " where [MailId]=@MailId ";
            SqlParameter[] parameters = { new SqlParameter("@MailId", SqlDbType.Int)  };
            parameters[0].Value = mailId;
            return new CommandInfo(strSql.ToString(), parameters, EffentNextType.WhenHaveContine);
        }

        #endregion
        #endregion
        #endregion
        #endregion

        #region 构造函数对象调用的方法,加载默认的连接字符串conn
        /// <summary>
        /// Each instance method below passes the ConnectionString field to the static overload of
        /// the same name, so all calls on one instance share one connection setting.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// Uses the default insert text, returning the new id or -1 as the static Add does.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Mail_Attachment model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_Mail_Attachment model)
        {
            return Update(model, ConnectionString);
        }

        public bool Delete(int attachmentId)
        {

            return Delete(attachmentId, ConnectionString);
        }

        /// <summary>
        /// Takes the same comma-separated id list as the static DeleteS.
        /// </summary>
        public bool DeleteS(string strAttachmentIds)
        {
            return DeleteS(strAttachmentIds, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// The field reaches DbHelperSQL.Query as given, even when it is empty.
        /// </summary>
        public Ixmefen.Model.Ixmefen_Mail_Attachment GetModel(int attachmentId)
        {
            return GetModel(attachmentId, ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// Ascending keyset paging as in the static Query. The custom-sort overload has no instance
        /// wrapper.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        public DataRow GetDataRow(int attachmentId)
        {
            return GetDataRow(attachmentId, ConnectionString);
        }
        public DataSet GetDataSet(int attachmentId)
        {
            return GetDataSet(attachmentId, ConnectionString);
        }

        public SqlDataReader GetReader(int attachmentId)
        {
            return GetReader(attachmentId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byMailId(int mailId)
        {
            return GetReader_byMailId(mailId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byMailId(int mailId)
        {
            return GetDataRowS_byMailId(mailId, ConnectionString);
        }

        public DataSet GetDataSet_byMailId(int mailId)
        {
            return GetDataSet_byMailId(mailId, ConnectionString);
        }

        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> GetModelList_byMailId(int mailId)
        {
            return GetModelList_byMailId(mailId, ConnectionString);
        }

        #region 按关联编号删除
        public bool DeleteAll_byMailId(int mailId)
        {
            return DeleteAll_byMailId(mailId, ConnectionString);
        }
        #endregion
        #endregion





        /// <summary>
        /// 获得一条对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Mail_Attachment GetIxmefen_Mail_AttachmentModel(int attachmentId)
        {
            // Looks the row up in the cached table, not the database, and returns null when the id
            // is not there. Nothing in this class removes or refreshes that cache entry, so rows
            // added or changed through Add, Update or Delete do not show until it expires.
            return ConvertToObj(Get_Ixmefen_Mail_Attachment_byKeyField(attachmentId));
        }

        /// <summary>
        /// 获得一个表的DataTable,并且加入到缓存中.
        /// </summary>
        /// <returns>返回要取得的数据表的System.Data.DataTable.</returns>
        public static DataTable GetAll_Ixmefen_Mail_Attachment()
        {
            // The cache key is "/Ixmefen_Mail_Attachment". On a miss the whole table is loaded
            // through the default-connection Query and stored.
            DataTable dt = Caches.GetCache("/Ixmefen_Mail_Attachment");
            if (dt == null)
            {
				DataSet ds = DbHelperSQL.Query(@"SELECT  [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
					"  FROM [Ixmefen_Mail_Attachment] ");
                // 60 * 12 * 60 = 43200 is the lifetime value passed to Caches.AddIntoCache.
                Caches.AddIntoCache("/Ixmefen_Mail_Attachment", ds.Tables[0], 60 * 12 * 60);

                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获得一条分类数据信息.
        /// </summary>
        /// <param name="attachmentId">编号</param>
        /// <returns>返回取得的System.Data.DataRow行.</returns>
        public static DataRow Get_Ixmefen_Mail_Attachment_byKeyField(int attachmentId)
        {
            // Repeats the cache load of GetAll_Ixmefen_Mail_Attachment inline, with the same key
            // and lifetime, so both methods fill the same entry.
            DataTable dt = Caches.GetCache("/Ixmefen_Mail_Attachment");
            if (dt == null)
            {
				DataSet ds = DbHelperSQL.Query(@"SELECT  [AttachmentId],[FileName],[FilePath],[FileType],[MailId],[Contain] " +
					"  FROM [Ixmefen_Mail_Attachment] ");
                Caches.AddIntoCache("/Ixmefen_Mail_Attachment", ds.Tables[0], 60 * 12 * 60);

                dt = ds.Tables[0];

            }
            // Guards the Select below against a null table.
            if (dt == null) return null;
            // The lookup is an in-memory DataTable filter, not SQL. For id 57 the filter is
            // "AttachmentId='57' ", and only the first matching row is returned.
            DataRow[] drow = dt.Select("AttachmentId=" +"'"+ (attachmentId.ToString().Trim())+"' ");

            if (drow != null && drow.Length > 0)
                return drow[0];
            else return null;
        }

        /// <summary>
        /// 根据一定条件获得一个表的DataTable,并且加入到缓存中.
        /// </summary>
        /// <returns>返回要取得的数据表的System.Data.DataRow行数组.</returns>
        public static DataRow[] Get_Ixmefen_Mail_Attachment_BystrWhere(string strWhere)
        {
            // The cleaned condition is used as a DataTable.Select filter on the cached rows, so it
            // must follow DataColumn expression syntax. A simple test like "[MailId]=5" works, and
            // an empty filter returns every row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Mail_Attachment();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据一定条件获得一个表的对象实体的List,并且加入到缓存中.
        /// </summary>
        /// <returns>返回要取得的数据表的对象实体的List.</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside
            // Get_Ixmefen_Mail_Attachment_BystrWhere.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] rows = Get_Ixmefen_Mail_Attachment_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }
        
            /// <summary>
        /// 根据一定条件获得一个表的DataTable,并且加入到缓存中.
        /// </summary>
        /// <returns>返回要取得的数据表的System.Data.DataRow行数组.</returns>
        public static DataRow[] Get_Ixmefen_Mail_Attachment_byMailId(int mailId)
        {
            // Example: mailId 12 gives the in-memory filter "[MailId]=12" over the cached table.
            return Get_Ixmefen_Mail_Attachment_BystrWhere("[MailId]=" + mailId.ToString().Trim());
        }

        /// <summary>
        /// 更加指定关联编号,获得一个表的对象实体的List,并且加入到缓存中.
        /// </summary>
        /// <returns>返回要取得的数据表的对象实体的List.</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail_Attachment> GetAllModel_ByMailId(int mailId)
        {
            // Unlike GetModelList_byMailId, this reads the cached table rather than querying the
            // database.
            DataRow[] rows = Get_Ixmefen_Mail_Attachment_byMailId(mailId);
            return ConvertObjToEntityList(ref rows);
        }

                /// <summary>
        /// 根据一定条件获得一个表的DataTable,并且加入到缓存中.
        /// </summary>
        /// <returns>返回要取得的数据表的System.Data.DataRow行数组.</returns>
        public static System.Data.DataTable GetDataTable_ByMailId(int mailId)
        {
            // Clone copies only the cached table's schema, and ImportRow copies each matching row
            // into it. The returned table is separate, so changes to it do not alter the cached
            // table.
            System.Data.DataTable dt0 = GetAll_Ixmefen_Mail_Attachment();
            System.Data.DataTable dt = dt0.Clone();
            DataRow[] drs = dt0.Select("[MailId]=" + mailId.ToString().Trim());
            foreach (System.Data.DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }





    }//end class
}//end namespace
