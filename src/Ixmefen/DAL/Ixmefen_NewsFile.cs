/*
 * Reads and writes rows of the Ixmefen_NewsFile table on SQL Server, and converts between its
 * eleven columns and Ixmefen.Model.Ixmefen_NewsFile entities. Static methods build the SQL text
 * and pass it to DbHelperSQL. Lookups by FileId or CreatorId use SqlParameter values.
 * Caller-supplied where, order and field fragments go through GalroliaHelper and are then
 * concatenated into the text. Writes either run at once (Add, Update, Delete) or come back as
 * CommandInfo lists or a filled SqlCommand for batched execution elsewhere. The last region reads
 * from a whole-table DataTable kept in Ixmefen.Cache.Caches, which no write method here touches.
 * The instance members forward to the statics with the ConnectionString field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;//Please add references
using Ixmefen.Common;
namespace Ixmefen.DAL
{
	/// <summary>
	/// Ixmefen_NewsFile数据访问类:Ixmefen_NewsFile
	/// </summary>
    public class Ixmefen_NewsFile
    {
        #region public string 公共变量
        /// <summary>
		/// 默认排序方式
		/// </summary>
        public const string OrderByStr = "[FileId]";
		/// <summary>
		/// 主键
		/// </summary>
		public const string KeyField = "FileId";
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_NewsFile";
        /// <summary>
        ///通过实例化时指定的，动态连接其他数据库
        /// </summary>
        public string ConnectionString = ""; 
        #endregion

        #region Public 构造函数
		/// <summary>
		/// The empty connection string means instances made this way work against the helper's
		/// default database.
		/// </summary>
		public Ixmefen_NewsFile()
		{
            ConnectionString = "";
        }
        public Ixmefen_NewsFile(string connectionString)
        {
            // A non-empty value here sends every instance call to that database instead of the
            // default one.
            ConnectionString = connectionString;
        } 
		#endregion
        /// <summary>
		/// 获得对应表中主键的最大值,和:GetMaxID是同一个方法
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Nearly every static method in this class follows this choice: a non-null, non-empty
            // string selects the helper overload that takes it. Null or "" selects the overload
            // with no connection string, e.g. GetMaxId("") runs the overload on the next branch.
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.GetMaxId(Ixmefen_NewsFile.KeyField, Ixmefen_NewsFile.TableName, myConnectionString);
            }
            else
            {
                return DbHelperSQL.GetMaxId(Ixmefen_NewsFile.KeyField, Ixmefen_NewsFile.TableName);
            }
        }
        #region Public 存在性　总数　统计
		/// <summary>
		/// 根据查询条件获得记录总数
		/// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is not taken with count(*). All matching rows with every column are loaded
            // into a DataSet and the rows are counted in memory.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]  from [Ixmefen_NewsFile]");
            // The condition is given without the "where" keyword, e.g. "[NId]=3", and is appended
            // verbatim after cleaning. A whitespace-only condition after cleaning yields a count
            // of the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
            {
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                ds = DbHelperSQL.Query(strSql.ToString());
            }
            // Reads the first table of the returned set, so the helper must always return a
            // DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
        }
		/// <summary>
        /// 是否存在该记录
		/// </summary>
        public static bool Exists(int fileId, string myConnectionString)
        {
            // Runs a parameterized count(1) on the key, so the fileId value never becomes part of
            // the SQL text. The true/false result comes from DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_NewsFile]");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 字段存在性检查，该字段是否为整数
        /// </summary>
        /// <param name="isInt">是否为整数，如果不是整数则加引号</param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static bool Exists(Boolean isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value are cleaned by separate helper routines because one becomes an
            // identifier and the other a literal. The table is always fixed to TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            }
            else
            {
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
            }
        }
        public static Boolean Exists(string strWhere)
        {
             // This overload takes no connection string. It always resolves one through
             // ConnectString.GetConnectionString_ByWebConfig(), so it cannot follow an instance's
             // ConnectionString.
             strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName,ConnectString.GetConnectionString_ByWebConfig());
        }
		#endregion
        #region Public ConvertToModel(DataRow)　其他方式实体获取
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_NewsFile ConvertToObj(DataRow dr)
		{
			// Every column is read by name and turned into text with ToString().Trim(). A DBNull
			// value therefore becomes "", and the numeric fields go through
			// TypeConverter.StrToInt. A null row returns null rather than an entity.
			Ixmefen.Model.Ixmefen_NewsFile  theObj=new Ixmefen.Model.Ixmefen_NewsFile();
            if (dr == null)
				return null;

		   			// Trimming applies to the string columns too, so leading or trailing spaces
		   			// stored in FilePath, FileName, FileExt or CreatorName are dropped from the
		   			// entity.
		   			theObj.FileId= TypeConverter.StrToInt(dr[Ixmefen_NewsFile.KeyField].ToString().Trim());
			theObj.FilePath= dr["FilePath"].ToString().Trim();
			theObj.FileName= dr["FileName"].ToString().Trim();
			theObj.FileExt= dr["FileExt"].ToString().Trim();
			theObj.FileTypeId= TypeConverter.StrToInt(dr["FileTypeId"].ToString().Trim());
			theObj.FileSize= TypeConverter.StrToInt(dr["FileSize"].ToString().Trim());
			theObj.DownLoadTimes= TypeConverter.StrToInt(dr["DownLoadTimes"].ToString().Trim());
			theObj.CreatorId= TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
			theObj.CreatorName= dr["CreatorName"].ToString().Trim();
			// A NULL or unparseable CreateDate becomes DateTime.MinValue. GetSqlParameter and
			// GetSqlCommand_SetParameters turn MinValue back into DBNull. So a NULL date survives
			// a read-then-update cycle: NULL → "" → MinValue → DBNull.
			theObj.CreateDate= TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
			theObj.NId= TypeConverter.StrToInt(dr["NId"].ToString().Trim());

			return theObj;
		}
         /// <summary>
         /// 将从数据库获取出来的数据集合转换成实体集合
         /// </summary>
         public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile> ConvertObjToEntityList(ref DataRow[] drs)
         {
             // Produces one entity per row, in array order, by calling ConvertToObj. An empty
             // array gives an empty list. The ref parameter is only read, never reassigned.
             Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile>();

             // This first instance is only a placeholder; each loop pass replaces it with the
             // converted row.
             Ixmefen.Model.Ixmefen_NewsFile modelObj = new Ixmefen.Model.Ixmefen_NewsFile();
             for (int i = 0; i < drs.Length; i++)
             {
                 // A null element in the array becomes a null entry in the list, because
                 // ConvertToObj returns null for a null row.
                 modelObj = ConvertToObj(drs[i]);
                 list.Add(modelObj);
             }

             return list;
         }
        #endregion
        #region Public 数据库方法：增加、修改、删除，批量增加
		#region 返回SqlParameter[]、返回StringBuilder、返回SqlCmdList
        /// <summary>
        /// 构造参数SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_NewsFile model)
        {
            // The eleven parameters are created in a fixed order, and the index assignments below
            // depend on it. Both the insert and update SQL texts draw on this one array, so any
            // custom text passed in must use these exact names.
            SqlParameter[] parameters = {
		                            new SqlParameter("@FileId", SqlDbType.Int,4),
		                            new SqlParameter("@FilePath", SqlDbType.VarChar,500),
		                            new SqlParameter("@FileName", SqlDbType.VarChar,300),
		                            new SqlParameter("@FileExt", SqlDbType.VarChar,50),
		                            new SqlParameter("@FileTypeId", SqlDbType.SmallInt,2),
		                            new SqlParameter("@FileSize", SqlDbType.Int,4),
		                            new SqlParameter("@DownLoadTimes", SqlDbType.Int,4),
		                            new SqlParameter("@CreatorId", SqlDbType.Int,4),
		                            new SqlParameter("@CreatorName", SqlDbType.VarChar,50),
		                            new SqlParameter("@CreateDate", SqlDbType.DateTime),
		                            new SqlParameter("@NId", SqlDbType.Int,4)};

            //增加需要修改自增字段
            parameters[0].Value = model.FileId;
 	        // A FileId below 1 (such as the default 0 of a new entity) switches the key to
 	        // InputOutput. The default insert text never assigns @FileId, though; Add obtains the
 	        // new key from the trailing select @@IDENTITY instead.
 	        if (model.FileId < 1)
            {
                parameters[0].Direction = ParameterDirection.InputOutput;
            }
            //默认可以自增字段赋值
			parameters[1].Value = model.FilePath;
			parameters[2].Value = model.FileName;
			parameters[3].Value = model.FileExt;
			parameters[4].Value = model.FileTypeId;
			parameters[5].Value = model.FileSize;
			parameters[6].Value = model.DownLoadTimes;
			parameters[7].Value = model.CreatorId;
			parameters[8].Value = model.CreatorName;
            // DateTime.MinValue serves as the "no date" marker and is sent as DBNull, matching how
            // ConvertToObj maps a NULL CreateDate.
            if(model.CreateDate != DateTime.MinValue)
				parameters[9].Value = model.CreateDate;
			else
				parameters[9].Value = DBNull.Value;
			parameters[10].Value = model.NId;

            return parameters;
        }
        /// <summary>
        /// 构造SQL语句：增加数据
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only argument selects the default statement. Any other text is
            // used verbatim and must bind its values by the names from GetSqlParameter. The
            // default omits FileId so the database assigns it, and ends with select @@IDENTITY so
            // the batch's scalar result is the new key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_NewsFile ( 
 [FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId] 
) values (
 @FilePath,@FileName,@FileExt,@FileTypeId,@FileSize,@DownLoadTimes,@CreatorId,@CreatorName,@CreateDate,@NId 
) 
 ;select @@IdENTITY ";//不支持Access   
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 构造SQL语句：修改数据
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // In the default statement CreatorId appears only in the WHERE clause, never in SET.
            // An update therefore never changes the creator. It matches no row, and changes
            // nothing, when the model's CreatorId differs from the stored one for that FileId.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_NewsFile set [FilePath]=@FilePath,[FileName]=@FileName,[FileExt]=@FileExt,[FileTypeId]=@FileTypeId,[FileSize]=@FileSize,
[DownLoadTimes]=@DownLoadTimes,[CreatorName]=@CreatorName,[CreateDate]=@CreateDate,[NId]=@NId

 where [FileId]=@FileId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取增加数据的参数
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_NewsFile modelObj, string strInsertSQL)
        {
            // Wraps the single insert command in a list so it can be combined with other
            // CommandInfo entries and run together.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        /// <summary>
        /// 获取修改数据的参数
        /// </summary> 
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_NewsFile modelObj, string strUpdateSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // Unlike the insert list, this entry carries EffentNextType.ExcuteEffectRows alongside
            // the update text and parameters.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return list;
        }
        /// <summary>
        /// 构造SqlCommand ，不直接执行SqlCommand
        /// </summary>
        public static Boolean GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_NewsFile model)
        {
            //1、添加参数
            GetSqlCommand_AddParameters(ref cmd, ref model);

            //2、赋值变更
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Parameters must be added before they are filled, because the second step addresses
            // them by position. The method always returns true. The usable result is the command
            // passed back through ref cmd.
            return true;
        }
        public static Boolean GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NewsFile model)
        {
            // A null command is replaced with a new SqlCommand, which reaches the caller through
            // ref. Clearing first lets the same command be reused for another model without
            // duplicate parameter names. The model argument is not read here.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@FileId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar, 300));
            cmd.Parameters.Add(new SqlParameter("@FileExt", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@FileTypeId", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@FileSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DownLoadTimes", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@NId", SqlDbType.Int, 4));
            return true;
        }
        public static Boolean GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_NewsFile model)
        {
            // Values are set by index 0–10 and must follow the order used in
            // GetSqlCommand_AddParameters. Calling this before that method leaves the collection
            // too short, and the indexer throws. Unlike GetSqlParameter, FileId keeps the default
            // input direction whatever its value.
            cmd.Parameters[0].Value = model.FileId;
            cmd.Parameters[1].Value = model.FilePath;
            cmd.Parameters[2].Value = model.FileName;
            cmd.Parameters[3].Value = model.FileExt;
            cmd.Parameters[4].Value = model.FileTypeId;
            cmd.Parameters[5].Value = model.FileSize;
            cmd.Parameters[6].Value = model.DownLoadTimes;
            cmd.Parameters[7].Value = model.CreatorId;
            cmd.Parameters[8].Value = model.CreatorName;
            // Same DateTime.MinValue-to-DBNull rule as in GetSqlParameter, so both ways of
            // building a command send an unset date as NULL.
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters[9].Value = model.CreateDate;
            else
                cmd.Parameters[9].Value = DBNull.Value;
            cmd.Parameters[10].Value = model.NId;
            return true;
        }
        /// <summary>
        /// 获取删除数据的CommandInfo列表,这样可以将多个简单的数据库操作，打包成一个事务。
        /// </summary> 
        public static List<CommandInfo> GetSqlCmdList_Delete(int fileId, int creatorId)
        {
            // Single-item list so a delete can be queued together with other CommandInfo entries.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(fileId, creatorId));
            return list;
        }
        /// <summary>
        /// 获取删除数据的CommandInfo列表,这样可以将多个简单的数据库操作，打包成一个事务。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int fileId)
        {
            // Key-only counterpart of the list above, without the creator condition.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(fileId));
            return list;
        }

        /// <summary>
        /// 生成增加数据的CommandInfo
        /// </summary> 
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_NewsFile modelObj, string strInsertSQL)
        {

            // Same text and parameters as the list form, returned as a single CommandInfo without
            // the ExcuteEffectRows tag that the update and delete builders add.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 生成修改数据的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_NewsFile modelObj, string strUpdateSQL)
        {
            // Builds the same update command as GetSqlCmdList_Update, but as a single CommandInfo
            // tagged with ExcuteEffectRows.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 生成删除数据的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId, int creatorId)
        {
            // The creator condition restricts the delete to that creator's row. A FileId owned by
            // someone else matches nothing.
            string strSql = @"delete  From [Ixmefen_NewsFile]  where [FileId]=@FileId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
         /// <summary>
        /// 生成删除数据的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId)
        {
            // No creator condition here: any row with this FileId is removed regardless of who
            // created it.
            string strSql = @"delete  From [Ixmefen_NewsFile]  where [FileId]=@FileId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #region 执行Insert、Update、InsertofTran、UpdateofTran、DeleteAll
        /// <summary>
		/// 增加一条数据,并返回新产生的键值
		/// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_NewsFile model, string strAddSQL, string myConnectionString)
        {
            // GetSingle yields the first column of the first result. With the default text that is
            // the value of select @@IDENTITY, which Convert.ToInt32 turns into an int, e.g. 57. A
            // null result, as from custom text without a trailing select, comes back as -1.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = Ixmefen_NewsFile.GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            }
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
		/// 增加一条数据,并返回新产生的键值
		/// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_NewsFile model, string myConnectionString)
        {
            // Passing null for the SQL text selects the default insert statement built by
            // GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }
		/// <summary>
        /// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_NewsFile model, string strUpdateSQL, string myConnectionString)
        {
            // The boolean comes straight from DbHelperSQL.ExecuteNonQuery. With the default text,
            // a row is matched by both FileId and CreatorId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }
        /// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_NewsFile model, string myConnectionString)
        {
            // Null text selects the default update, so the model's CreatorId must match the stored
            // creator for any row to change.
            return Update(model, null, myConnectionString);
        }
		/// <summary>
		/// 删除一条数据,默认只允许创建者删除文件，增加或者修改，都不再带删除功能，由此需要创建者id判断
		/// </summary>
        public static bool Delete(int fileId, int creatorId, string myConnectionString)
        {
            // Requires both the key and the creator to match. A wrong creatorId leaves the row in
            // place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }
        /// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int fileId, string myConnectionString)
        {
            // Deletes by key alone, with no creator condition, unlike the three-argument overload
            // above.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }
        /// <summary>
		/// 删除一个表的所有数据
		/// </summary>
        public static Boolean DeleteAll(string myConnectionString)
        {
            // The statement has no WHERE clause, so every row of the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NewsFile] ");

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
            }
        }
        #endregion
		#endregion
        #region public 获得实体
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_NewsFile GetModel(int fileId, int creatorId, string myConnectionString)
        {

            // Selects at most one row matching both key and creator. No match, or an empty result,
            // returns null instead of an entity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   from [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            // This new entity is only a placeholder; it is replaced by ConvertToObj when a row is
            // found and discarded otherwise.
            Ixmefen.Model.Ixmefen_NewsFile theEntity = new Ixmefen.Model.Ixmefen_NewsFile();
            // Here the connection string goes straight to the parameterized Query overload. There
            // is no empty-string branch as in the other methods, so what "" does is up to that
            // helper.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow Row = ds.Tables[0].Rows[0];
                theEntity = ConvertToObj(Row);
                return theEntity;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据主键获得实体,这个好做缓存
        /// </summary>
        public static Ixmefen.Model.Ixmefen_NewsFile GetModel(int fileId, string myConnectionString)
        {

            // Same lookup as the overload above, but on FileId alone, so it finds the row
            // whichever creator owns it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   from [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            Ixmefen.Model.Ixmefen_NewsFile theEntity = new Ixmefen.Model.Ixmefen_NewsFile();
            // As in the two-key overload, the connection string is handed to Query without the
            // empty-string fallback.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow Row = ds.Tables[0].Rows[0];
                theEntity = ConvertToObj(Row);
                return theEntity;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Public GetList()获取DataSet、GetModelList()获取实体
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column of the rows matching the cleaned condition, with no ordering. A
            // condition that is null or empty after cleaning returns the whole table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The condition may name parameters such as @CreatorId, which are bound from cmdParms.
            // The byCreatorId methods use this overload with "[CreatorId]=@CreatorId".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Field list, condition and order are each cleaned and concatenated. The keywords
            // "where" and "Order by" are added here, so callers pass only the bodies. E.g.
            // "[FileId],[FileName]", "[NId]=3", "[FileId] desc" gives select [FileId],[FileName]
            // FROM … where [NId]=3 Order by [FileId] desc.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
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
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }

		/// <summary>
		/// 获得前n条记录
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text as "top n". Without an ORDER BY, which n matching rows
            // come back is left to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }


        /// <summary>
		/// 获得数据实体列表
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when no rows match, so callers have to check for
            // null.
            DataSet dsTemp = Ixmefen_NewsFile.GetList(strWhere, myConnectionString);
            if (dsTemp == null || dsTemp.Tables.Count < 1 || dsTemp.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter copies all rows of the table into an array for
            // ConvertObjToEntityList.
            DataRow[] drs = dsTemp.Tables[0].Select();
            return Ixmefen.DAL.Ixmefen_NewsFile.ConvertObjToEntityList(ref drs);
        }
        #endregion
        #region Public 物理分页程序
		#region 标准物理分页程序-用的datatable类型
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages ascend by FileId. A negative start is clamped to 0, and start counts rows to
            // skip, not pages.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no skipping: just the top limit matching rows ordered by
            // FileId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
                strSql.Append(" FROM [Ixmefen_NewsFile] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr == null ? "" : "  order by  " + OrderByStr);
            }
            else
            {
                // Later pages pick the largest FileId among the first start matching rows, then
                // return the next limit matching rows above it. E.g. FileIds 1–100, no filter,
                // start=20, limit=10: max of the first 20 is 20, so rows 21–30 come back.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
                strSql.Append(" FROM [Ixmefen_NewsFile] ");
                strSql.Append("  where [FileId]> ");
                strSql.Append(" (select max ([FileId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Wrapping the filter as filter_table makes the inner "top start" count only
                    // matching rows. The outer "and (strWhere)" applies the same filter to the
                    // rows returned.
                    strSql.Append(" (select * from [Ixmefen_NewsFile] where " + strWhere + ") as filter_table ");
                }
                else
                    strSql.Append(" [Ixmefen_NewsFile] ");
                strSql.Append(" order by [FileId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // OrderByStr is a non-null constant, so this always appends "order by [FileId]".
                strSql.Append(OrderByStr == null ? "" : "  order by  " + OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }

        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim, so it must hold the whole clause, e.g. "order by
            // [CreateDate] desc". Left empty, rows come back in no set order and later pages may
            // overlap.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
                strSql.Append(" FROM [Ixmefen_NewsFile] ");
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
                strSql.Append("  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
                strSql.Append(" FROM [Ixmefen_NewsFile] ");
                // Later pages exclude the first start FileIds taken under the same strSort, then
                // take the next limit rows in that order. E.g. start=10, limit=10 returns rows
                // 11–20 of the sorted, filtered set.
                strSql.Append("  where [FileId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Here the filter sits directly on the table inside the NOT IN subquery, so
                    // the skipped rows are counted among matching rows only.
                    strSql.Append("  [Ixmefen_NewsFile] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_NewsFile] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }

        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging scheme, newest FileId first. A negative start becomes 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
                strSql.Append(" FROM [Ixmefen_NewsFile] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FileId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
                strSql.Append(" FROM [Ixmefen_NewsFile] ");
                // Excludes the first start FileIds in descending order. E.g. FileIds 1–100, no
                // filter, start=10, limit=5: 100–91 are excluded and 90–86 are returned.
                strSql.Append("  where [FileId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_NewsFile] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_NewsFile] ");
                strSql.Append(" order by  [FileId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FileId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 高效分布存储过程
        /// </summary>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Condition and order are cleaned and forwarded together with the fixed column list,
            // KeyField and TableName. tableTitle is passed on as given. The ref arguments let the
            // helper hand page and count figures back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId] ", Ixmefen_NewsFile.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion
        #endregion
        #region public  获取DataRow、DataSet、SqlDataReader 
        /// <summary>
        /// 获取DataRow
        /// </summary>
        public static DataRow GetDataRow(int fileId, int creatorId, string myConnectionString)
        {
            // Parameterized on both key and creator. The single row is whatever Query_FirstRow
            // returns for this result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public static DataSet GetDataSet(int fileId, int creatorId, string myConnectionString)
        {
            // Same query as GetDataRow(fileId, creatorId), returned as the whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 获取SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int fileId, int creatorId, string myConnectionString)
        {
            // The open SqlDataReader goes back to the caller, who has to close it after reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 获取DataRow
        /// </summary>
        public static DataRow GetDataRow(int fileId, string myConnectionString)
        {
            // Key-only lookup: the row is found whichever creator owns it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public static DataSet GetDataSet(int fileId, string myConnectionString)
        {
            // Key-only counterpart of GetDataSet(fileId, creatorId).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 获取SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int fileId, string myConnectionString)
        {
            // Key-only reader; as with the other readers, closing it is left to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 获取( ）的数据阅读器
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Same clean-and-append pattern as GetList. A condition that is only whitespace after
            // cleaning reads the whole table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString());
            }
        }
        #endregion
        #region Public　获取(CreatorId) DataSet、SQLReader,DataRow;实体的ByKeyField 、ByCreatorId 的多个实体
		/// <summary>
		/// 获取SqlDataReader
		/// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Parameterized by creator, so a creator with no files yields a reader with no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   ");
            strSql.Append(" FROM [Ixmefen_NewsFile] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }
        /// <summary>
		/// 根据CreatorId 获取多个DataRow
		/// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        { 
            // Goes through the parameterized GetList overload. The result is null when no DataSet
            // or no table comes back, and an empty array when the table has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            DataSet ds= GetList("[CreatorId]=@CreatorId",  myConnectionString, parameters);
           DataRow[] drs = null;

           if (ds != null && ds.Tables.Count > 0)
           {
               drs = ds.Tables[0].Select();
           }
           return drs;
        }

		/// <summary>
		/// 根据CreatorId 获取DataSet
		/// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns the DataSet from the parameterized GetList directly, with no conversion.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 获取多个实体 ByCreatorId 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Hands the rows from GetDataRowS_byCreatorId straight to the converter, one entity
            // per row.
            DataRow[] drs = Ixmefen.DAL.Ixmefen_NewsFile.GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_NewsFile.ConvertObjToEntityList(ref drs);
        }
		/// <summary>
		/// 删除指定CreatorId的表数据 
		/// </summary>
        public static Boolean DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every file row of this creator, however many there are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_NewsFile] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }

		/// <summary>
		/// 生成删除数据的CommandInfo
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Same delete as DeleteAll_byCreatorId, packaged as a CommandInfo for batched
            // execution.
            string strSql = @"delete  From [Ixmefen_NewsFile]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
		#endregion
        #region public 实体方法，不再使用：
        /// <summary>
		/// 得到最大ID:GetMaxID和GetMaxId是同一个方法，现在以修改为GetMaxId
		/// </summary>
        public int GetMaxId()
        {
            // Each instance method below only forwards to its static counterpart with
            // this.ConnectionString. An instance built with the parameterless constructor
            // therefore uses the default connection.
            return Ixmefen_NewsFile.GetMaxId(this.ConnectionString);
        }
		/// <summary>
		/// 根据查询条件获得记录总数
		/// </summary>
        public int GetCount(string strWhere)
        {
            // Counts through the static GetCount, so all matching rows are still loaded to be
            // counted.
            return GetCount(strWhere, this.ConnectionString);
        }
        /// <summary>
		/// 增加一条数据,并返回新产生的键值
		/// </summary>
        public int Add(Ixmefen.Model.Ixmefen_NewsFile model)
        {
            // Null SQL text is passed on, so the default insert and its @@IDENTITY result apply.
            return Add(model, this.ConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_NewsFile model)
        {
            // Uses the default update text, which also requires the model's CreatorId to match.
            return Update(model, this.ConnectionString);
        }
		/// <summary>
		/// 删除一条数据,默认只允许创建者删除文件，增加或者修改，都不再带删除功能，由此需要创建者id判断
		/// </summary>
        public bool Delete(int fileId, int creatorId)
        {
            // Creator-checked delete; there is no key-only instance delete.
            return Delete(fileId, creatorId,this.ConnectionString);
        }
        /// <summary>
		/// 删除一个表的所有数据
		/// </summary>
        public Boolean DeleteAll()
        {
            // Removes every row in the database chosen by ConnectionString.
            return Ixmefen_NewsFile.DeleteAll(this.ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_NewsFile GetModel(int fileId, int creatorId)
        {
            // Two-key lookup; null when nothing matches.
            return Ixmefen_NewsFile.GetModel(fileId, creatorId, this.ConnectionString);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere)
        {
            return Ixmefen_NewsFile.GetList(strWhere, this.ConnectionString);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return Ixmefen_NewsFile.GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
		/// <summary>
		/// 获得前n条记录
		/// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return Ixmefen_NewsFile.GetList(n, strWhere, this.ConnectionString);
        }
		/// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending keyset paging, as in the static Query.
            return Ixmefen_NewsFile.Query(start, limit, strWhere, this.ConnectionString);
        }
		 /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending paging by FileId, as in the static Query_desc.
            return Ixmefen_NewsFile.Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获取DataRow
        /// </summary>
        public DataRow GetDataRow(int fileId, int creatorId)
        {
            return Ixmefen_NewsFile.GetDataRow(fileId, creatorId, this.ConnectionString);
        }
        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSet(int fileId, int creatorId)
        {
            return Ixmefen_NewsFile.GetDataSet(fileId, creatorId, this.ConnectionString);
        }
        /// <summary>
        /// 获取SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int fileId, int creatorId)
        {
            return Ixmefen_NewsFile.GetReader(fileId, creatorId, this.ConnectionString);
        }
        /// <summary>
        /// 获取( ）的数据阅读器
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_NewsFile.GetReaderByWhere(strWhere, this.ConnectionString);
        }
		/// <summary>
		/// 获取SqlDataReader
		/// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return Ixmefen_NewsFile.GetReader_byCreatorId(creatorId, this.ConnectionString);
        }
		/// <summary>
		/// 获取DataRow集合,按创建者进行查找
		/// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            // Same null-or-array result as the static method.
            return Ixmefen_NewsFile.GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 获取DataSet
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return Ixmefen_NewsFile.GetDataSet_byCreatorId(creatorId, this.ConnectionString);
        }
		/// <summary>
		/// 获得数据实体列表,按创建者进行查找
		/// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile> GetModelList_byCreatorId(int creatorId)
        {
            return Ixmefen_NewsFile.GetModelList_byCreatorId(creatorId, this.ConnectionString);
        }
		/// <summary>
		/// 删除指定CreatorId的表数据 
		/// </summary>
        public Boolean DeleteAll_byCreatorId(int creatorId)
        {
            return Ixmefen_NewsFile.DeleteAll_byCreatorId(creatorId, this.ConnectionString);
        }
        
        #endregion
        #region Public　 静态工厂 [Key,Creator]等
        /// <summary>
		/// 获得实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_NewsFile GetIxmefen_NewsFileModel(int fileId, int creatorId)
        {
            // Reads from the cached whole-table copy, not a fresh query. No matching row gives
            // null, because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_NewsFile_byKeyField(fileId, creatorId));
        }
        /// <summary>
        /// 获得实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_NewsFile GetIxmefen_NewsFileModel(int fileId)
        {
            // Key-only cache lookup; null when no cached row has this FileId.
            return ConvertToObj(Get_Ixmefen_NewsFile_byKeyField(fileId));
        }
		/// <summary>
		/// GetAll_Ixmefen_NewsFile:获取整个数据库的数据DataTable返回
		/// </summary>
        public static DataTable GetAll_Ixmefen_NewsFile()
        {
            // The key "/Ixmefen_NewsFile" holds the table's rows. On a miss the whole table is
            // read through the default connection, since no connection string is accepted. It is
            // stored with 43200 as the third AddIntoCache argument. Later reads reuse that copy
            // even after writes made through this class.
            DataTable tableObj = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (tableObj == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   FROM [Ixmefen_NewsFile] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                tableObj = ds.Tables[0];
            }
            return tableObj;
        }
        /// <summary>
		/// 获取单条数据DataRow
		/// </summary>
        public static DataRow Get_Ixmefen_NewsFile_byKeyField(int fileId, int creatorId)
        {
            // The load-on-miss steps of GetAll_Ixmefen_NewsFile are repeated here, with the same
            // key, query and 43200 argument.
            DataTable tableObj = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (tableObj == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   FROM [Ixmefen_NewsFile] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                tableObj = ds.Tables[0];
            }
            // Covers a cache entry that is still null after the load-on-miss step.
            if (tableObj == null) return null;
            DataRow[] drs;
            // Builds a DataTable filter expression, not SQL. E.g. fileId=5, creatorId=7 gives
            // "FileId='5'  and CreatorId=7". Only the first matching row is returned.
            drs = tableObj.Select("" + Ixmefen_NewsFile.KeyField + "='" + fileId.ToString().Trim() + "'" + "  and CreatorId=" + creatorId + "");//获取满足条件的数据
            if (drs!=null && drs.Length > 0)
                return drs[0];
            else
                return null;

        }
        /// <summary>
		///  获取单条数据DataRow
		/// </summary>
        public static DataRow Get_Ixmefen_NewsFile_byKeyField(int fileId)
        {
            DataTable tableObj = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (tableObj == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[NId]   FROM [Ixmefen_NewsFile] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                tableObj = ds.Tables[0];
            }

            if (tableObj == null) return null;
            DataRow[] drs;

            // Same filter on the key alone, e.g. "FileId='5' ". If several cached rows matched,
            // the first is returned.
            drs = tableObj.Select("" + Ixmefen_NewsFile.KeyField + "='" + fileId.ToString().Trim() + "' ");//获取满足条件的数据
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;

        }

		/// <summary>
		/// 根据查询条件获得一组DataRow[]
		/// </summary>
        public static DataRow[] Get_Ixmefen_NewsFile_BystrWhere(string strWhere)
        {
            // The cleaned condition is applied with DataTable.Select to the cached rows, so it
            // must use DataColumn expression syntax rather than T-SQL. An empty condition returns
            // every cached row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable tableObj = GetAll_Ixmefen_NewsFile();
            if (tableObj == null) return null;
            return tableObj.Select(strWhere);
        }
		/// <summary>
		/// 通过查询条件完全筛选出实体
        /// var entityList = from entity in entityObj
        ///                    where conditionStr
        ///                    select entity;
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside Get_Ixmefen_NewsFile_BystrWhere
            // before filtering the cached table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_NewsFile_BystrWhere(strWhere);
            return Ixmefen.DAL.Ixmefen_NewsFile.ConvertObjToEntityList(ref drs);
        }
        /// <summary>
		/// 通过搜索CreatorId:从整表中获取, 只返回一个Dcx_NewsFile的DataRow[]匹配请注意：一定要谨慎使用，此构想当初为获取分类使用！
        ///  DataRow[] drList = Ixmefen.DAL.Ixmefen_NewsFile.Get_Ixmefen_NewsFile_byCreatorId(creatorId);
		/// </summary>
        public static DataRow[] Get_Ixmefen_NewsFile_byCreatorId(int creatorId)
        {
            // Builds an expression such as "[CreatorId]=7"; bracketed column names are accepted by
            // DataTable.Select.
            return Ixmefen_NewsFile.Get_Ixmefen_NewsFile_BystrWhere("[CreatorId]=" + creatorId);
        }
		/// <summary>
		/// 通过搜索CreatorId:从整表中获取, 只返回一个 的Dcx_NewsFile的list,匹配请注意：一定要谨慎使用，此构想当初为获取分类使用！
        ///  List&lt;Ixmefen.Model.Ixmefen_NewsFile&gt;  entList =Ixmefen.DAL.Ixmefen_NewsFile.GetAllModel_ByCreatorId(creatorId);
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_NewsFile>  GetAllModel_ByCreatorId(int creatorId)
        {
            // Entities come from the cached rows filtered by creator, converted one per row.
            DataRow[] drs = Get_Ixmefen_NewsFile_byCreatorId(creatorId);
            return Ixmefen.DAL.Ixmefen_NewsFile.ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过搜索CreatorId:从整表中获取返回符合条件的数据集，返回一个 的Dcx_NewsFile的DataTable,可以GetCount和用来绑定控件
        ///  注意：一定要谨慎使用，此构想当初为获取分类使用！
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Clone copies only the schema. ImportRow then copies each matching row, so the
            // returned table is separate and can be edited or bound without changing the cached
            // one.
            DataTable tableCache = Ixmefen_NewsFile.GetAll_Ixmefen_NewsFile();
            DataTable tableNews = tableCache.Clone();

            DataRow[] matchRows = tableCache.Select("[CreatorId]=" + creatorId);
            foreach (DataRow matchRow in matchRows)
                tableNews.ImportRow(matchRow);

            return tableNews;
        }
        
        #endregion
    }
}
