/*
 * Reads and writes rows of Ixmefen_EntityPrivilegeRoleView, where each row ties a menu, an EntId
 * and a role to a set of Can* bit flags. Static methods build SQL text and hand it to DbHelperSQL.
 * Lookups by key or by column bind their values as parameters, while caller-supplied where, order
 * and field strings are first passed through GalroliaHelper.RemoveUnSafeOfSql and then
 * concatenated into the text. Results come back as DataSet, DataRow, SqlDataReader or model
 * objects built by ConvertToObj, and separate builders return CommandInfo lists for callers that
 * run several statements in one transaction. Instance methods forward to the static ones with the
 * ConnectionString field. The cache region loads the whole view once under a single Caches key and
 * then filters it in memory with DataTable.Select.
 */
using System;
using System.Collections.Generic;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Cache;
using System.Web;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.DAL;
using Model_EntityPrivilegeRoleView = Ixmefen.Model.Ixmefen_EntityPrivilegeRoleView;

namespace Ixmefen.DAL
{
    ///<summary>
	///数据访问类:Ixmefen_EntityPrivilegeRoleView
	///</summary>
	public partial class Ixmefen_EntityPrivilegeRoleView
	{
        /// <summary>
        /// 排序字段
        /// </summary>
        public const string OrderByStr = "  order by  EntId,RoleId ";


        /// <summary>
        /// 主键字段
        /// </summary>
        public const string KeyField = "EntityPrivilegeId";

        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_EntityPrivilegeRoleView";

