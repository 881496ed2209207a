/*
 * Provides static data access for the Ixmefen_MenuAppArea table: each query or command method
 * builds a SQL string, either fixed text with SqlParameter values or caller-supplied condition and
 * order text passed through GalroliaHelper.RemoveUnSafeOfSql and appended, and hands it to
 * DbHelperSQL. Most methods choose the DbHelperSQL overload that takes an explicit connection
 * string when one is non-empty, and the default overload otherwise. Results come back as a
 * DataSet, a DataRow, a SqlDataReader, or as model objects mapped by ConvertToObj and
 * ConvertObjToEntityList. GetSqlParameter and the two SQL-text builders are shared by the direct
 * Add/Update calls and by the methods that wrap statements in CommandInfo objects for callers to
 * run. Instance methods forward to the static ones with the instance's ConnectionString, and a
 * cached copy of the whole table backs the lookups at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{ 
    /// <summary>
    /// 数据访问类:Ixmefen_MenuAppArea
    /// </summary>
    public partial class Ixmefen_MenuAppArea
    {
        #region 增删改查
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A null or empty connection string selects DbHelperSQL's default-connection overload.
            // The same test recurs in most methods below, so an instance built with the
            // parameterless constructor, whose ConnectionString is empty, always ends up on the
            // default connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: every matching row is loaded with all thirteen
            // columns, and the row count of the first result table is returned. For example, a
            // condition matching 3 rows loads those 3 rows and returns 3.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select ");
            cmdText.Append("  [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            cmdText.Append(" from [Ixmefen_MenuAppArea]");
            // strWhere is a bare condition without the WHERE keyword, such as [MenuId]=5. It goes
            // through GalroliaHelper.RemoveUnSafeOfSql and is then appended verbatim, so it must
            // be valid T-SQL against this table's columns.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Only a non-blank condition adds a WHERE clause; a blank one counts every row in the
            // table.
            if (strWhere.Trim() != "")
            {
                cmdText.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(cmdText.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(cmdText.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int menuModuleId, string myConnectionString)
        {
            // Checks for a primary key with a parameterised count(1) statement. The key travels as
            // an Int parameter, so no caller text is appended to the SQL. The count result is
            // interpreted by DbHelperSQL.Exists.
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append("select count(1) from [Ixmefen_MenuAppArea]");
            cmdText.Append(" where [MenuModuleId]=@MenuModuleId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)
};
            parameters[0].Value = menuModuleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(cmdText.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(cmdText.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Existence test on an arbitrary column. The column name and the value go through
            // separate GalroliaHelper routines, one for names and one for values. isInt and
            // TableName are forwarded unchanged to DbHelperSQL.Exists, which builds the statement.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection string. It always uses the one returned by
            // ConnectString.GetConnectionString_ByWebConfig, so a per-call or per-instance
            // connection string has no effect on it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion
        #region 转换与序列化
        /// <summary>
        /// 转换数据DataRow
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuAppArea ConvertToObj(DataRow dr)
        {
            // Maps one row to a model by column name, so the row must contain all thirteen
            // columns; a missing column makes the DataRow indexer throw. Each value is read
            // through ToString().Trim(). Every column except AreaUrl then goes through
            // TypeConverter.StrToInt, so a DBNull value reaches the converter as an empty string.
            Ixmefen.Model.Ixmefen_MenuAppArea model = new Ixmefen.Model.Ixmefen_MenuAppArea();
            // A null row yields null rather than an empty model. GetIxmefen_MenuAppAreaModel
            // relies on this when the cached lookup finds no matching key.
            if (dr != null)
            {
                model.MenuModuleId = Ixmefen.Common.TypeConverter.StrToInt(dr["MenuModuleId"].ToString().Trim());
                model.SystemId = Ixmefen.Common.TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                model.MenuId = Ixmefen.Common.TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.TemplateId = Ixmefen.Common.TypeConverter.StrToInt(dr["TemplateId"].ToString().Trim());
                model.ModuleTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["ModuleTypeId"].ToString().Trim());
                model.ModuleId = Ixmefen.Common.TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                model.GroupId = Ixmefen.Common.TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.AreaId = Ixmefen.Common.TypeConverter.StrToInt(dr["AreaId"].ToString().Trim());
                // ShowMode is written as a tinyint (see GetSqlParameter) but read back through its
                // string form. For example, a stored 2 becomes "2" and then the int 2.
                model.ShowMode = Ixmefen.Common.TypeConverter.StrToInt(dr["ShowMode"].ToString().Trim());
                // AreaUrl is the only text column and is kept as a string. It is trimmed, so any
                // leading or trailing spaces stored in the database are lost on read.
                model.AreaUrl = dr["AreaUrl"].ToString().Trim();
                model.TaskId = Ixmefen.Common.TypeConverter.StrToInt(dr["TaskId"].ToString().Trim());
                model.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转换数据为实体类集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Converts each row in array order through ConvertToObj, so the list has exactly
            // drs.Length entries in the same order; an empty array gives an empty list. drs is
            // read without a null check, so the array must not be null. It is taken by ref but
            // never reassigned here.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea>();
            Ixmefen.Model.Ixmefen_MenuAppArea entity = new Ixmefen.Model.Ixmefen_MenuAppArea();
            for (int i = 0; i < drs.Length; i++)
            {
                entity = ConvertToObj(drs[i]);
                entityList.Add(entity);
            }
            return entityList;
        }
        /// <summary>
        /// 获得数据参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MenuAppArea model)
        {
            // Builds the full thirteen-parameter set shared by the insert and update statements.
            // The array order, 0 = MenuModuleId through 12 = AccountId, must match the indexed
            // value assignments below. The default insert text does not reference @MenuModuleId,
            // and the extra parameter is simply carried along.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@TemplateId", SqlDbType.Int,4),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@GroupId", SqlDbType.Int,4),
					new SqlParameter("@AreaId", SqlDbType.Int,4),
					new SqlParameter("@ShowMode", SqlDbType.TinyInt,1),
					new SqlParameter("@AreaUrl", SqlDbType.VarChar,150),
					new SqlParameter("@TaskId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};

            parameters[0].Value = model.MenuModuleId;
            // A key below 1 marks a new row, and the key parameter becomes InputOutput. For
            // example, a model with MenuModuleId 0 is sent as an in/out parameter, while one with
            // 42 stays plain input. The default insert text does not set it; Add takes the new id
            // from the statement's final select instead.
            if (model.MenuModuleId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;

            parameters[1].Value = model.SystemId;
            parameters[2].Value = model.MenuId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.TemplateId;
            parameters[5].Value = model.ModuleTypeId;
            parameters[6].Value = model.ModuleId;
            parameters[7].Value = model.GroupId;
            parameters[8].Value = model.AreaId;
            // ShowMode goes through a TinyInt parameter, so the database accepts only values from
            // 0 to 255.
            parameters[9].Value = model.ShowMode;
            // AreaUrl is bound as VarChar with a size of 150, a non-Unicode string parameter.
            parameters[10].Value = model.AreaUrl;
            parameters[11].Value = model.TaskId;
            parameters[12].Value = model.AccountId;

            return parameters;
        }

        public static StringBuilder GetSqlString_Insert( string strSQL)
        {
            // A caller-supplied statement must use the same @-names as GetSqlParameter, because
            // the parameter set is built separately from the text and does not adapt to it.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_MenuAppArea ( 
 [SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] 
) values (
 @SystemId,@MenuId,@EntId,@TemplateId,@ModuleTypeId,@ModuleId,@GroupId,@AreaId,@ShowMode,@AreaUrl,@TaskId,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_MenuAppArea set [SystemId]=@SystemId,[MenuId]=@MenuId,[EntId]=@EntId,[TemplateId]=@TemplateId,[ModuleTypeId]=@ModuleTypeId,
[ModuleId]=@ModuleId,[GroupId]=@GroupId,[AreaId]=@AreaId,[ShowMode]=@ShowMode,[AreaUrl]=@AreaUrl,
[TaskId]=@TaskId,[AccountId]=@AccountId
 where [MenuModuleId]=@MenuModuleId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps a single insert in a one-element list. Unlike the update and delete builders, it
        /// uses the two-argument CommandInfo constructor, with no EffentNextType.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MenuAppArea modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MenuAppArea modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // ExcuteEffectRows is attached here, the same setting every update and delete
            // CommandInfo in this class uses.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlList;
        }

        /// <summary>
        /// Prepares a SqlCommand for this table's thirteen parameters; CommandText is not set here,
        /// so the caller supplies the statement. Adding must come before setting, because the
        /// setter indexes Parameters[0] to [12] by position and would throw on an empty collection.
        /// Always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MenuAppArea model)
        {
            //添加参数
            GetSqlCommand_AddParameters(ref cmd, ref model);
            //添加参数的值
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 添加参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuAppArea model)
        {
            // A null command is replaced by a new SqlCommand, and the ref parameter hands it back
            // to the caller. Existing parameters are cleared first, so repeated calls on the same
            // command do not pile up duplicates.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@MenuModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TemplateId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AreaId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ShowMode", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@AreaUrl", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@TaskId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));

            return true;
        }
        /// <summary>
        /// 添加参数的值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuAppArea model)
        {
            // Positions here must mirror GetSqlCommand_AddParameters exactly. cmd is dereferenced
            // without a null check, so the parameters must have been added first. Any reordering
            // on one side would bind values to the wrong names.
            cmd.Parameters[0].Value = model.MenuModuleId;
            cmd.Parameters[1].Value = model.SystemId;
            cmd.Parameters[2].Value = model.MenuId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.TemplateId;
            cmd.Parameters[5].Value = model.ModuleTypeId;
            cmd.Parameters[6].Value = model.ModuleId;
            cmd.Parameters[7].Value = model.GroupId;
            cmd.Parameters[8].Value = model.AreaId;
            cmd.Parameters[9].Value = model.ShowMode;
            cmd.Parameters[10].Value = model.AreaUrl;
            cmd.Parameters[11].Value = model.TaskId;
            cmd.Parameters[12].Value = model.AccountId;

            return true;
        }
        #endregion

        #region 从数据库取值

        /// <summary>
        /// Returns a one-element list holding the same delete command that GetCommandInfo_Delete
        /// builds.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int menuModuleId)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(menuModuleId));
            return cmdList;
        }
        /// <summary>
        /// Builds the same insert command as GetSqlCmdList_Insert, returned on its own instead of
        /// inside a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MenuAppArea modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MenuAppArea modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// Builds a parameterised delete by key, flagged ExcuteEffectRows. Nothing runs here; the
        /// statement executes only when a caller runs the returned CommandInfo.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int menuModuleId)
        {
            string strDel = "delete  From [Ixmefen_MenuAppArea]  where [MenuModuleId]=@MenuModuleId ";
            SqlParameter[] parameters = {
					 new SqlParameter("@MenuModuleId", SqlDbType.Int,4)};
            parameters[0].Value = menuModuleId;
            return new CommandInfo(strDel, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #region 数据库操作

        public static int Add(Ixmefen.Model.Ixmefen_MenuAppArea model, string strAddSQL, string myConnectionString)
        {
            StringBuilder strSQL = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), parameters);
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
        /// Uses the default insert text.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MenuAppArea model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuAppArea model, string strUpdateSQL, string myConnectionString)
        {
            // Returns DbHelperSQL.ExecuteNonQuery's boolean directly. The default statement
            // matches on MenuModuleId, so a model whose key is not in the table changes no rows.
            StringBuilder strSQL = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// Uses the default update text.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuAppArea model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int menuModuleId, string myConnectionString)
        {
            // Deletes one row by key with a parameterised statement; the boolean comes straight
            // from ExecuteNonQuery.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete ");
            strSQL.Append(" From [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuModuleId]=@MenuModuleId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)			};
            parameters[0].Value = menuModuleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strMenuModuleIds, string myConnectionString)
        {
            // The input is a comma-separated list of keys. For example, "3, 7,,12" skips the blank
            // piece and issues deletes for 3, 7 and 12, in that order. When Utils.StrIsNullOrEmpty
            // reports the input empty, the method returns false and nothing is executed.
            if (Utils.StrIsNullOrEmpty(strMenuModuleIds))
                return false;
            string[] values = strMenuModuleIds.Split(',');
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete ");
            strSQL.Append(" From [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuModuleId]=@MenuModuleId ");
            // One parameter object is reused for every key, with its Value overwritten before each
            // statement. Each key is deleted by its own ExecuteNonQuery call, and the individual
            // results are not checked.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)			};
            foreach (string value in values)
            {
                if (value.Trim() == "")
                    continue;
                // Int32.Parse throws on a piece that is not a number, such as "a", or one outside
                // int range. Keys earlier in the list have already been deleted by then.
                parameters[0].Value = Int32.Parse(value.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
            }
            // true only means the loop finished, not that any row was actually deleted.
            return true;
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no WHERE clause, so every row in the table is removed.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete ");
            strSQL.Append(" From [Ixmefen_MenuAppArea] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuAppArea GetModel(int menuModuleId, string myConnectionString)
        {
            // top 1 together with reading Rows[0] makes the key lookup return at most one model.
            // This method always calls the three-argument DbHelperSQL.Query with
            // myConnectionString as given, without the empty-string fallback the other methods
            // apply.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  top 1  ");
            strSQL.Append("  [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append("  from [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuModuleId]=@MenuModuleId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)			};
            parameters[0].Value = menuModuleId;
            Ixmefen.Model.Ixmefen_MenuAppArea model = new Ixmefen.Model.Ixmefen_MenuAppArea();
            DataSet ds = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no tables, or a table with no rows all give null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dtRow = ds.Tables[0].Rows[0];
                model = ConvertToObj(dtRow);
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
            // Returns all thirteen columns, filtered by the optional raw condition. There is no
            // ORDER BY, so the row order is left to the server.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as above, but with caller parameters, so the condition can use
            // placeholders such as @MenuId. The byMenuId and byEntId helpers build on this
            // overload with fixed conditions and their own parameters.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSQL.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The select list, condition and order are all raw text. strFields is the column list,
            // for example "[MenuId],[AreaUrl]", and it is required because it follows select
            // directly. strOrderBy omits the ORDER BY keyword, for example "[MenuModuleId] desc".
            StringBuilder strSQL = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSQL.Append("select " + strFields);
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSQL.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is formatted straight into the TOP clause; for example, n = 10 gives "select top
            // 10". No ORDER BY is added, so which n rows come back is up to the server.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select top " + n.ToString() + " ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        /// <summary>
        /// 获得数据实体表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when nothing matches, so callers must check for
            // null. Otherwise every row is mapped through ConvertObjToEntityList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, in the table's
            // row order.
            System.Data.DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        #region 获取分页DataSet
        /// <summary>
        /// 获取分页DataSet
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging by key seek. start is the number of matching rows to skip and limit is the
            // page size. The first page is simply top limit in OrderByStr order. Later pages
            // return rows whose key is greater than the largest key among the first start matches,
            // taken in ascending key order. For example, start 20 with limit 10 returns the ten
            // keys that follow the 20th match.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative offset is clamped to 0 and takes the first-page branch.
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" ");
                strSql.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_MenuAppArea] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // OrderByStr sorts by MenuModuleId ascending, the same key the later-page branch
                // seeks on, so consecutive pages line up.
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" ");
                strSql.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_MenuAppArea] ");
                strSql.Append(" where  [MenuModuleId]> ");
                strSql.Append(" (select max ([MenuModuleId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuModuleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a condition, the inner top-start subquery runs over the filtered rows,
                    // wrapped as paged_table. The skipped rows are therefore counted among
                    // matching rows only.
                    strSql.Append(" (select * from [Ixmefen_MenuAppArea] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [Ixmefen_MenuAppArea] ");
                strSql.Append(" order by [MenuModuleId] asc) as T ");
                strSql.Append(" ) ");
                
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query applies the condition again, so rows after the seek key must
                    // also match. For example, with [MenuId]=5 and start 20, the page begins after
                    // the 20th MenuId-5 key.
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
        /// 获取分页DataSet
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Paging by exclusion. Later pages use NOT IN to drop the first start keys, found with
            // the same condition and strSort, and then take the next limit rows in strSort order.
            // strSort must be a complete clause, ORDER BY keyword included, for example "order by
            // [AreaId] desc", because it is appended as is both inside the subquery and at the
            // end. A blank strSort leaves both unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" ");
                strSql.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_MenuAppArea] ");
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
                strSql.Append(" ");
                strSql.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_MenuAppArea] ");
                strSql.Append(" where  [MenuModuleId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuModuleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" [Ixmefen_MenuAppArea] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuAppArea] ");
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
        /// 获取分页DataSet
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same NOT IN scheme as the sorted overload, with the order fixed to
            // MenuModuleId descending, so the first page holds the highest keys. For example,
            // start 10 with limit 10 excludes the ten highest matching keys and returns the next
            // ten.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" ");
                strSql.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_MenuAppArea] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + " order by  [MenuModuleId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(" ");
                strSql.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
                strSql.Append(" FROM [Ixmefen_MenuAppArea] ");
                strSql.Append(" where  [MenuModuleId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuModuleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" [Ixmefen_MenuAppArea] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuAppArea] ");
                strSql.Append(" " + " order by  [MenuModuleId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MenuModuleId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得高性能的分页数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the order text go through GalroliaHelper.RemoveUnSafeOfSql.
            // tableTitle, the fixed column list, KeyField and TableName are passed straight to
            // DbHelperSQL.Query_page. The page size, index, page count and record count are passed
            // by ref, so any values the helper assigns reach the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion
        /// <summary>
        /// 获得一行数据
        /// </summary>
        public static DataRow GetDataRow(int menuModuleId, string myConnectionString)
        {
            // Hands the keyed select, which has no top clause, to DbHelperSQL.Query_FirstRow and
            // returns that helper's result.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuModuleId]=@MenuModuleId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)			};
            parameters[0].Value = menuModuleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表(包括表的所有字段名称)
        /// </summary>
        public static DataSet GetDataSet(int menuModuleId, string myConnectionString)
        {
            // Runs the same keyed select as GetDataRow, but returns the whole DataSet rather than
            // a single row.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuModuleId]=@MenuModuleId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)			};
            parameters[0].Value = menuModuleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader(int menuModuleId, string myConnectionString)
        {
            // Returns the SqlDataReader from DbHelperSQL.ExecuteReader for one key. The caller
            // must close or dispose the reader once it has been read.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuModuleId]=@MenuModuleId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuModuleId", SqlDbType.Int,4)			};
            parameters[0].Value = menuModuleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// Returns a reader over every row matching the raw condition; a blank condition reads the
        /// whole table.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString());
        }

        #region 得到一个对象实体 和 通过IDataReader填充对象；
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
        {
            // Filters on MenuId rather than the key, so any number of rows can come back,
            // including none.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            // Uses the parameterised GetList overload with the fixed condition [MenuId]=@MenuId.
            // It returns null only when no DataSet or table comes back, and an empty array when
            // the table has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表(自定义数据库连接)
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            // Passes the same MenuId condition and parameter to GetList, but returns the DataSet
            // itself instead of its rows.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            // When no rows match, the result is an empty list. GetModelList, by contrast, returns
            // null when nothing matches.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {
            // Removes every row for the menu in a single statement, however many rows that is.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete ");
            strSQL.Append(" From [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        #endregion
        /// <summary>
        /// Builds the same MenuId delete as a CommandInfo for the caller to run, flagged
        /// ExcuteEffectRows.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            string strDel = "delete  From [Ixmefen_MenuAppArea]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					 new SqlParameter("@MenuId", SqlDbType.Int)};
            parameters[0].Value = menuId;
            return new CommandInfo(strDel, parameters, EffentNextType.ExcuteEffectRows);
        }
        #region 得到一个对象实体 和 通过IDataReader填充对象；
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // Narrows the MenuId filter with EntId; both values are bound as Int parameters.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuId]=@MenuId and [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // Same shape as the single-MenuId version: null only when no table comes back, and an
            // empty array when no rows match.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            DataSet ds = GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表(自定义数据库连接)
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            return GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // When no rows match the MenuId and EntId pair, the result is an empty list.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // Removes every row matching both MenuId and EntId in one statement.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete ");
            strSQL.Append(" From [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [MenuId]=@MenuId and [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        #endregion
        /// <summary>
        /// Builds the MenuId and EntId delete as a CommandInfo flagged ExcuteEffectRows; nothing
        /// runs until the caller executes it.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId, int entId)
        {
            string strDel = "delete  From [Ixmefen_MenuAppArea]  where [MenuId]=@MenuId and [EntId]=@EntId ";
            SqlParameter[] parameters = {
					 new SqlParameter("@MenuId", SqlDbType.Int),
					 new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = menuId;
            parameters[1].Value = entId;
            return new CommandInfo(strDel, parameters, EffentNextType.ExcuteEffectRows);
        }
        #region 得到一个对象实体 和 通过IDataReader填充对象；
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int menuId, int templateId, string myConnectionString)
        {
            // Matches on the three columns EntId, MenuId and TemplateId together. The parameter
            // array follows the placeholder order, but SqlClient binds parameters by name.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(" [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId] ");
            strSQL.Append(" FROM [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [EntId]=@EntId and [MenuId]=@MenuId and [TemplateId]=@TemplateId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@TemplateId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = menuId;
            parameters[2].Value = templateId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int menuId, int templateId, string myConnectionString)
        {
            // Uses the three-column condition through the parameterised GetList. It returns null
            // only when no table comes back, and an empty array when no rows match.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@TemplateId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = menuId;
            parameters[2].Value = templateId;
            DataSet ds = GetList("[EntId]=@EntId and [MenuId]=@MenuId and [TemplateId]=@TemplateId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据列表(自定义数据库连接)
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int menuId, int templateId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@TemplateId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = menuId;
            parameters[2].Value = templateId;
            return GetList("[EntId]=@EntId and [MenuId]=@MenuId and [TemplateId]=@TemplateId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList_byEntId(int entId, int menuId, int templateId, string myConnectionString)
        {
            // When no rows match, the result is an empty list.
            DataRow[] drs = GetDataRowS_byEntId(entId, menuId, templateId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int menuId, int templateId, string myConnectionString)
        {
            // Removes every row matching all three columns in one statement.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete ");
            strSQL.Append(" From [Ixmefen_MenuAppArea] ");
            strSQL.Append(" where [EntId]=@EntId and [MenuId]=@MenuId and [TemplateId]=@TemplateId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@TemplateId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = menuId;
            parameters[2].Value = templateId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        #endregion
        /// <summary>
        /// Builds the three-column delete as a CommandInfo flagged ExcuteEffectRows, for the caller
        /// to execute.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int menuId, int templateId)
        {
            string strDel = "delete  From [Ixmefen_MenuAppArea]  where [EntId]=@EntId and [MenuId]=@MenuId and [TemplateId]=@TemplateId ";
            SqlParameter[] parameters = {
					 new SqlParameter("@EntId", SqlDbType.Int),
					 new SqlParameter("@MenuId", SqlDbType.Int),
					 new SqlParameter("@TemplateId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = menuId;
            parameters[2].Value = templateId;
            return new CommandInfo(strDel, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 增删改查
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on pass this object's ConnectionString to the static
            // versions. When it is empty, as after the parameterless constructor, those versions
            // fall back to DbHelperSQL's default connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere,ConnectionString);
        }
        #endregion


        #region 增删改查
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_MenuAppArea model)
        {
            // Returns the new key from the default insert, or -1 when no scalar comes back.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_MenuAppArea model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int menuModuleId)
        {
            return Delete(menuModuleId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strMenuModuleIds)
        {
            // Expects the same comma-separated key format as the static DeleteS, for example
            // "3,7,12".
            return DeleteS(strMenuModuleIds, ConnectionString);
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
        public Ixmefen.Model.Ixmefen_MenuAppArea GetModel(int menuModuleId)
        {
            // Goes through the static GetModel, which passes ConnectionString to DbHelperSQL.Query
            // even when it is empty.
            return GetModel(menuModuleId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere,ConnectionString);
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
        #region 获取分页DataSet
        /// <summary>
        /// 获取分页DataSet
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // start is the number of rows to skip and limit the page size, with ascending key
            // order.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获取分页DataSet
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // The descending-key counterpart of Query, in which the first page holds the highest
            // keys.
            return Query_desc( start,  limit,  strWhere, ConnectionString);
        }
        #endregion
        /// <summary>
        /// 获得一行数据
        /// </summary>
        public DataRow GetDataRow(int menuModuleId)
        {
            return GetDataRow(menuModuleId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表(包括表的所有字段名称)
        /// </summary>
        public DataSet GetDataSet(int menuModuleId)
        {
            return GetDataSet(menuModuleId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReader(int menuModuleId)
        {
            // As with the static version, the caller must close the returned reader.
            return GetReader(menuModuleId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #region 得到一个对象实体 和 通过IDataReader填充对象；
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId)
        {
            return GetReader_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
            return GetDataRowS_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表(包括表的所有字段名称)
        /// </summary>
        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体数组列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList_byMenuId(int menuId)
        {
            return GetModelList_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId)
        {
            return DeleteAll_byMenuId(menuId, ConnectionString);
        }
        #endregion
        #region 得到一个对象实体 和 通过IDataReader填充对象；
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId, int entId)
        {
            return GetReader_byMenuId(menuId, entId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId, int entId)
        {
            return GetDataRowS_byMenuId(menuId, entId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表(包括表的所有字段名称)
        /// </summary>
        public DataSet GetDataSet_byMenuId(int menuId, int entId)
        {
            return GetDataSet_byMenuId(menuId, entId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体数组列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList_byMenuId(int menuId, int entId)
        {
            return GetModelList_byMenuId(menuId, entId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId, int entId)
        {
            return DeleteAll_byMenuId(menuId, entId, ConnectionString);
        }
        #endregion
        #region 得到一个对象实体 和 通过IDataReader填充对象；
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int menuId, int templateId)
        {
            return GetReader_byEntId(entId, menuId, templateId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int menuId, int templateId)
        {
            return GetDataRowS_byEntId(entId, menuId, templateId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表(包括表的所有字段名称)
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId, int menuId, int templateId)
        {
            return GetDataSet_byEntId(entId, menuId, templateId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体数组列表
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetModelList_byEntId(int entId, int menuId, int templateId)
        {
            return GetModelList_byEntId(entId, menuId, templateId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int menuId, int templateId)
        {
            return DeleteAll_byEntId(entId, menuId, templateId, ConnectionString);
        }
        #endregion
        #endregion

        #region 自定义方法 AutoCreateSqlMethod_Add = false;
        #region 得到一个对象实体 和 通过IDataReader填充对象；
        #region 从缓存中获取

        /// <summary>
        /// 得到一个对象实体(key=MenuModuleId)【利用缓存】
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuAppArea GetIxmefen_MenuAppAreaModel(int menuModuleId)
        {
            // Looks up a key in the cached table. A key not in the cache gives null, because
            // ConvertToObj maps a null row to null.
            return Ixmefen_MenuAppArea.ConvertToObj(Get_Ixmefen_MenuAppArea_byKeyField(menuModuleId));
        }
        /// <summary>
        /// (利用缓存)
        /// </summary>
        public static DataTable GetAll_Ixmefen_MenuAppArea()
        {
            // Loads the whole table once through the default connection and stores the DataTable
            // under the "/Ixmefen_MenuAppArea" cache key, with a lifetime argument of 3600 * 12 =
            // 43200. The connection strings passed elsewhere play no part in cached lookups. None
            // of the write methods here remove or refresh this cache entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MenuAppArea");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId]   FROM [Ixmefen_MenuAppArea] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MenuAppArea", ds.Tables[0], 3600 * 12);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 得到一个对象实体（缓存）
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_MenuAppArea_byKeyField(int menuModuleId)
        {
            // Repeats the cache fill of GetAll_Ixmefen_MenuAppArea inline, with the same key and
            // lifetime, so either method can populate the entry for the other.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MenuAppArea");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [MenuModuleId],[SystemId],[MenuId],[EntId],[TemplateId],[ModuleTypeId],[ModuleId],[GroupId],[AreaId],[ShowMode],[AreaUrl],[TaskId],[AccountId]   FROM [Ixmefen_MenuAppArea] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MenuAppArea", ds.Tables[0], 3600 * 12);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // Filters the cached rows in memory with a DataTable expression that compares
            // MenuModuleId with a quoted literal, for example "MenuModuleId='42' ". Only the first
            // matching row is returned, and null when none match.
            DataRow[] drs = dt.Select("MenuModuleId='" + menuModuleId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
        /// <summary>
        /// 得到一个对象实体（缓存）
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuAppArea_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select filter expression evaluated in memory over the
            // cached table, not T-SQL, for example "[MenuId]=5 and [EntId]=2". An empty filter
            // returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_MenuAppArea();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 得到多个对象实体，返回List<Model>（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetAllModel_ByWhere(string strWhere)
        {
            // The filter goes through GalroliaHelper.RemoveUnSafeOfSql here, and once more inside
            // Get_Ixmefen_MenuAppArea_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_MenuAppArea_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// (利用缓存)
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuAppArea_byMenuId(int menuId)
        {
            // Builds the in-memory filter from the int; for example, menuId 5 gives "[MenuId]=5".
            return Get_Ixmefen_MenuAppArea_BystrWhere("[MenuId]=" + menuId);
        }
        /// <summary>
        /// 得到多个对象实体，返回List<Model>（关联外键）（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetAllModel_ByMenuId(int menuId)
        {
            DataRow[] drs = Get_Ixmefen_MenuAppArea_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            DataTable dt = Ixmefen_MenuAppArea.GetAll_Ixmefen_MenuAppArea();
            // Clone copies the cached table's schema without its rows, and ImportRow copies each
            // match into it. Callers can therefore change the returned table without altering the
            // cached one.
            DataTable dt2 = dt.Clone();
            foreach (DataRow dr in dt.Select("[MenuId]=" + menuId)) dt2.ImportRow(dr);
            return dt2;
        }

        /// <summary>
        /// (利用缓存)
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuAppArea_byMenuId(int menuId, int entId)
        {
            // Combines both ints into one filter; for example, menuId 5 and entId 2 give
            // "[MenuId]=5 and [EntId]=2".
            return Get_Ixmefen_MenuAppArea_BystrWhere("[MenuId]=" + menuId+" and [EntId]=" + entId);
        }
        /// <summary>
        /// 得到多个对象实体，返回List<Model>（关联外键）（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetAllModel_ByMenuId(int menuId, int entId)
        {
            DataRow[] drs = Get_Ixmefen_MenuAppArea_byMenuId(menuId, entId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByMenuId(int menuId, int entId)
        {
            DataTable dt = Ixmefen_MenuAppArea.GetAll_Ixmefen_MenuAppArea();
            // Builds a detached copy of the cached rows matching both MenuId and EntId.
            DataTable dt2 = dt.Clone();
            foreach (DataRow dr in dt.Select("[MenuId]=" + menuId + " and [EntId]=" + entId)) dt2.ImportRow(dr);
            return dt2;
        }
        /// <summary>
        /// (利用缓存)
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuAppArea_byEntId(int entId, int menuId, int templateId)
        {
            // Builds a three-column filter; for example, entId 2, menuId 5 and templateId 7 give
            // "[EntId]=2 and [MenuId]=5 and [TemplateId]=7".
            return Get_Ixmefen_MenuAppArea_BystrWhere("[EntId]=" + entId + " and [MenuId]=" + menuId + " and [TemplateId]=" + templateId);
        }
        /// <summary>
        /// 得到多个对象实体，返回List<Model>（关联外键）（缓存）
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> GetAllModel_ByEntId(int entId, int menuId, int templateId)
        {
            DataRow[] drs = Get_Ixmefen_MenuAppArea_byEntId(entId, menuId, templateId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByEntId(int entId, int menuId, int templateId)
        {
            DataTable dt = Ixmefen_MenuAppArea.GetAll_Ixmefen_MenuAppArea();
            // Builds a detached copy of the cached rows matching all three columns.
            DataTable dt2 = dt.Clone();
            foreach (DataRow dr in dt.Select("[EntId]=" + entId + " and [MenuId]=" + menuId + " and [TemplateId]=" + templateId)) dt2.ImportRow(dr);
            return dt2;
        }
        #endregion
        #endregion
        #endregion

    } 
}
