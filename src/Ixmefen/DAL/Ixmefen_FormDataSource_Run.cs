/*
 * Reads and writes rows of the Ixmefen_FormDataSource_Run table on SQL Server through DbHelperSQL,
 * using static methods plus instance wrappers that supply a stored connection string. Most static
 * methods use myConnectionString when it is non-empty and otherwise fall back to DbHelperSQL
 * overloads that take no connection argument. Results come back as DataSets, DataRows, readers or
 * model objects built by ConvertToObj. Writes either run at once or are packed as CommandInfo
 * objects, with parameters from GetSqlParameter, for a caller to run later. A cached copy of the
 * whole table, kept under one key, serves the cache methods at the end, which filter it in memory
 * with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;//Please add references
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_FormDataSource_Run
	/// </summary>
	
	public class  Ixmefen_FormDataSource_Run
	{
		/// <summary>
		///  OrderBy 字符串 例如  "field1 desc,field2 asc ..."
		/// </summary>
		public  const string OrderByStr = null;
		/// <summary>
		///  主键(可能有多个)
		/// </summary>
		public  const string KeyField = "DsId";	
		/// <summary>
		///  数据库中的表名称
		/// </summary>
		public  const string TableName = "Ixmefen_FormDataSource_Run";	

        #region  构造函数

        /// <summary>
        ///  构造函数
        /// </summary>
        public Ixmefen_FormDataSource_Run()
        {
            // The empty string is handed to the static methods by the instance wrappers. Those
            // that test for null or empty then take DbHelperSQL's overloads without a connection
            // argument, so a default-constructed object works against the helper's own connection
            // in those methods.
            this.ConnectionString = "";
        }
        /// <summary>
        ///  构造函数
        /// </summary>
        /// <param name="connectionString">数据链接字符串.如果为空，则使用的系统共同数据库链接。如果指定，则使用指定的数据库链接查询</param>
        public Ixmefen_FormDataSource_Run(string connectionString)
        {
            // The string is stored unchanged and passed by each instance wrapper to its static
            // counterpart. Null and "" both make the testing static methods use the
            // connection-less helper overloads.
            this.ConnectionString = connectionString;
        }
        #endregion  构造函数

        #region  外部可读属性
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString = "";
        #endregion 外部可读属性	

        #region ========获取数据库信息的扩展属性和方法======= 

        /// <summary>
        /// 获取当前数据库最大的ID是多少
        /// </summary>
        /// <returns>当前数据库中最大的ID+1</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty myConnectionString selects the helper overload with no connection.
            // Any other value is forwarded as the connection used to read KeyField (DsId) from
            // TableName. The same null-or-empty test recurs in most methods below.
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.GetMaxId(KeyField, Ixmefen_FormDataSource_Run.TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, Ixmefen_FormDataSource_Run.TableName);
        }

        /// <summary>
        /// 根据条件获取当前数据库的记录数
        /// </summary>
        /// <returns>当前数据库中指定条件的记录数</returns>       
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count comes from selecting every matching row with all thirteen columns and
            // returning the row count of the first table, so the work grows with the number of
            // matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]  ");
            strSql.Append(" from [Ixmefen_FormDataSource_Run]");

            // The condition goes through GalroliaHelper.RemoveUnSafeOfSql and is then appended
            // after " where " as raw text. It must therefore be a complete T-SQL predicate such as
            // "[EntId]=3". A blank result leaves the query unfiltered and counts the whole table.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if ((myConnectionString != null) && (myConnectionString != ""))
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Tables[0] is read without checks, so this relies on the query helper returning a
            // DataSet that holds at least one table.
            return ds.Tables[0].Rows.Count;
        }
        #endregion

        #region ========BaseMethod 公共接口方法========
        /// <summary>
        /// 是否存在记录  ( DsId存在)
        /// </summary>	
        public static bool Exists(int dsId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Existence is tested with count(1) against a parameterised DsId. The text and
			// parameters go to DbHelperSQL.Exists, and the usual connection test picks the
			// overload.
			strSql.Append("select count(1) from [Ixmefen_FormDataSource_Run]");
			strSql.Append(" where [DsId]=@DsId " );
			
			// @DsId is an Int parameter of size 4 matching the int key, so the key value never
			// becomes part of the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
			parameters[0].Value = dsId;
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 是否存在满足条件的记录
        /// </summary>
        /// <param name="isInt">传入的字段值是否是字符串型的。如果true，表明是Int或者Float类型，不用两边加'.否则表示是字符型的，需要在传入的字符串值两边加上'</param>
        /// <param name="fieldName">判断的字段</param>
        /// <param name="fieldValue">判断的字段的值</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value pass through separate GalroliaHelper routines, one for
            // names and one for values. Then the helper builds the check against TableName. isInt
            // is forwarded so the helper can tell a numeric value from a quoted text value, as the
            // parameter note describes.
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_FormDataSource_Run.TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_FormDataSource_Run.TableName); 
        }

        /// <summary>
		/// 是否存在记录(where有效)
		/// </summary>	
        public static bool Exists(string strWhere)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload takes no connection argument and always uses
            // ConnectString.GetConnectionString_ByWebConfig(), whatever ConnectionString an
            // instance holds.
            return DbHelperSQL.Exists(strWhere, Ixmefen_FormDataSource_Run.TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

		

        #region  ExtensionMethod
        #region  DataRow
        /// <summary>
        /// 数据行转化为实体类
        /// </summary>
        /// <param name="dr">数据行</param>     
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_FormDataSource_Run ConvertToObj(DataRow dr)
        {
            // Each column is read by name and turned into a trimmed string. Numeric and date
            // columns are then converted through TypeConverter. A DBNull column becomes "" first,
            // so numeric fields take whatever StrToInt gives for an empty string and dates take
            // the DateTime.MinValue fallback.
            Ixmefen.Model.Ixmefen_FormDataSource_Run model = new Ixmefen.Model.Ixmefen_FormDataSource_Run();
            if (dr != null)
            {
                // The key column is looked up through KeyField, so changing that constant changes
                // which column fills DsId.
                model.DsId = Ixmefen.Common.TypeConverter.StrToInt(dr[Ixmefen_FormDataSource_Run.KeyField].ToString().Trim());

                model.DsName = dr["DsName"].ToString().Trim();
                model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.SystemId = Ixmefen.Common.TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                model.SelectSQL = dr["SelectSQL"].ToString().Trim();
                model.CreatorId = Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue marks a missing or unparsable date. GetSqlParameter and
                // GetSqlCommand_SetParameters turn that marker back into DBNull, so a NULL
                // CreateTime read here is written back as NULL rather than as a real date.
                model.CreateTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = Ixmefen.Common.TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = Ixmefen.Common.TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.ModuleTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["ModuleTypeId"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                return model;
            }
            else
            {
                // A null row gives a null model. GetIxmefen_FormDataSource_RunModel passes this on
                // when a key lookup in the cache finds nothing.
                return null;
            }
        }
        /// <summary>
        /// 转化为实体集合
        /// </summary>
        /// <param name="drs">数据行</param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Rows are converted one by one in array order, so the list has the same length and
            // order as drs. drs itself must be an array because its Length is read directly. A
            // null element becomes a null entry in the list.
            List<Ixmefen.Model.Ixmefen_FormDataSource_Run> modelList = new List<Ixmefen.Model.Ixmefen_FormDataSource_Run>();
            Ixmefen.Model.Ixmefen_FormDataSource_Run model = new Ixmefen.Model.Ixmefen_FormDataSource_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }
            return modelList;
        }
        /// <summary>
        /// 转化为接口集合
        /// </summary>
        /// <param name="modelListObj">实体集合</param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_FormDataSource_Run> modelListObj)
        {
            // The references are copied into a new list, so the list can be changed without
            // affecting modelListObj while the model objects stay shared. A null input gives an
            // empty list, not null.
            List<Ixmefen.Model.Ixmefen_FormDataSource_Run> ls = new List<Ixmefen.Model.Ixmefen_FormDataSource_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    ls.Add(modelListObj[i]);
                }
            }
            return ls;
        }
        #endregion
        #endregion
        #endregion  BaseMethod		

        #region ========MethodEx 公共接口方法========

        /// <summary>
        /// 得到Sql参数List
        /// </summary>
        /// <param name="model">实体类</param>
        /// <returns>Sql参数List</returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_FormDataSource_Run model)
        {
            // The order of this array is fixed, from index 0 (@DsId) to index 12 (@Remark), and
            // the assignments below address parameters by index, so adding or moving a column
            // means changing both places. Size -1 on @SelectSQL declares a varchar(max) parameter.
            // @ModuleTypeId is TinyInt, so model.ModuleTypeId must lie in 0 to 255.
            SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4),
					new SqlParameter("@DsName", SqlDbType.VarChar,100),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@SelectSQL", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,100),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@ModuleTypeId", SqlDbType.TinyInt,1),
					new SqlParameter("@Remark", SqlDbType.VarChar,200)};
            parameters[0].Value = model.DsId;
            // A DsId below 1 marks a row not yet stored, so @DsId becomes InputOutput. The default
            // insert text never uses @DsId and returns the new key through select @@IDENTITY
            // instead. The update text uses @DsId in its where clause. Example: a new model with
            // DsId 0 gets an InputOutput @DsId holding 0.
            if (model.DsId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.DsName;
            parameters[2].Value = model.EntId;
            parameters[3].Value = model.SystemId;
            parameters[4].Value = model.SelectSQL;
            parameters[5].Value = model.CreatorId;
            parameters[6].Value = model.Creator;
            // DateTime.MinValue means "no date" and is sent as DBNull. That also keeps a year-one
            // value away from SQL Server's datetime type, whose range does not reach that far
            // back.
            if (model.CreateTime != DateTime.MinValue)
                parameters[7].Value = model.CreateTime;
            else
                parameters[7].Value = DBNull.Value;
            parameters[8].Value = model.EditorId;
            parameters[9].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                parameters[10].Value = model.EditTime;
            else
                parameters[10].Value = DBNull.Value;
            parameters[11].Value = model.ModuleTypeId;
            parameters[12].Value = model.Remark;
            return parameters;
        }
        /// <summary>
		/// 获得插入SQL字符串
        /// </summary>
        /// <param name="strSQL">SQL字符串</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller may pass its own insert text; only a null, empty or whitespace-only string
            // falls back to the default. The default inserts every column except DsId and ends
            // with select @@IDENTITY, so running it as a scalar query yields the new key, which
            // Add reads.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_FormDataSource_Run ( 
 [DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark] 
) values (
 @DsName,@EntId,@SystemId,@SelectSQL,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@ModuleTypeId,@Remark 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
		/// 获得更新SQL字符串
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // As with the insert, any non-blank strSQL replaces the default. The default sets
            // every column except DsId and targets the row whose DsId equals @DsId, so the model's
            // DsId must already hold the stored key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_FormDataSource_Run set [DsName]=@DsName,[EntId]=@EntId,[SystemId]=@SystemId,[SelectSQL]=@SelectSQL,[CreatorId]=@CreatorId,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[ModuleTypeId]=@ModuleTypeId,[Remark]=@Remark
 where [DsId]=@DsId";
            return new StringBuilder(strSQL);
        }

        #region ========GetSqlCmdList========
        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_FormDataSource_Run modelObj,  string strInsertSQL)
        {
            // One insert command is wrapped in a new list so it can be joined with other
            // CommandInfo lists and run together by a caller. The command carries the full
            // thirteen-parameter set from GetSqlParameter.
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            sqlList.Add(new CommandInfo(Ixmefen_FormDataSource_Run.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_FormDataSource_Run.GetSqlParameter(modelObj)));
            return sqlList;
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_FormDataSource_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // The update command is tagged EffentNextType.WhenHaveContine, a flag the insert
            // command does not get. What the flag does is decided by the code that runs the
            // CommandInfo list.
            sqlList.Add(new CommandInfo(Ixmefen_FormDataSource_Run.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_FormDataSource_Run.GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }
        #endregion

        #region ========GetSqlCommand========
        /// <summary>
        /// 新增更新时，赋值Sql命令的参数和值
        /// </summary>
        /// <param name="cmd"> Sql命令</param>
        /// <param name="model">Model对象</param>
        /// <returns>成功时返回true</returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_FormDataSource_Run model)
        {
            //先调用初始化参数
            Ixmefen_FormDataSource_Run.GetSqlCommand_AddParameters(ref cmd, ref model);
            //再赋值
            Ixmefen_FormDataSource_Run.GetSqlCommand_SetParameters(ref cmd, ref model);
            // The two steps must run in this order. AddParameters clears and rebuilds the
            // parameter collection, and SetParameters then fills it by position. SetParameters on
            // a command lacking those thirteen parameters would fail on the indexes. The method
            // always returns true.
            return true;
        }
        /// <summary>
        /// 初始化SqlCommand的参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_FormDataSource_Run model)
        {
            // A null cmd is replaced with a new SqlCommand, and because cmd is passed by ref the
            // caller's variable receives it. model is taken by ref but not read here.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets one SqlCommand be reused for several rows without the collection
            // growing. It also keeps positions 0 to 12 in the order SetParameters expects.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@DsId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DsName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SelectSQL", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ModuleTypeId", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,200));
            return true;
        }
        /// <summary>
        /// 新增更新时，为sql命令参数SqlCommand赋值
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_FormDataSource_Run model)
        {
            // Values are assigned by position and must stay in step with the Add order in
            // GetSqlCommand_AddParameters. Unlike GetSqlParameter, DsId stays a plain input here
            // whatever its value.
            cmd.Parameters[0].Value = model.DsId;
            cmd.Parameters[1].Value = model.DsName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.SystemId;
            cmd.Parameters[4].Value = model.SelectSQL;
            cmd.Parameters[5].Value = model.CreatorId;
            cmd.Parameters[6].Value = model.Creator;
            // The same MinValue-to-DBNull rule as GetSqlParameter applies to both dates.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[7].Value = model.CreateTime;
            else
                cmd.Parameters[7].Value = DBNull.Value;
            cmd.Parameters[8].Value = model.EditorId;
            cmd.Parameters[9].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[10].Value = model.EditTime;
            else
                cmd.Parameters[10].Value = DBNull.Value;
            cmd.Parameters[11].Value = model.ModuleTypeId;
            cmd.Parameters[12].Value = model.Remark;

            return true;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="dsId"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int dsId)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // This is the delete counterpart of the list builders above, holding the one command
            // built by GetCommandInfo_Delete.
            sqlList.Add(Ixmefen_FormDataSource_Run.GetCommandInfo_Delete(dsId));
            return sqlList;
        }
        #endregion

        #region ========GetCommandInfo========
        /// <summary>
        /// Insert命令
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_FormDataSource_Run modelObj,  string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo.
            return new CommandInfo(Ixmefen_FormDataSource_Run.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_FormDataSource_Run.GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Update命令
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_FormDataSource_Run modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, with the same WhenHaveContine flag.
            return new CommandInfo(Ixmefen_FormDataSource_Run.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_FormDataSource_Run.GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// Delete命令
        /// </summary>
        /// <param name="dsId"></param>
        /// <returns></returns>
		public static CommandInfo GetCommandInfo_Delete(int dsId)
		{
            string strSql = "delete  From [Ixmefen_FormDataSource_Run]  where [DsId]=@DsId ";			
			SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)};
			parameters[0].Value = dsId;
            // The key goes in as an Int parameter, and the command carries the same
            // WhenHaveContine flag as the update command.
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
		}
        #endregion

        #region ========Add,Update,Delete 查询========
        /// <summary>
        /// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_FormDataSource_Run model,  string strAddSQL, string myConnectionString)
		{
            // The insert runs through DbHelperSQL.GetSingle, and the object it returns is read as
            // the new key. With the default text that object comes from the trailing select
            // @@IDENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if ((myConnectionString != null) && (myConnectionString != ""))
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result is reported as -1. Otherwise Convert.ToInt32 turns the value into an
            // int; for example, the decimal 42 that @@IDENTITY yields becomes 42.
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
		public static int Add(Ixmefen.Model.Ixmefen_FormDataSource_Run model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default insert statement in
            // GetSqlString_Insert.
            return Add(model, null, myConnectionString);
		}

        
		/// <summary>
        /// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_FormDataSource_Run model, string strUpdateSQL, string myConnectionString)
		{
            // The update text and full parameter set are built, and the helper's bool result is
            // returned directly.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.Ixmefen_FormDataSource_Run model, string myConnectionString)
        {
            // Null SQL text selects the default update statement, keyed on the model's DsId.
            return Update(model, null, myConnectionString);
        }
         
	
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int dsId, string myConnectionString)
		{
			
			// Rows whose DsId equals dsId are removed through a parameterised statement. The
			// helper's bool result is returned as is.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_FormDataSource_Run] ");
			strSql.Append(" where [DsId]=@DsId " );
			SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
			parameters[0].Value = dsId;
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strDsIds, string myConnectionString)
		{
            // A null or empty list returns false before any delete runs. Otherwise the ids are
            // split on commas and each becomes its own delete. For "3, 7,,9" the blank piece is
            // skipped and rows 3, 7 and 9 are deleted in three separate calls.
            if (Utils.StrIsNullOrEmpty(strDsIds)) return false;
            string[] strIDs = strDsIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FormDataSource_Run] ");
            strSql.Append(" where [DsId]=@DsId ");
            // One parameter array is built and reused for every id, with its value replaced on
            // each pass after the previous call has run.
            SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
            foreach (string strID in strIDs)
            {
                if (strID.Trim() == "")
                {
                    continue;
                }

                // int.Parse throws on a piece that is not a whole number, such as "x" in "3,x".
                // Rows already deleted for earlier ids stay deleted, because each delete runs on
                // its own.
                parameters[0].Value = int.Parse(strID.Trim());
                if ((myConnectionString != null) && (myConnectionString != ""))
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }
            // Returns true once the loop ends; the results of the individual ExecuteNonQuery calls
            // are not checked.
            return true;
		}
        /// <summary>
		/// 删除所有记录
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			// There is no where clause, so every row of the table is deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_FormDataSource_Run] ");
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		
	
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_FormDataSource_Run GetModel(int dsId, string myConnectionString)
		{			
			StringBuilder strSql=new StringBuilder();
			// Fetches the top 1 row keyed on @DsId. The connection string goes as given to the
			// parameterised Query overload, without the null-or-empty test used elsewhere.
			strSql.Append("select  top 1  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   from [Ixmefen_FormDataSource_Run] ");
			strSql.Append(" where [DsId]=@DsId " );
			SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
			parameters[0].Value = dsId;

			Ixmefen.Model.Ixmefen_FormDataSource_Run model=new Ixmefen.Model.Ixmefen_FormDataSource_Run();
			DataSet ds;
            ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// The DataSet, its first table and at least one row are all checked. A missing row
			// gives null rather than an empty model.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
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
        /// <param name="strWhere">条件</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>结果集</returns>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The helper's DataSet is returned as is. With a blank condition it holds every row of
            // the table, in no set order.
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");

            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <param name="cmdParms">查询条件</param>
        /// <returns>结果集</returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // This overload lets the where text refer to SqlParameters, such as "[EntId]=@EntId"
            // with a matching @EntId in cmdParms, which is how the byEntId methods use it. The
            // text still goes through RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");

            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // strFields is placed right after select, so it must be a column list such as
            // "[DsId],[DsName]" or "*". An empty field list gives a statement with no columns.
            strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");

            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // Unlike Query's strSort, strOrderBy is a bare sort list, because this method adds "
            // Order by " itself. For example, "[DsId] desc" becomes " Order by [DsId] desc".
            strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy) )
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据(特殊情况下使用)
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the text as a number, so n = 5 gives "select top 5". No order by
            // is added, so the server decides which n rows come back.
            strSql.Append("select top " + n.ToString() + "  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得Model类的泛型List
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        ///  主页面1版
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is a row offset, not a page number, and a negative value is treated as 0.
            // limit is used unchecked as the number of rows to return.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }

            StringBuilder strSql = new StringBuilder();
            // The first page is the first limit rows in ascending DsId order.
            if (start == 0)//第一页
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" order by [DsId]");
            }
            else//非第一页
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
                // Later pages skip by key. The inner query takes the first start DsIds of the
                // matching rows in ascending order, and the outer query returns the next limit
                // matching rows whose DsId exceeds the largest of those. Example: start 20, limit
                // 10 finds the 20th smallest matching DsId, say 57, and returns up to 10 matching
                // rows above 57.
                strSql.Append("  where [DsId]> ");
                strSql.Append(" (select max ([DsId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DsId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied twice. Inside the derived table it makes the
                    // skipped ids count only matching rows, and on the outer query it makes the
                    // rows after the cut match as well.
                    strSql.Append(" (select * from [Ixmefen_FormDataSource_Run] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_FormDataSource_Run] ");
                strSql.Append(" order by [DsId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [DsId]");
            }
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        ///  主页面1版
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended as is after the where clause and inside the subquery, so it must
            // carry its own keyword, such as "order by [DsId] desc". An empty strSort leaves both
            // places without an order.
            strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
            {
                start = 0;
            }

            StringBuilder strSql = new StringBuilder();
            if (start == 0)//第一页
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else//非第一页
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
                // Later pages use not in. Rows whose DsId is among the first start DsIds under the
                // same filter and sort are excluded, and the first limit of the rest are returned.
                // Example: start 20, limit 10 with "order by [Editor]" skips the first 20 matching
                // rows by Editor and returns the next 10.
                strSql.Append("  where [DsId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DsId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_FormDataSource_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_FormDataSource_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        ///  主页面1版
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }

            StringBuilder strSql = new StringBuilder();
            // Same shape as the sorted Query overload, with the order fixed to DsId descending, so
            // the first page holds the limit highest keys.
            if (start == 0)//第一页
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [DsId] desc");
            }
            else//非第一页
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
                strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
                // With start 20 and limit 10, the subquery picks the 20 highest matching DsIds and
                // the outer query returns the next 10 matching rows below them, highest first.
                strSql.Append("  where [DsId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DsId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_FormDataSource_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_FormDataSource_Run] ");
                strSql.Append(" order by  [DsId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [DsId] desc");
            }
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        #region   ExtensionMethod

        // 以下内容是插入式的通用代码，如果不想要，请自行删除区域
        //开始//
        #region  自定义方法
        /// <summary>
        /// 分页存储 SQL Server 基础1版
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and order text pass through RemoveUnSafeOfSql. The paging itself is
            // left to DbHelperSQL.Query_page, which is given KeyField, the fixed column list and
            // TableName. Its ref arguments let it write back page size, index, page count and
            // record count.
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_FormDataSource_Run.KeyField," [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark] ",  Ixmefen_FormDataSource_Run.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion

        //结束//
        #endregion
        /// <summary>
		/// 得到一个数据行
		/// </summary>
		public static DataRow GetDataRow(int dsId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
			strSql.Append(" where [DsId]=@DsId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
			parameters[0].Value = dsId;

            // Query_FirstRow with the parameterised key returns a single DataRow rather than a
            // model. ConvertToObj can turn that row into one.
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 根据条件获取数据
		/// </summary>
		public static DataSet GetDataSet(int dsId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
			strSql.Append(" where [DsId]=@DsId");
			SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
			parameters[0].Value = dsId;

            // Same keyed select as GetDataRow, but the helper's whole DataSet is returned.
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
		}


        /// <summary>
        /// 根据条件获取数据
        /// </summary>
        public static SqlDataReader GetReader(int dsId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
            strSql.Append(" where [DsId]=@DsId");
            SqlParameter[] parameters = {
					new SqlParameter("@DsId", SqlDbType.Int,4)			};
            parameters[0].Value = dsId;

            // The reader is returned open to the caller, who must read and dispose it. The key is
            // passed as the Int parameter @DsId.
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件获取数据
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
            // A blank condition after RemoveUnSafeOfSql gives a reader over the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


  
	
		/// <summary>
		/// 得到一个SqlDataReader(EntId)(数据只读)
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
			strSql.Append(" where [EntId]=@EntId");
			// @EntId is declared Int without a size and compared directly to [EntId]. The reader
			// is returned open for the caller to dispose.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到一个数据行集合(EntId)
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
            // Reuses the parameterised GetList overload with the where text "[EntId]=@EntId".
            // Select() with no filter returns all rows of the first table as an array. A missing
            // DataSet or table gives null, not an empty array.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] DataRowS = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRowS = ds.Tables[0].Select();
            }
            return DataRowS;
		}

        /// <summary>
		/// 得到一个DataSet(EntId)
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
		}


        /// <summary>
        /// 得到对象实体集合(EntId)
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // The rows from GetDataRowS_byEntId go straight into ConvertObjToEntityList, so an
            // EntId with no rows gives an empty list.
            DataRow[] DataRowS = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref DataRowS);
        }


        /// <summary>
        /// 删除数据(EntId)
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {

            // Every row of the given EntId is removed in one statement, and the helper's bool
            // result is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FormDataSource_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Delete命令(EntId)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            string strSql = "delete  From [Ixmefen_FormDataSource_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            // Deferred form of DeleteAll_byEntId, carrying the WhenHaveContine flag like the other
            // delete commands.
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
	    
		/// <summary>
		/// 得到一个SqlDataReader(EntId，ModuleTypeId)(数据只读)
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int moduleTypeId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_FormDataSource_Run] ");
			// Both filters are Int parameters joined by and, and the reader is returned open for
			// the caller to dispose.
			strSql.Append(" where [EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = moduleTypeId;

            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 得到一个数据行集合(EntId，ModuleTypeId)
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int moduleTypeId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = moduleTypeId;
            // Same pattern as the one-key overload, with both conditions in the where text and
            // both values supplied as parameters.
            DataSet ds = GetList("[EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId", myConnectionString, parameters);
            DataRow[] DataRowS = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRowS = ds.Tables[0].Select();
            }
            return DataRowS;
		}

        /// <summary>
		/// 得到一个DataSet(EntId，ModuleTypeId)
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int moduleTypeId, string myConnectionString)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = moduleTypeId;

            return GetList("[EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId", myConnectionString, parameters);
		}


        /// <summary>
        /// 得到对象实体集合(EntId，ModuleTypeId)
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> GetModelList_byEntId(int entId, int moduleTypeId, string myConnectionString)
        {
            DataRow[] DataRowS = GetDataRowS_byEntId(entId, moduleTypeId, myConnectionString);
            return ConvertObjToEntityList(ref DataRowS);
        }


        /// <summary>
        /// 删除数据(EntId，ModuleTypeId)
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int moduleTypeId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_FormDataSource_Run] ");
            // Deletes every row matching both values. For example, EntId 3 with ModuleTypeId 2
            // removes only rows where both columns equal those numbers.
            strSql.Append(" where [EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = moduleTypeId;
            if ((myConnectionString != null) && (myConnectionString != ""))
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Delete命令(EntId，ModuleTypeId)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int moduleTypeId)
        {
            // Deferred form of the two-key delete, with the same flag as the other delete
            // commands.
            string strSql = "delete  From [Ixmefen_FormDataSource_Run]  where [EntId]=@EntId and [ModuleTypeId]=@ModuleTypeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = moduleTypeId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
		
        #endregion
		#endregion  MethodEx

        #region  Method

        #region ========BaseMethod 公共接口方法========
        /// <summary>
        /// From here the instance wrappers pass this.ConnectionString to the static overloads. An
        /// empty string from the default constructor leads to the helper's default connection in
        /// those overloads that test for it.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }
        
        #endregion  BaseMethod

        #region ========MethodEx 公共接口方法========
        public int Add(Ixmefen.Model.Ixmefen_FormDataSource_Run model)
        {
            return Add(model, this.ConnectionString);
        }
        public  bool Update(Ixmefen.Model.Ixmefen_FormDataSource_Run model)
        {
            return Update(model, this.ConnectionString);
        }
        public  bool Delete(int dsId)
        {
            return Delete(dsId, this.ConnectionString);
        }
        
        /// <summary>
        /// The instance form keeps the static behaviour: blank ids are skipped, and false comes
        /// back only for a null or empty list.
        /// </summary>
        public  bool DeleteS(string strDsIds)
        {
            return DeleteS(strDsIds, this.ConnectionString); 
        }
         
        public  bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString); 
        }
        
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_FormDataSource_Run GetModel(int dsId)
        {
            // Calls the static GetModel, which passes ConnectionString to DbHelperSQL.Query
            // unchanged, so an empty string is not replaced by the default path there.
            return GetModel(dsId, this.ConnectionString);
        }
          

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据(特殊情况下使用)
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString); 
        }
        
        /// <summary>
        /// 分页获取数据列表(上下翻页)
        ///  主页面1版
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // start is a row offset here too, and limit is the page size.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        
        /// <summary>
        /// 分页获取数据列表(上下翻页)
        ///  主页面1版
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString); 
        }
          
        /// <summary>
        /// 得到一个数据行
        /// </summary>
        public DataRow GetDataRow(int dsId)
        {
            return GetDataRow(dsId, this.ConnectionString);
        }
        
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet(int dsId)
        {
            return GetDataSet(dsId, this.ConnectionString);
        }


        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int dsId)
        {
            return GetReader(dsId, this.ConnectionString);
        }


        /// <summary>
        /// 根据条件得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

		
		/// <summary>
		/// 得到一个SqlDataReader(EntId)(数据只读)
		/// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
		{
			return GetReader_byEntId(entId, this.ConnectionString);
		}

        /// <summary>
		/// 得到一个数据行集合(EntId)
		/// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
		{
			return GetDataRowS_byEntId(entId, this.ConnectionString);
		}

        /// <summary>
		/// 得到一个DataSet(EntId)
		/// </summary>
        public DataSet GetDataSet_byEntId(int entId)
		{
			return GetDataSet_byEntId(entId, this.ConnectionString);
		}

        /// <summary>
		/// 获取多个对象实体(EntId)
		/// </summary>
        public List<Model.Ixmefen_FormDataSource_Run> GetModelList_byEntId(int entId)
		{
			return GetModelList_byEntId(entId, this.ConnectionString);
		}

        /// <summary>
		/// 删除对象实体(EntId)
		/// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, this.ConnectionString);
		}
        
        /// <summary>
		/// 获得数据列表(EntId，ModuleTypeId)
		/// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int moduleTypeId)
		{
			return GetReader_byEntId(entId, moduleTypeId, this.ConnectionString);
		}

        /// <summary>
		/// 得到一个数据行集合(EntId，ModuleTypeId)
		/// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int moduleTypeId)
		{
			return GetDataRowS_byEntId(entId, moduleTypeId, this.ConnectionString);
		}

        /// <summary>
		/// 得到一个DataSet(EntId，ModuleTypeId)
		/// </summary>
        public DataSet GetDataSet_byEntId(int entId, int moduleTypeId)
		{
			return GetDataSet_byEntId(entId, moduleTypeId, this.ConnectionString);
		}

        /// <summary>
		/// 获取多个对象实体(EntId，ModuleTypeId)
		/// </summary>
        public List<Model.Ixmefen_FormDataSource_Run> GetModelList_byEntId(int entId, int moduleTypeId)
		{
			return GetModelList_byEntId(entId, moduleTypeId, this.ConnectionString);
		}

        /// <summary>
		/// 删除对象实体(EntId，ModuleTypeId)
		/// </summary>
        public bool DeleteAll_byEntId(int entId, int moduleTypeId)
        {
            return DeleteAll_byEntId(entId, moduleTypeId, this.ConnectionString);
		}
        
        #endregion 

        #region   ExtensionMethod
         /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_FormDataSource_Run GetIxmefen_FormDataSource_RunModel(int dsId)
        {
            // Reads from the cached whole-table copy rather than querying per call. ConvertToObj
            // turns a missing row into null. The cache fill uses DbHelperSQL.Query without a
            // connection string, so ConnectionString is not consulted.
            return ConvertToObj(Ixmefen_FormDataSource_Run.Get_Ixmefen_FormDataSource_Run_byKeyField(dsId));
        }

        #region  缓存
        /// <summary>
        /// 取全部数据(缓存12小时)
        /// </summary>
        public static DataTable GetAll_Ixmefen_FormDataSource_Run()
        {
            // The cache key is "/" plus TableName and is shared with
            // Get_Ixmefen_FormDataSource_Run_byKeyField, so whichever runs first fills it for
            // both. On a miss the whole table is loaded and stored for 12*60*60 = 43200, the
            // twelve hours of the summary. The write methods above do not touch this entry.
            DataTable dt = Caches.GetCache("/" + Ixmefen_FormDataSource_Run.TableName);
            if (dt == null)
            {
                //如果查询结果返回值为DataSet型
                DataSet ds = DbHelperSQL.Query("SELECT " + " [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   FROM [Ixmefen_FormDataSource_Run] ");
                Caches.AddIntoCache("/" + Ixmefen_FormDataSource_Run.TableName, ds.Tables[0], 12 * 60 * 60);
                // On a miss the freshly loaded first table is returned directly, without reading
                // the cache back.
                dt = ds.Tables[0];
            }
            return dt;
        }

       
        /// <summary>
        /// 根据主键从缓存中获取数据行
        /// </summary>
        public static DataRow Get_Ixmefen_FormDataSource_Run_byKeyField(int dsId)
        {
            DataTable dt = Caches.GetCache("/" + Ixmefen_FormDataSource_Run.TableName);
            if (dt == null)
            {
                //如果查询结果返回值为DataSet型
                DataSet ds = DbHelperSQL.Query("SELECT " + " [DsId],[DsName],[EntId],[SystemId],[SelectSQL],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[ModuleTypeId],[Remark]   FROM [Ixmefen_FormDataSource_Run] ");
                Caches.AddIntoCache("/" + Ixmefen_FormDataSource_Run.TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // DataTable.Select uses DataColumn expression syntax, not T-SQL. The key is written as
            // a quoted literal, so dsId 5 gives "DsId='5' ", which the expression engine compares
            // with the integer column. The first match is returned, or null when there is none.
            DataRow[] drArray = dt.Select("DsId='" + dsId.ToString().Trim() + "' ");
            if (drArray != null && drArray.Length>0)
                return (drArray[0]);
            else
                return null;
        }

        /// <summary>
        /// 根据条件来缓存（如：获取满足条件的DataRowS）（适用于条件性的缓存处理）
        /// </summary>
        public static DataRow[] Get_Ixmefen_FormDataSource_Run_BystrWhere(string strWhere)
        {
            // The condition is a DataTable.Select filter over the cached table, not a SQL where
            // clause, for example "[EntId]=3 and [ModuleTypeId]=2". An empty filter returns every
            // cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = Ixmefen_FormDataSource_Run.GetAll_Ixmefen_FormDataSource_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据条件来缓存（如：获取实体集合）适用于条件性的缓存处理
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The condition passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_FormDataSource_Run_BystrWhere before filtering.
            DataRow[] DataRowS = Ixmefen_FormDataSource_Run.Get_Ixmefen_FormDataSource_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref DataRowS);
        }



		/// <summary>
        /// 根据键字段缓存（如：获取满足EntId的DataRowS）
        /// </summary>
        public static DataRow[] Get_Ixmefen_FormDataSource_Run_byEntId(int entId)
        {
            // entId is an int, so the concatenation yields a numeric filter such as "[EntId]=3".
            return Get_Ixmefen_FormDataSource_Run_BystrWhere("[EntId]=" + entId);
        }
        /// <summary>
        /// 根据条件来缓存（如：获取实体集合）
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_FormDataSource_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

         
        /// <summary>
        /// 根据键字段得到缓存的DataTable(EntId)
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dtOriginal = Ixmefen_FormDataSource_Run.GetAll_Ixmefen_FormDataSource_Run();
            // Clone copies the columns but no rows, and ImportRow copies each matching row. The
            // returned table is therefore separate from the cached one and can be changed without
            // altering the cache.
            DataTable dtNew = dtOriginal.Clone();
                foreach (DataRow dr in dtOriginal.Select("[EntId]=" + entId))
                {
                    dtNew.ImportRow(dr);
                }
            
            return dtNew;
        }
        /// <summary>
        /// 根据两个条件来缓存（如：获取满足EntId，ModuleTypeId的DataRowS）
        /// </summary>
        public static DataRow[] Get_Ixmefen_FormDataSource_Run_byEntId(int entId, int moduleTypeId)
        {
            // The two conditions are joined by and, so entId 3 and moduleTypeId 2 give "[EntId]=3
            // and [ModuleTypeId]=2".
            return Get_Ixmefen_FormDataSource_Run_BystrWhere("[EntId]=" + entId + " and [ModuleTypeId]=" + moduleTypeId);
        }
        /// <summary>
        /// 根据条件来缓存（如：获取实体集合）
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_FormDataSource_Run> GetAllModel_ByEntId(int entId, int moduleTypeId)
        {
            DataRow[] drs = Get_Ixmefen_FormDataSource_Run_byEntId(entId, moduleTypeId);
            return ConvertObjToEntityList(ref drs);
        }

         
        /// <summary>
        /// 根据两个条件来缓存得到缓存的DataTable(EntId，ModuleTypeId)
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int moduleTypeId)
        {
            DataTable dtOriginal = Ixmefen_FormDataSource_Run.GetAll_Ixmefen_FormDataSource_Run();
            DataTable dtNew = dtOriginal.Clone();
                // Same copy-out as the one-key version, filtered on both columns, so an unmatched
                // pair gives an empty table with the full schema.
                foreach (DataRow dr in dtOriginal.Select("[EntId]=" + entId + " and [ModuleTypeId]=" + moduleTypeId))
                {
                    dtNew.ImportRow(dr);
                }
            
            return dtNew;
        }
        #endregion

        #endregion
        #endregion  Method
	}
}