        /// <summary>
        /// 系统数据库连接字符串
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// 构造方法
        /// </summary>
        public Ixmefen_EntityPrivilegeRoleView()
		{
            // The default constructor leaves ConnectionString empty. Each instance method below
            // then takes the branch that calls the DbHelperSQL overload without a connection
            // string. GetModel is the one exception: it hands the empty string straight to
            // DbHelperSQL.Query.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="connectionString">数据库连接串</param>
        public Ixmefen_EntityPrivilegeRoleView(string connectionString)
		{
            // The string is stored unchanged. Null and "" behave alike, because every static
            // method tests for both before it picks a DbHelperSQL overload.
            ConnectionString = connectionString;
        }

        #region 基础方法
        /// <summary>
        /// 返回最大Id
        /// </summary>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>最大Id</returns>
        public static int GetMaxId(string myConnectionString)
        {
            // This choice repeats throughout the class. A non-null, non-empty connection string
            // selects the DbHelperSQL overload that takes it, and null or "" falls back to the
            // overload without one. The maximum is taken over KeyField, EntityPrivilegeId, in
            // TableName.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 根据查询条件返回满足条件的记录条数 
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库链接字符串</param>
        /// <returns>记录条数</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is not a SQL COUNT. The full 19-column select is run and the rows of the
            // first returned table are counted in memory, so the result equals the number of rows
            // the where clause matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]  from [Ixmefen_EntityPrivilegeRoleView]");
            // strWhere goes through GalroliaHelper.RemoveUnSafeOfSql and is then appended after "
            // where " as raw text, so the caller writes it without the WHERE keyword. If the
            // result is blank after trimming, no filter is added and every row is counted.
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
            // ds and its table count are not checked here. This line relies on the query helper
            // returning a DataSet that holds at least one table.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 检查是否存在数据
        /// </summary>
        /// <returns>存在数据时为true,否则为false</returns>
        public static bool Exists(int entityPrivilegeId, string myConnectionString)
        {
            // The key is bound as a 4-byte Int parameter rather than concatenated into the text.
            // The count(1) query goes to DbHelperSQL.Exists, which turns it into the bool that is
            // returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_EntityPrivilegeRoleView]");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = entityPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 数据是否存在
        /// </summary>
        /// <param name="isInt">是否整数</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">数据库链接字符串</param>
        /// <returns>true 存在， false不存在</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The name and the value go through different GalroliaHelper routines,
            // RemoveUnSafeOfSqlName and RemoveUnSafeOfSqlValue, before DbHelperSQL.Exists builds
            // the check against TableName. isInt is passed on unchanged, and the statement itself
            // is formed inside DbHelperSQL.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 根据给出的SQL查询条件，判断是否有记录
        /// </summary>
        /// <param name="strWhere">SQL查询条件，不加WHERE 关键字</param>
        /// <returns>有数据返回true，没有返回false</returns>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection argument. It always reads the connection string from
            // ConnectString.GetConnectionString_ByWebConfig, so it can reach a different database
            // than the other methods do when callers pass their own strings.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #region 回调函数
        /// <summary>
        /// 把 DataRow 转换成Model_EntityPrivilegeRoleView对象
        /// </summary>
        /// <param name="dr">DataRow 对象</param>
        /// <returns>Model_EntityPrivilegeRoleView 对象</returns>
        public static Model_EntityPrivilegeRoleView ConvertToObj(DataRow dr)
        {
            // Columns are read by name, with the key read through the KeyField constant. Each cell
            // goes through ToString().Trim() first, so a DBNull cell reaches
            // TypeConverter.StrToInt or StrToBool as an empty string, and a null RoleName becomes
            // "".
            Model_EntityPrivilegeRoleView model = new Model_EntityPrivilegeRoleView();
            // A null row gives null rather than an empty model. That is why the cached model
            // lookup further down returns null for a key that is not present.
            if (dr != null)
            {
                model.EntityPrivilegeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.RoleId = TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                model.RoleName = dr["RoleName"].ToString().Trim();
                model.CanViewList = TypeConverter.StrToBool(dr["CanViewList"].ToString().Trim());
                model.CanBrowse = TypeConverter.StrToBool(dr["CanBrowse"].ToString().Trim());
                model.CanInsert = TypeConverter.StrToBool(dr["CanInsert"].ToString().Trim());
                model.CanDelete = TypeConverter.StrToBool(dr["CanDelete"].ToString().Trim());
                model.CanUpdate = TypeConverter.StrToBool(dr["CanUpdate"].ToString().Trim());
                model.CanOutPut = TypeConverter.StrToBool(dr["CanOutPut"].ToString().Trim());
                model.CanInput = TypeConverter.StrToBool(dr["CanInput"].ToString().Trim());
                model.CanCopy = TypeConverter.StrToBool(dr["CanCopy"].ToString().Trim());
                model.CanPrint = TypeConverter.StrToBool(dr["CanPrint"].ToString().Trim());
                model.CanCheck = TypeConverter.StrToBool(dr["CanCheck"].ToString().Trim());
                model.CanClean = TypeConverter.StrToBool(dr["CanClean"].ToString().Trim());
                model.CanRecycle = TypeConverter.StrToBool(dr["CanRecycle"].ToString().Trim());
                model.CanExecute = TypeConverter.StrToBool(dr["CanExecute"].ToString().Trim());
                model.CanDesign = TypeConverter.StrToBool(dr["CanDesign"].ToString().Trim());
                return model;
            }
            else
                return null;
        }
        /// <summary>
        /// Maps each row of drs, in array order, through ConvertToObj and adds the result to a new
        /// Ixmefen.Common.Generic.List. An empty array gives an empty list. drs must not be null,
        /// because its Length is read, and the ref modifier is never used to change the caller's
        /// array.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> modelList = new Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView>();
            Model_EntityPrivilegeRoleView obj = new Model_EntityPrivilegeRoleView();
            // ConvertToObj returns null for a null element, so such an element becomes a null
            // entry in the list instead of being skipped.
            for (int n = 0; n < drs.Length; n++)
            {
                obj = ConvertToObj(drs[n]);
                modelList.Add(obj);
            }
            return modelList;
        }
        #endregion 回调函数

        /// <summary>
        /// 得到一个SqlParameter对象实例
        /// </summary>
        /// <param name="model">实例类对像</param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Model_EntityPrivilegeRoleView model)
        {
            // The 19 parameters are created in column order, and the index assignments below
            // depend on that order. Index 0 is the key, 1 to 3 are the integer ids, 4 is RoleName
            // as VarChar(50), and 5 to 18 are the Can* flags as Bit. The same array serves both
            // the insert and the update text, so both statements must use exactly these names.
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4),
                    new SqlParameter("@MenuId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@RoleId", SqlDbType.Int,4),
                    new SqlParameter("@RoleName", SqlDbType.VarChar,50),
                    new SqlParameter("@CanViewList", SqlDbType.Bit,1),
                    new SqlParameter("@CanBrowse", SqlDbType.Bit,1),
                    new SqlParameter("@CanInsert", SqlDbType.Bit,1),
                    new SqlParameter("@CanDelete", SqlDbType.Bit,1),
                    new SqlParameter("@CanUpdate", SqlDbType.Bit,1),
                    new SqlParameter("@CanOutPut", SqlDbType.Bit,1),
                    new SqlParameter("@CanInput", SqlDbType.Bit,1),
                    new SqlParameter("@CanCopy", SqlDbType.Bit,1),
                    new SqlParameter("@CanPrint", SqlDbType.Bit,1),
                    new SqlParameter("@CanCheck", SqlDbType.Bit,1),
                    new SqlParameter("@CanClean", SqlDbType.Bit,1),
                    new SqlParameter("@CanRecycle", SqlDbType.Bit,1),
                    new SqlParameter("@CanExecute", SqlDbType.Bit,1),
                    new SqlParameter("@CanDesign", SqlDbType.Bit,1)};

            // Values are copied straight from the model. A null RoleName would be set here as a
            // null Value, but Add returns -1 for such a model before it calls this method.
            parameters[0].Value = model.EntityPrivilegeId;
            parameters[1].Value = model.MenuId;
            parameters[2].Value = model.EntId;
            parameters[3].Value = model.RoleId;
            parameters[4].Value = model.RoleName;
            parameters[5].Value = model.CanViewList;
            parameters[6].Value = model.CanBrowse;
            parameters[7].Value = model.CanInsert;
            parameters[8].Value = model.CanDelete;
            parameters[9].Value = model.CanUpdate;
            parameters[10].Value = model.CanOutPut;
            parameters[11].Value = model.CanInput;
            parameters[12].Value = model.CanCopy;
            parameters[13].Value = model.CanPrint;
            parameters[14].Value = model.CanCheck;
            parameters[15].Value = model.CanClean;
            parameters[16].Value = model.CanRecycle;
            parameters[17].Value = model.CanExecute;
            parameters[18].Value = model.CanDesign;
            return parameters;
        }
        /// <summary>
        /// 获取插入语句，使用事务批量执行时调用
        /// </summary>
        /// <param name="strSQL">插入SQL，为空时使用默认语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only strSQL selects the default insert. That insert lists all
            // 19 columns, including EntityPrivilegeId, so the key value comes from
            // model.EntityPrivilegeId. Any non-blank text is used verbatim and bound to the array
            // from GetSqlParameter, so it may only use those 19 parameter names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_EntityPrivilegeRoleView ( 
 [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign] 
) values (
 @EntityPrivilegeId,@MenuId,@EntId,@RoleId,@RoleName,@CanViewList,@CanBrowse,@CanInsert,@CanDelete,@CanUpdate,@CanOutPut,@CanInput,@CanCopy,@CanPrint,@CanCheck,@CanClean,@CanRecycle,@CanExecute,@CanDesign 
) 
  ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取更新语句，使用事务批量执行时调用
        /// </summary>
        /// <param name="strSQL">更新SQL，为空时使用默认语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes the 18 non-key columns and finds the row with
            // [EntityPrivilegeId]=@EntityPrivilegeId, so the key itself never changes. Non-blank
            // custom text replaces the default verbatim, as in the insert builder.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_EntityPrivilegeRoleView set [MenuId]=@MenuId,[EntId]=@EntId,[RoleId]=@RoleId,[RoleName]=@RoleName,
[CanViewList]=@CanViewList,[CanBrowse]=@CanBrowse,[CanInsert]=@CanInsert,[CanDelete]=@CanDelete,[CanUpdate]=@CanUpdate,
[CanOutPut]=@CanOutPut,[CanInput]=@CanInput,[CanCopy]=@CanCopy,[CanPrint]=@CanPrint,[CanCheck]=@CanCheck,
[CanClean]=@CanClean,[CanRecycle]=@CanRecycle,[CanExecute]=@CanExecute,[CanDesign]=@CanDesign
 where [EntityPrivilegeId]=@EntityPrivilegeId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 批量执行插入语句
        /// </summary>
        /// <param name="modelObj">model实体类对象</param>
        /// <param name="strInsertSQL">插入SQL</param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model_EntityPrivilegeRoleView modelObj, string strInsertSQL)
        {
            // Wraps a single insert command in a new list so callers can join the lists of several
            // entities and run them in one transaction. This command is built without an
            // EffentNextType argument, unlike the update and delete builders.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        /// <summary>
        /// 使用事务时批量执行修改语句的方法
        /// </summary>
        /// <param name="modelObj">model实体类对象</param>
        /// <param name="strUpdateSQL">更新SQL</param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Model_EntityPrivilegeRoleView modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // The update command is tagged EffentNextType.WhenHaveContine, the same flag every
            // delete builder in this class uses. The insert builders leave that argument out.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }
        #endregion 基础方法

        /// <summary>
        /// 把参数附加到数据库访问类SqlCommand中
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model_EntityPrivilegeRoleView model)
        {
            // The order of these two calls matters. AddParameters recreates the 19 parameters in a
            // fixed order, and SetParameters then fills them by index. Because cmd is passed by
            // ref, a null command given here comes back as the new SqlCommand created inside
            // AddParameters. The method returns true in every case.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 把参数附加到数据库访问类SqlCommand中
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model_EntityPrivilegeRoleView model)
        {
            // A null command is replaced by a new SqlCommand, which reaches the caller through the
            // ref parameter. Clearing first means repeated calls on the same command leave exactly
            // 19 parameters instead of stacking a second set.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();

            // These are the same names, types and sizes as in GetSqlParameter, so the insert and
            // update text from GetSqlString_Insert and GetSqlString_Update works with either way
            // of binding. model is taken by ref but is not read in this method.
            cmd.Parameters.Add(new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RoleName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CanViewList", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanBrowse", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanInsert", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanDelete", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanUpdate", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanOutPut", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanInput", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanCopy", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanPrint", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanCheck", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanClean", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanRecycle", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanExecute", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanDesign", SqlDbType.Bit,1));
            return true;
        }
        /// <summary>
        /// 把参数附加到数据库访问类SqlCommand中
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model_EntityPrivilegeRoleView model)
        {
            // Positions 0 to 18 must match the order used in GetSqlCommand_AddParameters. cmd is
            // not checked for null here, so AddParameters has to have run on the same command
            // first, as GetSqlCommand ensures.
            cmd.Parameters[0].Value = model.EntityPrivilegeId;
            cmd.Parameters[1].Value = model.MenuId;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.RoleId;
            cmd.Parameters[4].Value = model.RoleName;
            cmd.Parameters[5].Value = model.CanViewList;
            cmd.Parameters[6].Value = model.CanBrowse;
            cmd.Parameters[7].Value = model.CanInsert;
            cmd.Parameters[8].Value = model.CanDelete;
            cmd.Parameters[9].Value = model.CanUpdate;
            cmd.Parameters[10].Value = model.CanOutPut;
            cmd.Parameters[11].Value = model.CanInput;
            cmd.Parameters[12].Value = model.CanCopy;
            cmd.Parameters[13].Value = model.CanPrint;
            cmd.Parameters[14].Value = model.CanCheck;
            cmd.Parameters[15].Value = model.CanClean;
            cmd.Parameters[16].Value = model.CanRecycle;
            cmd.Parameters[17].Value = model.CanExecute;
            cmd.Parameters[18].Value = model.CanDesign;
            return true;
        }
        /// <summary>
        /// 使用事务时批量执行删除语句的方法
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entityPrivilegeId)
        {
            // Puts the single keyed delete from GetCommandInfo_Delete into a list, so it can be
            // joined with other command lists in one transaction.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(entityPrivilegeId));
            return cmdList;
        }
        /// <summary>
        /// 使用事务Insert语句获取CommandInfo实例
        /// </summary>
        /// <param name="modelObj">model实体类对象</param>
        /// <param name="strInsertSQL">插入SQL</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Model_EntityPrivilegeRoleView modelObj, string strInsertSQL)
        {
            // Builds the same command that GetSqlCmdList_Insert puts in its list, but returns it
            // alone for callers that assemble their own list. A blank strInsertSQL still selects
            // the default insert text.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 使用事务UPDATE语句获取CommandInfo实例
        /// </summary>
        /// <param name="modelObj">model实体类对象</param>
        /// <param name="strUpdateSQL">更新SQL</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Model_EntityPrivilegeRoleView modelObj, string strUpdateSQL)
        {
            // The update counterpart, carrying the same WhenHaveContine flag as
            // GetSqlCmdList_Update and the full 19-parameter array.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        ///  使用事务DELETE语句获取CommandInfo实例
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int entityPrivilegeId)
        {
            // Deletes by key only. This statement text is fixed and cannot be replaced by the
            // caller, unlike the insert and update builders.
            string strDeleteSQL = "delete  From [Ixmefen_EntityPrivilegeRoleView]  where [EntityPrivilegeId]=@EntityPrivilegeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)
			};
            parameters[0].Value = entityPrivilegeId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="Model">Model实体类对象</param>
        /// <param name="strAddSQL">插入SQL</param>
        /// <param name="myConnectionString">数据库连接</param>
        /// <returns></returns>
        public static int Add(Model_EntityPrivilegeRoleView model, string strAddSQL, string myConnectionString)
        {
            // A null RoleName makes Add return -1 without touching the database. No other field is
            // checked before the insert.
            if (model.RoleName == null)
            {
                return -1;
            }
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The insert runs through DbHelperSQL.GetSingle, which yields one value. A null result
            // becomes -1 and any other value is converted with Convert.ToInt32, so callers treat
            // -1 as failure.
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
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
        /// <param name="Model">Model实体类对象</param>
        /// <param name="myConnectionString">数据库连接</param>
        /// <returns></returns>
        public static int Add(Model_EntityPrivilegeRoleView model, string myConnectionString)
        {
            // Passing null as the SQL selects the default insert inside GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="Model">Model实体类对象</param>
        /// <param name="strUpdateSQL">升级SQL</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Update(Model_EntityPrivilegeRoleView model, string strUpdateSQL, string myConnectionString)
        {
            // Update binds the full 19-parameter array. The bool comes straight from
            // DbHelperSQL.ExecuteNonQuery with the chosen connection.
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
        /// <param name="Model">Model实体类对象</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns></returns>
        public static bool Update(Model_EntityPrivilegeRoleView model, string myConnectionString)
        {
            // Passing null as the SQL selects the default update keyed on EntityPrivilegeId.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns></returns>
        public static bool Delete(int entityPrivilegeId, string myConnectionString)
        {
            // A single-row delete by key with the value bound as a parameter. The result is
            // whatever ExecuteNonQuery returns for the chosen connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
            SqlParameter[] parameters = {
				new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)
			};
            parameters[0].Value = entityPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>		
        /// --批量删除数据
        /// </summary>
        /// <param name="strEntityPrivilegeIds">Id逗号分割字符串</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns></returns>
        public static bool DeleteS(string strEntityPrivilegeIds, string myConnectionString)
        {
            // Empty input returns false before any delete runs. Otherwise the string is split on
            // commas: "3, 7,,9" gives "3", " 7", "" and "9". The blank piece is skipped, and ids
            // 3, 7 and 9 are deleted one statement at a time.
            if (Utils.StrIsNullOrEmpty(strEntityPrivilegeIds)) return false;

            string[] strEntityPrivilegeId; strEntityPrivilegeId = strEntityPrivilegeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
            // One parameter array is reused for every id by overwriting its Value. Each delete
            // runs as its own call, not inside a shared transaction, so rows deleted before a
            // failure stay deleted.
            SqlParameter[] parameters = {
				new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};

            foreach (string strEntityPrivilegeId_TempValue in strEntityPrivilegeId)
            {
                if (strEntityPrivilegeId_TempValue.Trim() == "")
                {
                    continue;
                }
                // int.Parse throws for a piece that is not a whole number, such as "a" or "1.5".
                // That ends the loop with the earlier ids already deleted and no bool returned.
                parameters[0].Value = int.Parse(strEntityPrivilegeId_TempValue.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // True is returned once the loop completes, whatever ExecuteNonQuery returned for each
            // id and whether or not any row matched.
            return true;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="myConnectionString">连接串</param>
        /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no where clause, so every row of the view is deleted through the chosen
            // connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns></returns>
        public static Model_EntityPrivilegeRoleView GetModel(int entityPrivilegeId, string myConnectionString)
        {
            // Reads the top 1 row by key. myConnectionString is passed straight to
            // DbHelperSQL.Query, even when it is empty, instead of switching overloads as the
            // other methods do. A null DataSet, a DataSet with no table and an empty table all
            // lead to null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   from [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = entityPrivilegeId;

            Model_EntityPrivilegeRoleView model = new Model_EntityPrivilegeRoleView();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is converted. With a unique key there is at most one row
                // anyway.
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
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // This overload always appends OrderByStr, so rows come sorted by EntId and then
            // RoleId. The four-argument GetList uses the caller's order instead. If the where text
            // is empty after RemoveUnSafeOfSql, the whole view is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes. The constant starts
            // with spaces, which keeps "order by" apart from the end of the where text.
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
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the two-argument GetList, but cmdParms are bound, so strWhere may
            // refer to parameters such as @EntId. The GetDataRowS_by* and GetDataSet_by* helpers
            // rely on text like "[EntId]=@EntId" keeping its parameter names after
            // RemoveUnSafeOfSql.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With a connection string, this branch uses the DbHelperSQL.Query overload that takes
            // parameters, not Query_MyConnString, which the unparameterised overloads use.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strFields">需要返回的字段</param>
        /// <param name="strWhere">strWherem条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields goes through RemoveUnSafeOfSql and is placed after select as written, so
            // the caller chooses the columns, for example "[RoleId],[RoleName]". A DataSet that
            // lacks any of the 19 columns cannot be passed to ConvertToObj, which reads every
            // column by name.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The order text is appended after " Order by ", so callers pass it without the
            // keyword, for example "[EntId] desc". When it is empty the order is left to the
            // database, and OrderByStr is not used here.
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
        /// <param name="n">前几行</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n goes straight into the top clause: n = 5 builds "select top 5 ..." and returns at
            // most five rows. No order clause is appended, so which rows come first is up to the
            // database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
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
        #region 数据实体列表
        /// <summary>
        /// 获得所有数据实体列表
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList(string strWhere, string myConnectionString)
        {
            // A null DataSet, a DataSet with no table and an empty table all return null rather
            // than an empty list, so callers need a null check. Select() without a filter returns
            // every row in table order, which is the EntId, RoleId order set by GetList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count <1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        #endregion 数据实体列表

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by skipping keys. A negative start is raised to 0, and start 0 becomes a plain
            // "top limit" query. Any other start excludes the keys of the first start rows under
            // the same EntId, RoleId order, then takes limit rows from what is left.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Worked case: start = 20 and limit = 10 build "select top 10 ... where
                // [EntityPrivilegeId] not in (select [EntityPrivilegeId] from (select top 20
                // [EntityPrivilegeId] from ... order by EntId,RoleId) as T) and (where) order by
                // EntId,RoleId". That returns rows 21 to 30 in that order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
                strSql.Append("  where [EntityPrivilegeId] not in ");
                strSql.Append(" (select [EntityPrivilegeId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntityPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a where clause, the inner top start is taken from the derived table
                    // paged_source_table. The skipped keys are therefore the first start rows that
                    // also match, and the same clause is repeated on the outer query below.
                    strSql.Append(" (select * from [Ixmefen_EntityPrivilegeRoleView] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [Ixmefen_EntityPrivilegeRoleView] ");
                // The inner sort is written out literally. It must stay the same as OrderByStr,
                // which ends the outer query; otherwise the skipped keys would not be the rows
                // that come before the page.
                strSql.Append("  order by  EntId,RoleId ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer filter is added with and, in parentheses, after the not in test.
                    // An or inside strWhere therefore cannot widen the not in condition.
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
        /// 获取分页数据列表
        /// </summary>
        /// <param name="start">初始位置</param>
        /// <param name="limit">记录条数</param>
        /// <param name="strWhere">SQL查询条件</param>
        /// <param name="strSort">SQL排序条件"[ID] desc"</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Both strings go through RemoveUnSafeOfSql. A sort that does not already start with
            // "order by" (checked case-insensitively after trimming) gets the prefix, so "[RoleId]
            // desc" becomes "order by [RoleId] desc". An empty sort stays empty, and no order
            // clause is written anywhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                strSort = "order by " + strSort;
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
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
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
                // Uses the same skip-by-key paging as the four-argument Query, but with the
                // caller's sort. For example, start = 40, limit = 20 and sort "[RoleId]" exclude
                // the first 40 matching keys under "order by [RoleId]" and return the next 20. The
                // inner select reads the view directly with the where clause instead of through a
                // derived table.
                strSql.Append("  where [EntityPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntityPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_EntityPrivilegeRoleView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_EntityPrivilegeRoleView] ");
                // The sort closes the subquery and is repeated at the end of the outer query. The
                // skipped set and the page line up because both use this same strSort string.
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
        /// 获取分页，按EntityPrivilegeId倒序、分页数据列表
        /// </summary>
        /// <param name="start">初始位置</param>
        /// <param name="limit">记录条数</param>
        /// <param name="strWhere">SQL查询条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集(DataSet)</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // The order is fixed to descending key in both the page and the skipped set. For
            // example, start = 10 and limit = 5 skip the ten highest matching EntityPrivilegeId
            // values and return the next five, highest first.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [EntityPrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
                strSql.Append("  where [EntityPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntityPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_EntityPrivilegeRoleView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_EntityPrivilegeRoleView] ");
                // This inner order must match the outer "order by [EntityPrivilegeId] desc" below.
                // Otherwise the excluded keys would not be the ones ranked before the page.
                strSql.Append(" order by  [EntityPrivilegeId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntityPrivilegeId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #region 存储过程方法
        /// <summary>
        /// 调用存储过程检索表数据
        /// </summary>
        /// <param name="tableTitle">表的抬头名</param>
        /// <param name="pageSize">一页的记录数</param>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageCount">返回的总页数</param>
        /// <param name="recCount">返回的总记录数</param>
        /// <param name="sqlCondition">过滤条件</param>
        /// <param name="sqlOrderby">排序条件</param>
        /// <param name="myConnectionString">数据库连接字符串</param>
        /// <returns>数据集</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and the order go through RemoveUnSafeOfSql, but tableTitle does not.
            // The paging itself happens inside DbHelperSQL.Query_page, including the page and
            // record counts written back through the ref arguments, using KeyField, the fixed
            // column list and TableName.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion 存储过程方法
        /// <summary>
        /// 返回一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <param name="myConnectionString">数据库连接</param>
        /// <returns>一条记录(DataRow)</returns>
        public static DataRow GetDataRow(int entityPrivilegeId, string myConnectionString)
        {
            // A keyed select whose first row comes from DbHelperSQL.Query_FirstRow. What is
            // returned when no row matches is decided inside that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = entityPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 返回一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <param name="myConnectionString">数据库连接</param>
        /// <returns>DataSet(select * from [Ixmefen_EntityPrivilegeRoleView] where EntityPrivilegeId=@EntityPrivilegeId)</returns>
        public static DataSet GetDataSet(int entityPrivilegeId, string myConnectionString)
        {
            // The same keyed select as GetDataRow, but the whole DataSet from DbHelperSQL.Query is
            // returned, for callers that bind tables rather than rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = entityPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 返回一个Reader
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <param name="myConnectionString">数据库连接</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader(int entityPrivilegeId, string myConnectionString)
        {
            // Returns the SqlDataReader from DbHelperSQL.ExecuteReader for a single key. The
            // reader is handed to the caller, who should dispose it after reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = entityPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 返回一个Reader
        /// </summary>
        /// <param name="strWhere">条件判断式</param>
        /// <param name="myConnectionString">数据库连接</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The where text goes through RemoveUnSafeOfSql and is concatenated into the query. If
            // it is blank after trimming, every row is read. No order clause is added, so row
            // order is up to the database.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中 EntId列 值为 entId 的查询
		/// </summary>
         /// <returns>SqlDataReader</returns>
		public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
            // The EntId filter uses a bound parameter of SqlDbType.Int declared without a size.
            // The value never becomes part of the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中EntId列 的 DataRow[] List
        /// </summary>
        /// <param name="entId">EntId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Passes "[EntId]=@EntId" as the where text of the parameterised GetList, so the rows
            // come sorted by EntId and RoleId. Null is returned when the DataSet is null or has no
            // table; otherwise the array may be empty.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中EntId列 值为 entId 的查询 的 DataSet
        /// </summary>
        /// <param name="entId">EntId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            // The same parameterised GetList call as GetDataRowS_byEntId, but the DataSet is
            // returned without being turned into a row array.
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        // ---------------------------------------------------------------------------
       /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中EntId列 值为 entId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <param name="entId">EntId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // The array from GetDataRowS_byEntId goes straight to ConvertObjToEntityList, which
            // reads its Length. This therefore depends on that call returning an array rather than
            // null.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中EntId列 值为 entId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{
            // Deletes every row with the given EntId in one statement, with the value bound as a
            // parameter. The bool comes from ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        ///  使用事务DELETE Ixmefen_EntityPrivilegeRoleView表中EntId列 值为 entId 的语句获取CommandInfo实例
        /// </summary>
        /// <param name="entId">EntId列的值</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // The transaction form of DeleteAll_byEntId. Like the other delete builders it is
            // tagged WhenHaveContine and is run by whoever executes the CommandInfo list.
            string strDeleteSQL = "delete  From [Ixmefen_EntityPrivilegeRoleView]  where [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
			};
            parameters[0].Value = entId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中 RoleId列 值为 roleId 的查询
		/// </summary>
         /// <returns>SqlDataReader</returns>
		public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
		{
            // Same shape as GetReader_byEntId, filtering on RoleId with a bound Int parameter. The
            // returned reader belongs to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [RoleId]=@RoleId");
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中RoleId列 的 DataRow[] List
        /// </summary>
        /// <param name="roleId">RoleId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            // Reuses the parameterised GetList with "[RoleId]=@RoleId". It returns null when there
            // is no DataSet or no table, otherwise the rows sorted by EntId and RoleId.
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的查询 的 DataSet
        /// </summary>
        /// <param name="roleId">RoleId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            // The RoleId version of GetDataSet_byEntId, returning the DataSet from the
            // parameterised GetList.
            return GetList("[RoleId]=@RoleId", myConnectionString, parameters);
        }

        // ---------------------------------------------------------------------------
       /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <param name="roleId">RoleId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byRoleId(int roleId, string myConnectionString)
        {
            // Turns the RoleId rows into models. Like the EntId version, it needs
            // GetDataRowS_byRoleId to return an array.
            DataRow[] drs = GetDataRowS_byRoleId(roleId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
		{
            // Deletes all rows for one RoleId in a single parameterised statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [RoleId]=@RoleId ");
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        ///  使用事务DELETE Ixmefen_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的语句获取CommandInfo实例
        /// </summary>
        /// <param name="roleId">RoleId列的值</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
        {
            // The transaction form of DeleteAll_byRoleId, tagged WhenHaveContine like the other
            // delete commands.
            string strDeleteSQL = "delete  From [Ixmefen_EntityPrivilegeRoleView]  where [RoleId]=@RoleId ";

            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)
			};
            parameters[0].Value = roleId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中 MenuId列 值为 menuId 的查询
		/// </summary>
         /// <returns>SqlDataReader</returns>
		public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
		{
            // The MenuId version of the single-column reader, binding menuId as an Int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 的 DataRow[] List
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            // Filters on MenuId through the parameterised GetList. Null comes back only for a
            // missing DataSet or table.
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的查询 的 DataSet
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            // Returns the DataSet for one MenuId, sorted by EntId and RoleId through OrderByStr.
            return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
        }

        // ---------------------------------------------------------------------------
       /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            // Turns the MenuId rows into models, with the same need for a non-null array.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
		{
            // Deletes every row for one MenuId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        ///  使用事务DELETE Ixmefen_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的语句获取CommandInfo实例
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            // The transaction form of DeleteAll_byMenuId.
            string strDeleteSQL = "delete  From [Ixmefen_EntityPrivilegeRoleView]  where [MenuId]=@MenuId ";

            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)
			};
            parameters[0].Value = menuId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中 MenuId 列 值为 menuId, EntId 列 值为 entId 的查询
		/// </summary>
        /// <returns>SqlDataReader</returns>
		public static SqlDataReader GetReader_byMenuId(int menuId, int entId, string myConnectionString)
		{
            // The two conditions are joined with and; menuId and entId are bound as parameters 0
            // and 1, in the order they appear in the array. This method shares its name with the
            // one-argument GetReader_byMenuId and is told apart by its extra entId argument.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeRoleView] ");
            strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 、EntId列 的 DataRow[] List
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="entId">EntId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            // Both values are bound, and the combined where text goes through the parameterised
            // GetList, so the results are still sorted by EntId and RoleId.
            DataSet ds = GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的查询 的 DataSet
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="entId">EntId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byMenuId(int menuId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            // The two-column DataSet version. Its where text is the same string used by
            // GetDataRowS_byMenuId, which keeps the two results in step.
            return GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
        }

        // ---------------------------------------------------------------------------
       /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="entId">EntId列的值</param>
        /// <param name="myConnectionString">连接串</param>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // Turns the rows matching both MenuId and EntId into models, and needs a non-null
            // array from GetDataRowS_byMenuId.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public static bool DeleteAll_byMenuId(int menuId, int entId, string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeRoleView] ");
            // Deletes only rows that match both values. A row with the same MenuId and another
            // EntId is kept.
            strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 
		}

        // ---------------------------------------------------------------------------
        /// <summary>
        ///  使用事务DELETE Ixmefen_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的语句获取CommandInfo实例
        /// </summary>
        /// <param name="menuId">MenuId列的值</param>
        /// <param name="entId">EntId列的值</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId, int entId)
        {
            // The transaction form of the two-column delete, with both values bound and the
            // WhenHaveContine flag.
            string strDeleteSQL = "delete  From [Ixmefen_EntityPrivilegeRoleView]  where [MenuId]=@MenuId and [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)
			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion  ExtensionMethod

        #region 实例属性方法

        /// <summary>
        /// 获取当前类实例属性数据表中最大Id
        /// </summary>
        /// <returns>Id值</returns>
        public int GetMaxId()
        {
            // Each instance method from here on forwards to the static overload of the same name
            // with this object's ConnectionString. An instance built with the default constructor
            // therefore uses DbHelperSQL's default connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取当前类实例属性数据表满足条件记录条数
        /// </summary>
        /// <param name="strWhere">检索条件</param>
        /// <returns>记录条数</returns>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体类Model对像</param>
        /// <returns>新增结果，失败返回-1</returns>
        public int Add(Model_EntityPrivilegeRoleView model)
        {
            // Returns -1 when RoleName is null or the insert yields no value, the same as the
            // static Add.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">实体类Model对像</param>
        /// <returns>成功返回true，否则返回False</returns>
        public bool Update(Model_EntityPrivilegeRoleView model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">Columns注释{EntityPrivilegeId}</param>
        /// <returns>成功返回true，否则返回False</returns>
        public bool Delete(int entityPrivilegeId)
        {
            return Delete(entityPrivilegeId, ConnectionString);
        }

        /// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中 EntityPrivilegeId 列 值为 strEntityPrivilegeIds (逗号分割)的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
        public bool DeleteS(string strEntityPrivilegeIds)
        {
            // The ids are separated by commas. Blank pieces are skipped, and a piece that is not a
            // number throws part way through.
            return DeleteS(strEntityPrivilegeIds, ConnectionString);
        }

        /// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
        public bool DeleteAll()
        {
            // Removes every row through this instance's connection.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns></returns>
        public Model_EntityPrivilegeRoleView GetModel(int entityPrivilegeId)
        {
            // The field is handed on to the static GetModel, which passes it to DbHelperSQL.Query
            // even when it is empty.
            return GetModel(entityPrivilegeId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>数据集(DataSet)</returns>
        public DataSet GetList(string strWhere)
        {
            // Results are sorted by OrderByStr, as in the static two-argument GetList.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strFields">需要返回的字段</param>
        /// <param name="strWhere">strWherem条件</param>
        /// <param name="strOrderBy">排序条件</param>
        /// <returns>数据集(DataSet)</returns>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        /// <param name="n">前几行</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns>数据集(DataSet)</returns>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>数据集(DataSet)</returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in EntId, RoleId order; start values of 0 or less return the first page.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获取分页，按EntityPrivilegeId倒序、分页数据列表
        /// </summary>
        /// <param name="start">初始位置</param>
        /// <param name="limit">记录条数</param>
        /// <param name="strWhere">SQL查询条件</param>
        /// <returns>数据集(DataSet)</returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 返回一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns>一条记录(DataRow)</returns>
        public DataRow GetDataRow(int entityPrivilegeId)
        {
            return GetDataRow(entityPrivilegeId, ConnectionString);
        }
        /// <summary>
        /// 返回一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns>DataSet(select * from [Ixmefen_EntityPrivilegeRoleView] where EntityPrivilegeId=@EntityPrivilegeId)</returns>
        public DataSet GetDataSet(int entityPrivilegeId)
        {
            return GetDataSet(entityPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 返回一个Reader
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader(int entityPrivilegeId)
        {
            return GetReader(entityPrivilegeId, ConnectionString);
        }
        /// <summary>
        /// 返回一个Reader
        /// </summary>
        /// <param name="strWhere">条件判断式</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        // ---------------------------------------------------------------------------
        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中 EntId 列 值为 entId 的查询
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中EntId列 的 DataRow[] List
        /// </summary>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
			return GetDataRowS_byEntId(entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中EntId列 值为 entId 的查询 的 DataSet
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中EntId列 值为 entId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byEntId(int entId)
        {
			return GetModelList_byEntId(entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中EntId列 值为 entId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public bool DeleteAll_byEntId(int entId)
		{
			return DeleteAll_byEntId(entId, ConnectionString);
		}

        // ---------------------------------------------------------------------------
        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中 RoleId 列 值为 roleId 的查询
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byRoleId(int roleId)
        {
            return GetReader_byRoleId(roleId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中RoleId列 的 DataRow[] List
        /// </summary>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byRoleId(int roleId)
        {
			return GetDataRowS_byRoleId(roleId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的查询 的 DataSet
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byRoleId(int roleId)
        {
            return GetDataSet_byRoleId(roleId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byRoleId(int roleId)
        {
			return GetModelList_byRoleId(roleId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中RoleId列 值为 roleId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public bool DeleteAll_byRoleId(int roleId)
		{
			return DeleteAll_byRoleId(roleId, ConnectionString);
		}

        // ---------------------------------------------------------------------------
        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中 MenuId 列 值为 menuId 的查询
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byMenuId(int menuId)
        {
            return GetReader_byMenuId(menuId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 的 DataRow[] List
        /// </summary>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
			return GetDataRowS_byMenuId(menuId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的查询 的 DataSet
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byMenuId(int menuId)
        {
			return GetModelList_byMenuId(menuId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public bool DeleteAll_byMenuId(int menuId)
		{
			return DeleteAll_byMenuId(menuId, ConnectionString);
		}

        // ---------------------------------------------------------------------------
        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中 MenuId 列 值为 menuId, EntId 列 值为 entId 的查询
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byMenuId(int menuId, int entId)
        {
            return GetReader_byMenuId(menuId, entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
		/// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 、EntId列 的 DataRow[] List
        /// </summary>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byMenuId(int menuId, int entId)
        {
			return GetDataRowS_byMenuId(menuId, entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的查询 的 DataSet
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byMenuId(int menuId, int entId)
        {
            return GetDataSet_byMenuId(menuId, entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
        /// <summary>
        /// 获取Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的查询 的 List(Model_EntityPrivilegeRoleView)
        /// </summary>
        /// <returns>List(Model_EntityPrivilegeRoleView)</returns>
        public Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetModelList_byMenuId(int menuId, int entId)
        {
			return GetModelList_byMenuId(menuId, entId, ConnectionString);
        }

        // ---------------------------------------------------------------------------
		/// <summary>
		/// 批量删除Dcx_EntityPrivilegeRoleView表中MenuId列 值为 menuId、EntId列 值为 entId 的数据
		/// </summary>
        /// <returns>成功返回true，否则返回false</returns>
		public bool DeleteAll_byMenuId(int menuId, int entId)
		{
			return DeleteAll_byMenuId(menuId, entId, ConnectionString);
		}

        // ---------------------------------------------------------------------------
        #endregion 实例属性方法

        #region 数据缓存

        /// <summary>
        /// 从数据库表中获取一个对象实体,并加入缓存(根据主键HashTable Cache)
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns></returns>
        public static Model_EntityPrivilegeRoleView GetIxmefen_EntityPrivilegeRoleViewModel(int entityPrivilegeId)
        {
			// Looks the key up in the cached table, not the database. ConvertToObj turns a key
			// with no matching row into null.
			return ConvertToObj(Get_Ixmefen_EntityPrivilegeRoleView_byKeyField(entityPrivilegeId));
        }

        /// <summary>
        /// 从数据库中获取整个数据表,并加入缓存(HashTable Cache)
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_EntityPrivilegeRoleView()
        {
            // The key "/Ixmefen_EntityPrivilegeRoleView" is shared by every cache reader in this
            // region. On a miss the whole view is loaded in OrderByStr order, stored with the
            // third argument 3600 * 12 = 43200, and returned. The load always uses DbHelperSQL's
            // default connection, never a caller's connection string.
            DataTable dt = Caches.GetCache("/Ixmefen_EntityPrivilegeRoleView");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   FROM [Ixmefen_EntityPrivilegeRoleView] " + OrderByStr);
                Caches.AddIntoCache("/Ixmefen_EntityPrivilegeRoleView", ds.Tables[0], 3600 * 12);
                dt = ds.Tables[0];
            }
            // Nothing in this class removes or reloads that entry. Add, Update and the deletes
            // therefore do not change what the cached readers return for as long as Caches keeps
            // serving the stored table.
            return dt;
        }
        /// <summary>
        /// 根据HashTable Cache 主关键字 获取数据缓存
        /// </summary>
        /// <param name="entityPrivilegeId">EntityPrivilegeId表的EntityPrivilegeId列的值</param>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_EntityPrivilegeRoleView_byKeyField(int entityPrivilegeId)
        {
            // Repeats the load-on-miss steps of GetAll_Ixmefen_EntityPrivilegeRoleView under the
            // same key, so either method can be the first to fill the cache.
            DataTable dt = Caches.GetCache("/Ixmefen_EntityPrivilegeRoleView");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[RoleName],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign]   FROM [Ixmefen_EntityPrivilegeRoleView] " + OrderByStr);
                Caches.AddIntoCache("/Ixmefen_EntityPrivilegeRoleView", ds.Tables[0], 3600 * 12);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // This filter is a DataTable.Select expression, not SQL. For id 42 it is
            // "EntityPrivilegeId='42' ", and the first matching row is returned, or null when
            // there is none.
            DataRow[] drs = dt.Select("EntityPrivilegeId='" + entityPrivilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0]; else return null;
        }
        /// <summary>
        /// 根据检索条件获取数据缓存
        /// </summary>
        /// <param name="strWhere">检索条件 </param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere(string strWhere)
        {
            // The where text is evaluated in memory against the cached table, so it must be a
            // DataTable.Select expression rather than SQL. An empty expression returns every
            // cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeRoleView();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据检索条件,从缓存中获取满足条件的所有数据实体
        /// </summary>
        /// <param name="strWhere">检索条件 </param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetAllModel_ByWhere(string strWhere)
        {
            // RemoveUnSafeOfSql is applied here and again inside
            // Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere before the in-memory filter runs.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 按EntId列的查询条件,从缓存中获取满足条件的所有数据实体
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeRoleView_byEntId(int entId)
        {
            // Builds the expression from the number, so entId 7 gives "[EntId]=7", and filters the
            // cached table.
            return Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere("[EntId]=" + entId.ToString());
        }
        /// <summary>
        /// Converts the cached rows for one EntId into models. ConvertObjToEntityList reads the
        /// array's Length, so this relies on the cached table being present.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeRoleView_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Returns a new table rather than rows of the cached one. Clone copies the columns without
        /// data and ImportRow copies each matching row, so changes to the result leave the cached
        /// table untouched.
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeRoleView();
            DataTable newdt = dt.Clone();
            DataRow[] drs = dt.Select("[EntId]=" + entId.ToString());
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        /// <summary>
        /// 按RoleId列的查询条件,从缓存中获取满足条件的所有数据实体
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeRoleView_byRoleId(int roleId)
        {
            // For roleId 4 the expression is "[RoleId]=4", evaluated against the cached table.
            return Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere("[RoleId]=" + roleId.ToString());
        }
        /// <summary>
        /// Models for one RoleId, taken from the cache rather than the database.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetAllModel_ByRoleId(int roleId)
        {
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeRoleView_byRoleId(roleId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// A detached copy of the cached rows for one RoleId, built with Clone and ImportRow as in
        /// GetDataTable_ByEntId.
        /// </summary>
        public static DataTable GetDataTable_ByRoleId(int roleId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeRoleView();
            DataTable newdt = dt.Clone();
            DataRow[] drs = dt.Select("[RoleId]=" + roleId.ToString());
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        /// <summary>
        /// 按MenuId列的查询条件,从缓存中获取满足条件的所有 数据实体
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeRoleView_byMenuId(int menuId)
        {
            // For menuId 12 the expression is "[MenuId]=12", evaluated in memory.
            return Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere("[MenuId]=" + menuId.ToString());
        }
        /// <summary>
        /// Models for one MenuId, read from the cached table.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetAllModel_ByMenuId(int menuId)
        {
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeRoleView_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// A detached copy of the cached rows for one MenuId.
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeRoleView();
            DataTable newdt = dt.Clone();
            DataRow[] drs = dt.Select("[MenuId]=" + menuId.ToString());
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        /// <summary>
        /// 按MenuId列、EntId列的查询条件,从缓存中获取满足条件的所有 数据实体
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeRoleView_byMenuId(int menuId, int entId)
        {
            // Both conditions go into one expression: menuId 3 and entId 7 give "[MenuId]=3 and
            // [EntId]=7".
            return Get_Ixmefen_EntityPrivilegeRoleView_BystrWhere("[MenuId]=" + menuId.ToString() + " and [EntId]=" + entId.ToString());
        }
        /// <summary>
        /// Models for one MenuId and EntId pair, from the cache.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model_EntityPrivilegeRoleView> GetAllModel_ByMenuId(int menuId, int entId)
        {
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeRoleView_byMenuId(menuId, entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// A detached copy holding only the cached rows that match both MenuId and EntId, filled
        /// row by row with ImportRow.
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId, int entId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeRoleView();
            DataTable newdt = dt.Clone();
            DataRow[] drs = dt.Select("[MenuId]=" + menuId.ToString() + " and [EntId]=" + entId.ToString());
            foreach (DataRow dr in drs)
                newdt.ImportRow(dr);
            return newdt;
        }
        #endregion 数据缓存
	}
}
