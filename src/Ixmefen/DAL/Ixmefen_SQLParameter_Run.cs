/*
 * Provides create, read, update and delete access to the Ixmefen_SQLParameter_Run table on SQL
 * Server, either as SQL run immediately through DbHelperSQL or as CommandInfo objects that other
 * code can run later. Each database method takes a connection string: a non-empty one goes to
 * DbHelperSQL's connection-string overloads, and null or empty falls back to the helper's default
 * overloads. Instance methods only forward to the static ones with the ConnectionString field, so
 * an instance built with the parameterless constructor always uses the default connection.
 * Free-text filter, field and sort fragments pass through GalroliaHelper cleaning before being
 * concatenated into SQL, while key lookups use typed SqlParameters. A second group of methods
 * reads the whole table once into a shared cache and answers lookups by filtering that in-memory
 * DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_SQLParameter_Run
	/// </summary>
	public class Ixmefen_SQLParameter_Run
	{
		/// <summary>
		/// Appended verbatim to the ascending paging queries; the leading and trailing spaces let
		/// it follow any clause without extra separators.
		/// </summary>
		public const string OrderByStr = " order by [PId] ";
		/// <summary>
		/// Column name used by GetMaxId, Query_page and ConvertToObj. It must match the [PId]
		/// spelled out in the SQL strings below, which do not use this constant.
		/// </summary>
		public const string KeyField = "PId";
		/// <summary>
		/// Used for helper calls and for the cache key "/" + TableName. Most SQL strings in this
		/// class hard-code the same name, so renaming the table means editing both.
		/// </summary>
		public const string TableName = "Ixmefen_SQLParameter_Run";

        /// <summary>
        /// 当前连接字符串
        /// </summary>
        public string ConnectionString = "";
        #region 初始化类

        /// <summary>
        /// 初始化类【使用默认连接字符串】
        /// </summary>
        public Ixmefen_SQLParameter_Run()
        {
            // An empty string here routes every forwarded call to DbHelperSQL's default-connection
            // overloads, because each static method checks for null or "".
            this.ConnectionString = "";
        }
        /// <summary>
        /// 初始化类【使用自定义连接字符串】
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public Ixmefen_SQLParameter_Run(string connectionString)
        {
            // Stored as given; a null or empty value behaves exactly like the parameterless
            // constructor.
            ConnectionString = connectionString;
        }
		

		#endregion

		#region 使用与当前类相关的静态执行者，静态方法ConnectionString使用此类默认设置的连接字符串

        #region 静态操作

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Same null-or-empty test as every static method here: only a real string selects the
            // overload that takes an explicit connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, Ixmefen_SQLParameter_Run.TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, Ixmefen_SQLParameter_Run.TableName);
        }
       
		/// <summary>
		/// 查询记录数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// The row count is found by fetching every matching row with all eight columns and
			// counting them in memory, not with select count(...), so cost grows with the result
			// size.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]  from [Ixmefen_SQLParameter_Run]");
            // The caller's filter is raw SQL text, so it is cleaned first; the result is then
            // tested with Trim(), and only non-blank text adds a where clause.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the returned DataSet; for example, a filter matching 3 rows
            // returns 3.
            return ds.Tables[0].Rows.Count;
		}
        /// <summary>
        /// 查询记录是否存在
        /// </summary>
        public static bool Exists(int pId, string myConnectionString)
		{
			// Unlike GetCount, this check uses select count(1) with the key bound as a typed @PId
			// parameter, so no SQL text is built from the value.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_SQLParameter_Run]");
			strSql.Append(" where [PId]=@PId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
			// The int is bound as SqlDbType.Int size 4, matching how PId is declared in every
			// other parameter set in this class.
			parameters[0].Value = pId;
			if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 查询记录是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different cleaning helpers because they
            // end up in different positions of the SQL that DbHelperSQL builds from them.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            // isInt is handed on unchanged; the table name always comes from the TableName
            // constant.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_SQLParameter_Run.TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_SQLParameter_Run.TableName);
        }
        /// <summary>
        /// Has no connection-string argument: it always reads the connection from
        /// ConnectString.GetConnectionString_ByWebConfig(), whatever the instance or caller uses
        /// elsewhere.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // The where text is cleaned here and then given to DbHelperSQL.Exists together with
            // the table name.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, Ixmefen_SQLParameter_Run.TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 数据行转化为实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SQLParameter_Run ConvertToObj(DataRow dr)
        {
            // The model is created before the null test; on a null row it is discarded and null is
            // returned, so callers must check the result.
            Ixmefen.Model.Ixmefen_SQLParameter_Run model = new Ixmefen.Model.Ixmefen_SQLParameter_Run();
            if (dr != null)
            {
				// Every column is read through ToString().Trim(); numeric columns then pass
				// through TypeConverter.StrToInt, so conversion rules for odd or DBNull values are
				// those of that helper.
				model.PId=TypeConverter.StrToInt(dr[Ixmefen_SQLParameter_Run.KeyField].ToString().Trim());
				model.SystemId=TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
				model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				// The two text columns are trimmed, so trailing spaces stored in the table do not
				// reach the model.
				model.ParameterName=dr["ParameterName"].ToString().Trim();
				model.ParameterValue=dr["ParameterValue"].ToString().Trim();
				// ParamType, ValueType and ModuleTypeId are TinyInt in GetSqlParameter but read
				// here as int through StrToInt.
				model.ParamType=TypeConverter.StrToInt(dr["ParamType"].ToString().Trim());
				model.ValueType=TypeConverter.StrToInt(dr["ValueType"].ToString().Trim());
				model.ModuleTypeId=TypeConverter.StrToInt(dr["ModuleTypeId"].ToString().Trim());
            
                // Returned only after all eight columns are read; a row missing any of these
                // column names throws before this point.
                return model;
            }
            else
            {
                // A null DataRow is the only way to get null here; callers such as
                // GetIxmefen_SQLParameter_RunModel pass a missing cache row straight through.
                return null;
            }
        }

        #region 转化为对象集合的相关方法
        /// <summary>
        /// 将数据转化为实体对象列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The list always has one entry per input row, in the same order. drs itself must not
            // be null, because its Length is read directly.
            List<Ixmefen.Model.Ixmefen_SQLParameter_Run> modelList = new List<Ixmefen.Model.Ixmefen_SQLParameter_Run>();
            // This initial instance is overwritten on the first pass of the loop and never added
            // to the list.
            Ixmefen.Model.Ixmefen_SQLParameter_Run m = new Ixmefen.Model.Ixmefen_SQLParameter_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element in drs becomes a null entry in the list, since ConvertToObj
                // returns null for it.
                m = Ixmefen.DAL.Ixmefen_SQLParameter_Run.ConvertToObj(drs[i]);
                modelList.Add(m);
            }
            // An empty array yields an empty list, not null, unlike GetModelList which returns
            // null when no rows come back.
            return modelList;
        }

        #endregion


        #region 基本SQL语句

        /// <summary>
        /// 用对象赋值,构造SqlParameter参数集
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_SQLParameter_Run model)
        {
            // The order of these eight parameters matters: the code below fills them by index 0 to
            // 7, and the names must match the @placeholders in the insert and update SQL.
            SqlParameter[] parameters = {
			                            	new SqlParameter("@PId", SqlDbType.Int,4),
			                            	new SqlParameter("@SystemId", SqlDbType.Int,4),
			                            	new SqlParameter("@EntId", SqlDbType.Int,4),
			                            	new SqlParameter("@ParameterName", SqlDbType.VarChar,50),
			                            	new SqlParameter("@ParameterValue", SqlDbType.VarChar,100),
			                            	new SqlParameter("@ParamType", SqlDbType.TinyInt,1),
			                            	new SqlParameter("@ValueType", SqlDbType.TinyInt,1),
			                            	new SqlParameter("@ModuleTypeId", SqlDbType.TinyInt,1)};
            // PId is always bound even though the default insert SQL never references @PId; the
            // default update uses it in its where clause.
            parameters[0].Value = model.PId;
            // A PId below 1 marks a record with no key yet, and its parameter becomes InputOutput
            // so the command can set its value; for example, PId 0 gives InputOutput and PId 15
            // stays Input.
            if (model.PId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.SystemId;
            parameters[2].Value = model.EntId;
            // ParameterName and ParameterValue are bound as VarChar 50 and 100, which sets their
            // declared sizes.
            parameters[3].Value = model.ParameterName;
            parameters[4].Value = model.ParameterValue;
            // The last three values are bound as TinyInt, which on SQL Server holds 0 through 255.
            parameters[5].Value = model.ParamType;
            parameters[6].Value = model.ValueType;
            parameters[7].Value = model.ModuleTypeId;
            // A new array is built on every call, so the parameters from one call are never reused
            // by another command.
            return parameters;
        }

        /// <summary>
        /// 构造用于添加对象的SqlString
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null, empty or whitespace-only text selects the built-in insert; any other text is
            // used exactly as given and must use the same @ names as GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SQLParameter_Run ( 
 [SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId] 
) values (
 @SystemId,@EntId,@ParameterName,@ParameterValue,@ParamType,@ValueType,@ModuleTypeId 
) 
 ;select @@IdENTITY ";
            // Wrapped in a StringBuilder only so callers can append to it; the content equals the
            // chosen string.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 构造用于修改对象的SqlString
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Blank input selects the default update, which writes all seven non-key columns of
            // the row whose PId equals @PId.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SQLParameter_Run set [SystemId]=@SystemId,[EntId]=@EntId,[ParameterName]=@ParameterName,[ParameterValue]=@ParameterValue,[ParamType]=@ParamType,
[ValueType]=@ValueType,[ModuleTypeId]=@ModuleTypeId
 where [PId]=@PId";
            // Custom update text replaces the default completely, so it must carry its own where
            // clause.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到一个增加的SqlCommand列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_SQLParameter_Run modelObj, string strInsertSQL)
        {
            // The list always holds exactly one command, so it can be merged with command lists
            // for other tables.
            List<CommandInfo> listCmd = new List<CommandInfo>();
            #region 此处生成SqlCmd
            //添加语句
            listCmd.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),
                                        GetSqlParameter(modelObj)));
            #endregion
            //返回sqlCmdList
            return listCmd;
        }

        /// <summary>
        /// 得到一个修改的SqlCommand列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_SQLParameter_Run modelObj, string strUpdateSQL)
        {
            // Same shape as GetSqlCmdList_Insert, but with update SQL and the ExcuteEffectRows
            // flag.
            List<CommandInfo> listCmd = new List<CommandInfo>();
            #region 此处生成SqlCmd

            //修改信息
            listCmd.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                                        GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            #endregion
            //返回sqlCmdList
            return listCmd;
        }

        /// <summary>
        /// 给SqlCommand对象赋值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SQLParameter_Run model)
        {
            //为cmd添加参数
            Ixmefen_SQLParameter_Run.GetSqlCommand_AddParameters(ref cmd, ref model);
            //为cmd的参数赋值
            Ixmefen_SQLParameter_Run.GetSqlCommand_SetParameters(ref cmd, ref model);
            // Always returns true; there is no failure path besides exceptions from the two calls
            // above, which must run in this order.
            return true;
        }

        //为cmd添加参数
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SQLParameter_Run model)
        {
            //清空所有的sql参数
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets the same command be reused: without it a second call would add
            // duplicate @names and shift the indexes SetParameters relies on.
            cmd.Parameters.Clear();
            //为cmd添加参数
            cmd.Parameters.Add(new SqlParameter("@PId", SqlDbType.Int, 4));
            // These mirror GetSqlParameter's names, types and sizes in the same order; the model
            // argument is not read in this method.
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ParameterName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ParameterValue", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@ParamType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ValueType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ModuleTypeId", SqlDbType.TinyInt, 1));

            // Always true; a null cmd is replaced by a new SqlCommand, and ref lets the caller see
            // that new instance.
            return true;
        }

        //为cmd的参数赋值
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SQLParameter_Run model)
        {
            //为cmd中各个参数赋值
            cmd.Parameters[0].Value = model.PId;
            // Assignment is by position, so this only works on a command whose parameters were
            // added by GetSqlCommand_AddParameters; a command without eight parameters throws
            // here.
            cmd.Parameters[1].Value = model.SystemId;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ParameterName;
            // Unlike GetSqlParameter, this path never marks PId as InputOutput, whatever its
            // value.
            cmd.Parameters[4].Value = model.ParameterValue;
            cmd.Parameters[5].Value = model.ParamType;
            cmd.Parameters[6].Value = model.ValueType;
            cmd.Parameters[7].Value = model.ModuleTypeId;
            // Always true; model is passed by ref but is only read.
            return true;
        }

        /// <summary>
        /// 得到一个删除SqlCommand列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int pId)
        {
            // One-item list wrapping GetCommandInfo_Delete, for the same batch use as the insert
            // and update lists.
            List<CommandInfo> listCmd = new List<CommandInfo>();
            #region 此处生成SqlCmd

            // The delete keeps its key as a typed @PId parameter inside the CommandInfo.
            listCmd.Add(GetCommandInfo_Delete(pId));
            #endregion
            //返回sqlCmdList
            return listCmd;
        }

        #endregion


        #region ExecuteNonQuery,SqlCommand
        /// <summary>
        /// 返回增加的SqlCommand
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_SQLParameter_Run modelObj, string strInsertSQL)
        {
            // Same SQL and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
            // rather than a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 返回变更的SqlCommand
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_SQLParameter_Run modelObj, string strUpdateSQL)
        {
            // The update CommandInfo carries ExcuteEffectRows, as do the delete commands below.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                                    GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 返回删除的SqlCommand
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int pId)
        {
            // Removes at most the single row with this key, since PId is the class's key field.
            string strSql = @"delete  From [Ixmefen_SQLParameter_Run]  where [PId]=@PId ";
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
            // The value is fixed into the parameter now; running the CommandInfo later deletes
            // this exact id.
            parameters[0].Value = pId;
            // Each call builds fresh SQL and parameters, so CommandInfo objects from separate
            // calls share nothing.
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #region 增加
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SQLParameter_Run model, string strAddSQL, string myConnectionString)
        {
            // A model whose ParameterName is null is turned away with -1 before any SQL is built
            // or run.
            if (model.ParameterName == null)
                return -1;

            //编写参数
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            //编写Sql语句参数
            SqlParameter[] parameters = GetSqlParameter(model);
            //执行语句
            object obj = null;
            // GetSingle returns the first column of the first row, which for the default insert is
            // the @@IDENTITY value.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // -1 is the only failure signal; a custom insert without a trailing select also leads
            // here if GetSingle gives back null.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // For example, when the new row gets identity 42, obj holds 42 and Add returns 42;
                // the model's own PId is not updated.
                return Convert.ToInt32(obj);
            }

        }
        /// <summary>
        /// Passes null as the SQL text, so the default insert from GetSqlString_Insert is used.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_SQLParameter_Run model, string myConnectionString)
        {
            // Calls the three-argument Add explicitly; the connection string keeps the same
            // null-or-empty fallback.
            return Ixmefen_SQLParameter_Run.Add(model, null, myConnectionString);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SQLParameter_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Null or blank strUpdateSQL gives the default statement keyed on @PId, so model.PId
            // picks the row to change.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            // If model.PId is below 1 the @PId parameter is InputOutput; the default update still
            // matches on whatever value it holds.
            SqlParameter[] parameters = GetSqlParameter(model);

            // The bool comes straight from DbHelperSQL.ExecuteNonQuery; this method adds no
            // row-count check of its own.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Default-SQL shortcut: null selects the built-in update text.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_SQLParameter_Run model, string myConnectionString)
        {
            // Every update through this overload writes all seven non-key columns, so the model
            // must carry current values for each of them.
            return Ixmefen_SQLParameter_Run.Update(model, null, myConnectionString);
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int pId, string myConnectionString)
        {
            //删除语句
            StringBuilder strSql = new StringBuilder();
            // This statement and GetCommandInfo_Delete's produce the same delete, one run now and
            // one deferred.
            strSql.Append("delete  From [Ixmefen_SQLParameter_Run] ");
            // Bound by parameter, so the id is never concatenated into the SQL text.
            strSql.Append(" where [PId]=@PId ");
            //删除参数
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
            // The int is bound directly with no range or existence check; a missing id is passed
            // to ExecuteNonQuery like any other.
            parameters[0].Value = pId;

            //执行语句
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strPIds, string myConnectionString)
        {
            //进行判断
            if (Utils.StrIsNullOrEmpty(strPIds))
                return false;

            // Ids are comma separated; for example "3, 7,,9" splits into "3", " 7", "" and "9".
            string[] strpIdList = strPIds.Split(',');

            //删除语句
            StringBuilder strSql = new StringBuilder();
            // The statement is built once and run once per id, with the same parameter array
            // reused each time.
            strSql.Append("delete  From [Ixmefen_SQLParameter_Run] ");
            strSql.Append(" where [PId]=@PId ");
            // One parameter object serves every iteration; only its Value changes between deletes.
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};

            // Each id is deleted in its own ExecuteNonQuery call with no shared transaction, so
            // deletes that finish stay done if a later one fails.
            foreach (string strPId in strpIdList)
            {
                // Blank pieces from doubled or trailing commas are skipped, so "3,7," deletes 3
                // and 7.
                if (strPId.Trim() == "") continue;
                //设置删除参数
                parameters[0].Value = int.Parse(strPId.Trim());
                //执行删除
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop finishes, whatever each delete returned; false comes only
            // from null or empty input.
            return true;
        }

        /// <summary>
        /// No parameters and no where clause: this removes every row in the table on the chosen
        /// connection.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Built as a StringBuilder for consistency with the other deletes; the text never
            // changes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SQLParameter_Run] ");
            // The two-argument ExecuteNonQuery overload is used because the statement has no
            // parameters.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #region 查询
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SQLParameter_Run GetModel(int pId, string myConnectionString)
        {
            // top 1 caps the result at one row even though the filter is the key field.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   from [Ixmefen_SQLParameter_Run] ");
            // The key is bound as @PId rather than concatenated.
            strSql.Append(" where [PId]=@PId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
            // Unlike most methods here, the Query call below always takes the three-argument
            // overload and passes myConnectionString as given, with no null-or-empty branch.
            parameters[0].Value = pId;

            // This instance is replaced by ConvertToObj's result or dropped when no row is found.
            Ixmefen.Model.Ixmefen_SQLParameter_Run model = new Ixmefen.Model.Ixmefen_SQLParameter_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Null is returned if the DataSet is null, has no tables or has an empty first table;
            // otherwise only the first row is used.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Goes through the same conversion as every other path, so trimming and StrToInt
                // rules apply.
                model = ConvertToObj(dr);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获得数据表列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Full-row query; the only variable part is the optional where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            // The where text is cleaned before the emptiness test, so a filter that cleans down to
            // empty adds no where clause and returns every row.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            // Uses Query_MyConnString for an explicit connection and Query for the default one.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据表列表（带参数）
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The same text-building as the GetList above, but the caller also supplies parameters
            // that the where text can reference.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            // The where text used by the byEntId helpers, such as "[EntId]=@EntId", passes through
            // this cleaning step as well before the query runs.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            // Here the explicit-connection path uses the Query overload that accepts parameters,
            // not Query_MyConnString.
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
            // The selected columns come from the caller as text, for example
            // "[PId],[ParameterName]", instead of the fixed column list.
            StringBuilder strSql = new StringBuilder();
            // Field, filter and sort text are each cleaned separately before concatenation.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            // strFields has no fallback: blank text leaves nothing between select and FROM.
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            // The caller gives only the sort expression, such as "[PId] desc", because this method
            // adds the "Order by" keyword itself.
            strOrderBy= GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (Utils.StrIsNullOrEmpty(strOrderBy) == false)
            {
                // Without a sort the rows come back in whatever order the database chooses.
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
            // n is written into the SQL text, for example n = 5 gives "select top 5".
            StringBuilder strSql = new StringBuilder();
            // There is no order by, so which n rows come back is up to the database.
            strSql.Append("select top " + n.ToString() + "  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            // Cleaned where text is added only when non-empty.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }
            // Same connection fallback as the other list queries.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Builds models from the plain GetList query, so it shares that method's cleaning and
        /// connection rules.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetList(strWhere, myConnectionString);
            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            else
            {
                // Select() with no filter copies every row of the table into an array, in table
                // order.
                DataRow[] drs = ds.Tables[0].Select();
                // The array is passed by ref only to match ConvertObjToEntityList's signature; it
                // is not replaced there.
                return ConvertObjToEntityList(ref drs);
            }
        }

        #endregion

        #region 查询列表
        /// <summary>
        /// Q for extjs grid.load&&autoLoad:true,数据递增加载模式
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // The filter is cleaned once and then used in up to two places in the SQL.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, which gives a plain first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page is simply the first limit rows matching the filter, ordered by PId
            // ascending.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
                strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" where " + strWhere);
                }
                // OrderByStr keeps the first page in the same PId order that later pages use to
                // find their cutoff.
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages use a keyset cutoff: skip the first start matching rows by taking
                // the largest PId among them, then return rows with a higher PId.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
                strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
                // For example start = 20 and limit = 10: the subquery finds the PIds of the first
                // 20 matching rows by PId, its max is say 57, and the outer query returns the next
                // 10 matching rows with PId > 57.
                strSql.Append("  where [PId]> ");
                strSql.Append(" (select max ([PId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // When filtering, the inner top-start list is drawn only from matching rows,
                    // so start counts matching rows rather than all rows.
                    strSql.Append(" (select * from [Ixmefen_SQLParameter_Run] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SQLParameter_Run] ");
                // The inner order must be by PId ascending for max(PId) to mark where the previous
                // page ended.
                strSql.Append(" order by [PId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                // The filter is applied again outside, so rows past the cutoff that do not match
                // it are left out.
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer order matches the inner one, keeping page contents in sequence.
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// Q for extjs grid.load&&autoLoad:true,数据递增加载模式
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is cleaned and inserted as raw text, so it must contain its own "order by
            // ..." keywords; for example " order by [ParameterName]".
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort= GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // Negative start is clamped to 0 as in the other paging methods.
            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
                strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
                // Unlike the methods that use Utils.StrIsNullOrEmpty, this branch calls Trim() on
                // the cleaned filter directly.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The sort text is appended after a space; an empty strSort leaves the first page
                // unordered.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
                strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
                // Later pages exclude the first start rows with a NOT IN list instead of a PId
                // cutoff, so any sort order works.
                strSql.Append("  where [PId] not in ");
                // For example start = 20, limit = 10: the subquery lists the PIds of the first 20
                // rows under strSort, and the outer query returns the next 10 rows not in that
                // list.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The filter sits inside the subquery so the excluded rows are counted among
                    // matching rows only.
                    strSql.Append("  [Ixmefen_SQLParameter_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SQLParameter_Run] ");
                // The same strSort orders the subquery, so the excluded rows are exactly the
                // earlier pages; with a different order the pages would overlap or skip rows.
                strSql.Append(" " + strSort + ") ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The filter is applied again to the outer rows so non-matching rows are not
                    // returned.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer sort matches the inner one so each page continues from where the last
                // ended.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Q for extjs grid.load&&autoLoad:true,数据递增加载模式
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same NOT IN paging scheme as the sort overload, but with a fixed order of PId
            // descending.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            // Page one is the limit rows with the highest PIds that pass the filter.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
                strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Descending order puts the highest PIds first.
                strSql.Append("  order by  [PId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
                strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
                // Later pages drop the start highest matching PIds; for example start = 10 skips
                // the ten highest and returns the next limit below them.
                strSql.Append("  where [PId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [Ixmefen_SQLParameter_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SQLParameter_Run] ");
                // The subquery sorts the same way as the outer query, which keeps page boundaries
                // aligned.
                strSql.Append(" order by  [PId] desc) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The filter repeated outside keeps non-matching rows out of the page.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The final sort matches the subquery so rows come back highest PId first.
                strSql.Append(" order by [PId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// Q for extjs Paging used，分页查询模式
        /// 原生SQL，效率比ROW_NUMBER有所欠缺，建议使用该方法。
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Condition and order text are cleaned before being handed to the helper.
            sqlCondition= GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby= GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // All page maths is done in DbHelperSQL.Query_page; this class supplies the key
            // column, the fixed column list and the table name, and the page values are passed by
            // ref so the helper can send its values back to the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField
                    , " [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId] ", Ixmefen_SQLParameter_Run.TableName, sqlCondition, sqlOrderby, myConnectionString);

        }
        #endregion


        #region 返回SqlDataReader
        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public static DataRow GetDataRow(int pId, string myConnectionString)
        {
            // Same key lookup as GetModel but without top 1; the helper's Query_FirstRow takes the
            // first row of the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            strSql.Append(" where [PId]=@PId ");
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
            // Key bound as a typed parameter.
            parameters[0].Value = pId;
            // No null test is done here; what comes back for a missing id depends on
            // Query_FirstRow.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Returns the whole DataSet for one key rather than a single row or model.
        /// </summary>
        public static DataSet GetDataSet(int pId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            // At most one row is expected since the filter is the key field.
            strSql.Append(" where [PId]=@PId");
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
            // Same typed @PId binding as the other key lookups.
            parameters[0].Value = pId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int pId, string myConnectionString)
        {
            // The reader is handed back open; the caller must read and close it to release its
            // resources.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            strSql.Append(" where [PId]=@PId");
            SqlParameter[] parameters = {
					new SqlParameter("@PId", SqlDbType.Int,4)			};
            // Key bound as a typed parameter, as in GetDataRow.
            parameters[0].Value = pId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Reader over an arbitrary filter; the filter is cleaned first, then its trimmed form
            // decides whether a where clause is added.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The overloads used here take no parameters because the filter is plain text.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

        #region 静态方法 byEntId
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Reader over all rows for one EntId; more than one row can match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            // @EntId is declared as SqlDbType.Int without a size, unlike the sized @PId
            // parameters.
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            // Only the EntId filter is applied, with no ordering.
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
            // The literal filter text is fixed in code; only the parameter value varies with the
            // caller.
            DataSet ds = Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetList("[EntId]=@EntId", myConnectionString, parameters);
            // Null is returned only when there is no DataSet or no table; no matches give an empty
            // array.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                // Select() without a filter copies the table's rows into an array.
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Same query as GetDataRowS_byEntId, returning the DataSet itself.
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            // The caller receives the GetList result directly, including whatever it returns on
            // failure.
            return Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Takes the array from GetDataRowS_byEntId straight into ConvertObjToEntityList, which
        /// reads drs.Length, so a null array from that method throws here.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] drs = Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetDataRowS_byEntId(entId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_SQLParameter_Run.ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Removes every row for the EntId, whatever its ModuleTypeId.
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SQLParameter_Run] ");
            // Typed parameter keeps the id out of the SQL text.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            // Value bound at call time; there is no check that any row exists.
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Deferred form of DeleteAll_byEntId for batching with other CommandInfo objects.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            string strSql = @"delete  From [Ixmefen_SQLParameter_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            // The id is captured in the parameter now, not when the command runs.
            parameters[0].Value = entId;
            // Flagged ExcuteEffectRows like the other update and delete commands.
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 静态方法 根据两个主键byEntId byModuleTypeId

        
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId,int moduleTypeId, string myConnectionString)
        {
            // Overload of GetReader_byEntId that narrows the match to both EntId and ModuleTypeId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   ");
            strSql.Append(" FROM [Ixmefen_SQLParameter_Run] ");
            // Both conditions must hold; for example entId 7 and moduleTypeId 2 match only rows
            // with both values.
            strSql.Append(" where [EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
            // ModuleTypeId is bound as SqlDbType.Int here even though GetSqlParameter binds it as
            // TinyInt.
            parameters[0].Value = entId;parameters[1].Value = moduleTypeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Two-key version of GetDataRowS_byEntId with the same null-versus-empty rules.
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId,int moduleTypeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
            // Parameter names must match the @EntId and @ModuleTypeId placeholders in the where
            // text.
            parameters[0].Value = entId;parameters[1].Value = moduleTypeId;
            // Filter text fixed in code; values travel as parameters through GetList.
            DataSet ds = Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetList("[EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                // An empty array means the query ran but nothing matched.
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// Two-key DataSet variant; same query as the DataRow array method.
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int moduleTypeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
            // Both values bound positionally in declaration order.
            parameters[0].Value = entId;parameters[1].Value = moduleTypeId;
            return Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetList("[EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId", myConnectionString, parameters);
        }
        /// <summary>
        /// Same pass-through into ConvertObjToEntityList as the one-key overload.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetModelList_byEntId(int entId, int moduleTypeId, string myConnectionString)
        {
            // A null array from GetDataRowS_byEntId reaches ConvertObjToEntityList unchanged.
            DataRow[] drs = Ixmefen.DAL.Ixmefen_SQLParameter_Run.GetDataRowS_byEntId(entId, moduleTypeId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_SQLParameter_Run.ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Deletes only rows matching both keys, leaving other module types for the same EntId in
        /// place.
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int moduleTypeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SQLParameter_Run] ");
            // Both conditions are joined with and, so neither key alone deletes anything.
            strSql.Append(" where [EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
            // Values bound as Int parameters.
            parameters[0].Value = entId;parameters[1].Value = moduleTypeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Deferred two-key delete, returned as a single CommandInfo.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int moduleTypeId)
        {
            // Same filter as DeleteAll_byEntId with two keys.
            string strSql = @"delete  From [Ixmefen_SQLParameter_Run]  where [EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
            // Values are fixed in the parameters when the CommandInfo is built.
            parameters[0].Value = entId;parameters[1].Value = moduleTypeId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion
		#endregion

		#region 当前类相关的非静态执行者，类方法ConnectionString为此类ConnectionString

        /// <summary>
        /// Instance wrappers start here; each passes this.ConnectionString, so an empty field means
        /// the default connection.
        /// </summary>
        public int GetMaxId()
        {
            // Forwards to the static overload.
            return GetMaxId(ConnectionString);
        }
       
		/// <summary>
		/// Counts by fetching all matching rows, as in the static GetCount.
		/// </summary>
		public int GetCount(string strWhere)
		{
			// Same filter cleaning and fallback as the static method.
			return GetCount(strWhere, ConnectionString);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_SQLParameter_Run model)
        {
            // Uses the default insert SQL; returns the new identity or -1.
            return Add(model, ConnectionString);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_SQLParameter_Run model)
        {
            // Uses the default update SQL keyed on model.PId.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int pId)
        {
			// Deletes one row by key on this instance's connection.
			return Delete(pId, ConnectionString);
		}
         /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strPIds)
        {
            // Comma-separated ids; blanks skipped and non-numeric pieces throw, as in the static
            // version.
            return DeleteS(strPIds, ConnectionString);
        }
        /// <summary>
        /// Removes every row on this instance's connection.
        /// </summary>
        public bool DeleteAll()
        {
            // No filter is applied.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_SQLParameter_Run GetModel(int pId)
        {
            // Returns null when no row has this key.
            return GetModel(pId, ConnectionString);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Plain filtered list on this instance's connection.
            return GetList(strWhere, ConnectionString);
        }
        
		/// <summary>
        /// 获得数据列表
        /// </summary>
        public  DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // Caller-chosen columns, filter and sort, each cleaned by the static method.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        
		/// <summary>
        /// 获得前几行数据
        /// </summary>
        public  DataSet GetList(int n, string strWhere)
        {
            // Top-n rows with no ordering.
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// Ascending keyset paging by PId on this instance's connection.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Calls the four-argument static Query, not the overload that takes a sort string.
            return Ixmefen_SQLParameter_Run.Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// Q for extjs grid.load&&autoLoad:true,数据递增加载模式
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending paging by PId using the NOT IN scheme.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
		#region 返回DataRow

        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public DataRow GetDataRow(int pId)
        {
            // First row for the key, through Query_FirstRow.
            return GetDataRow(pId, ConnectionString);
        }
		/// <summary>
		/// Whole DataSet for one key on this instance's connection.
		/// </summary>
		public DataSet GetDataSet(int pId)
        {
            // Same fallback rules as the static GetDataSet.
            return GetDataSet(pId, ConnectionString);
		}
		#endregion


		#region 返回SqlDataReader


		#region 方法一
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int pId)
        {
            // The caller must close the returned reader.
            return GetReader(pId, ConnectionString);
        }
        #endregion


		#region 方法五
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Filter cleaned by the static method before it reaches SQL.
            return GetReaderByWhere(strWhere, ConnectionString);
        }
		#endregion



		#endregion


        #region 实例方法 byEntId
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            // Reader over every row for the EntId.
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 得到DataRow数组
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            // Null if no table came back, empty array if nothing matched.
            return GetDataRowS_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            // DataSet for the EntId through parameterised GetList.
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// Model list for the EntId; a null row array throws inside ConvertObjToEntityList.
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetModelList_byEntId(int entId)
        {
            // Forwards with this instance's connection.
            return GetModelList_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// Deletes every row for the EntId on this instance's connection.
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            // Returns the helper's ExecuteNonQuery result.
            return DeleteAll_byEntId(entId, ConnectionString);
        }
        #endregion

        #region 实例方法 根据两个主键byEntId byModuleTypeId
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int moduleTypeId)
        {
            // Two-key reader; both keys must match.
            return GetReader_byEntId(entId, moduleTypeId, ConnectionString);
        }
        /// <summary>
        /// 得到DataRow数组
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int moduleTypeId)
        {
            // Two-key row array with the same null-versus-empty rules.
            return GetDataRowS_byEntId(entId, moduleTypeId, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId, int moduleTypeId)
        {
            // Two-key DataSet through parameterised GetList.
            return GetDataSet_byEntId(entId, moduleTypeId, ConnectionString);
        }
        /// <summary>
        /// Two-key model list via ConvertObjToEntityList.
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetModelList_byEntId(int entId, int moduleTypeId)
        {
            // Forwards with this instance's connection.
            return GetModelList_byEntId(entId, moduleTypeId, ConnectionString);
        }
        /// <summary>
        /// Deletes only rows matching both keys.
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int moduleTypeId)
        {
            // Returns the helper's ExecuteNonQuery result.
            return DeleteAll_byEntId(entId, moduleTypeId, ConnectionString);
        }
        #endregion
		#endregion


		#region 公共实体类访问代码   方便直接转换成实体
		
		/// <summary>
		/// Reads from the shared cached table, not from a fresh query, so it ignores any instance
		/// ConnectionString.
		/// </summary>
		public static Ixmefen.Model.Ixmefen_SQLParameter_Run GetIxmefen_SQLParameter_RunModel(int pId)
		{
            // A key with no cached row gives null from Get_..._byKeyField, and ConvertToObj then
            // returns null as well.
            return ConvertToObj(Get_Ixmefen_SQLParameter_Run_byKeyField(pId));
		}
		
		#endregion
		
		#region 访问指定条件的实体类访问代码   方便直接转换成实体
       
        /// <summary>
        /// 得到Dcx_SQLParameter_Run表的全部数据（缓存）
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_SQLParameter_Run()
        {
            // The cache key is "/" plus the table name, shared with
            // Get_Ixmefen_SQLParameter_Run_byKeyField, so whichever runs first fills the entry for
            // both.
            DataTable dt = Caches.GetCache("/" + Ixmefen_SQLParameter_Run.TableName);
            if (dt == null)
            {
                // On a miss every row is loaded through the default-connection Query, whatever
                // connection other methods of this class were given.
                DataSet ds = DbHelperSQL.Query("SELECT  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   FROM [Ixmefen_SQLParameter_Run] ");
                // Kept for 12 * 60 * 60 = 43200 units of whatever AddIntoCache expects; the write
                // methods in this class do not touch this entry, so cached reads can differ from
                // the table until it is reloaded.
                Caches.AddIntoCache("/" + Ixmefen_SQLParameter_Run.TableName, ds.Tables[0], 12 * 60 * 60);
                // The same DataTable object is both cached and returned, so callers that change it
                // change the cached copy.
                dt = ds.Tables[0];
            }
            // Callers get the cached DataTable itself; GetDataTable_ByEntId copies rows out
            // instead of handing it on.
            return dt;	
        }
		
        /// <summary>
        /// 取得Dcx_SQLParameter_Run表关键字段的DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_SQLParameter_Run_byKeyField(int pId)
        {
    		// Repeats the cache load from GetAll_Ixmefen_SQLParameter_Run with the same key and
    		// lifetime.
    		DataTable dt = Caches.GetCache("/" + Ixmefen_SQLParameter_Run.TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PId],[SystemId],[EntId],[ParameterName],[ParameterValue],[ParamType],[ValueType],[ModuleTypeId]   FROM [Ixmefen_SQLParameter_Run] ");
                Caches.AddIntoCache("/" + Ixmefen_SQLParameter_Run.TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            // Null only if the cache and the fresh query both gave no table.
            if (dt == null) return null;

            // This is a DataTable filter expression, not SQL sent to the server; for example pId 5
            // gives "PId='5' " and the quoted value is compared with the PId column.
            DataRow[] drs = dt.Select("PId='" + pId.ToString().Trim() + "' ");
            // Returns the first match, or null when the key is not in the cached rows.
            if (drs != null && drs.Length > 0) return drs[0];
			return null;
		}


        /// <summary>
        /// 得到Dcx_SQLParameter_Run表指定条件的DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_SQLParameter_Run_BystrWhere(string strWhere)
        {
            // The filter is cleaned, then used as a DataTable.Select expression, so it follows
            // DataColumn expression syntax rather than T-SQL.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Loads or reuses the cached full table.
            DataTable dt = GetAll_Ixmefen_SQLParameter_Run();
            if (dt == null) return null;

            // An empty filter makes Select return every cached row.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 得到Dcx_SQLParameter_Run指定条件的model列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetAllModel_ByWhere(string strWhere)
        {
            // Cleans the filter here, and Get_Ixmefen_SQLParameter_Run_BystrWhere cleans it again
            // before use.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_SQLParameter_Run_BystrWhere(strWhere);
            // A null array from the cache lookup reaches ConvertObjToEntityList unchanged.
            return Ixmefen_SQLParameter_Run.ConvertObjToEntityList(ref drs);
            
        }

        #region byEntId
        
        /// <summary>
        /// 得到Dcx_SQLParameter_Run表指定条件的DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_SQLParameter_Run_byEntId(int entId)
        {
			// The int is concatenated into the filter, for example entId 7 gives "[EntId]=7"; this
			// runs only against the in-memory table.
			return Get_Ixmefen_SQLParameter_Run_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// 得到Dcx_SQLParameter_Run指定条件的model列表
        /// </summary>
		public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetAllModel_ByEntId(int entId)
        {
            // Matching cached rows are converted into a list of models.
            DataRow[] drs = Get_Ixmefen_SQLParameter_Run_byEntId(entId);
            // No matches give an empty list.
            return Ixmefen_SQLParameter_Run.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Returns a separate table: Clone copies only the schema, and ImportRow copies each
        /// matching row into it.
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Unlike the other cache readers there is no null check before dt is used.
            DataTable dt = GetAll_Ixmefen_SQLParameter_Run();
            // The clone starts empty with the cached table's columns.
            DataTable newDt = dt.Clone();
            // In-memory filter, for example entId 7 gives "[EntId]=7".
            DataRow[] drs = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                // ImportRow copies the row, so edits to newDt do not reach the cached table.
                newDt.ImportRow(dr);
            }
            // An EntId with no rows yields an empty table with the full schema.
            return newDt;
        }

        #endregion

        #region byEntId_ModuleTypeId
        
        /// <summary>
        /// 得到Dcx_SQLParameter_Run表指定条件的DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_SQLParameter_Run_byEntId(int entId, int moduleTypeId)
        {
			// Both ints are concatenated; for example entId 7 and moduleTypeId 2 give "[EntId]=7
			// and [ModuleTypeId]=2".
			return Get_Ixmefen_SQLParameter_Run_BystrWhere("[EntId]=" + entId + " and [ModuleTypeId]=" + moduleTypeId);
        }

        /// <summary>
        /// 得到Dcx_SQLParameter_Run指定条件的model列表
        /// </summary>
		public static List<Ixmefen.Model.Ixmefen_SQLParameter_Run> GetAllModel_ByEntId(int entId, int moduleTypeId)
        {
            // Cached rows matching both keys become models.
            DataRow[] drs = Get_Ixmefen_SQLParameter_Run_byEntId(entId, moduleTypeId);
            // Empty matches give an empty list.
            return Ixmefen_SQLParameter_Run.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Two-key copy of the cached rows into a separate table.
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int moduleTypeId)
        {
            // Uses the cached full table, loading it first on a miss.
            DataTable dt = GetAll_Ixmefen_SQLParameter_Run();
            // Schema-only copy to receive the imported rows.
            DataTable newDt = dt.Clone();
            // For example entId 7 and moduleTypeId 2 select rows where both columns match.
            DataRow[] drs = dt.Select("[EntId]=" + entId + " and [ModuleTypeId]=" + moduleTypeId);
            foreach (DataRow dr in drs)
            {
                // Copies rather than moves, so the cached table keeps every row.
                newDt.ImportRow(dr);
            }
            // The returned table is separate from the cache and can be changed freely.
            return newDt;
        }

        #endregion

        #endregion

	}
}
