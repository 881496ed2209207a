/*
 * Reads and writes rows of the Ixmefen_Analysis_Field table and maps them to and from
 * Model.Ixmefen_Analysis_Field. Nearly every operation is a static method that takes a connection
 * string and falls back to DbHelperSQL's default connection when that string is null or empty.
 * Each has an instance wrapper that passes the object's ConnectionString. Writes use
 * GetSqlParameter, which fills eight parameters in a fixed order shared by the insert and update
 * texts, or are packaged as CommandInfo objects for a later batch run. Reads return DataSets,
 * DataRows, readers or model lists, with ConvertToObj turning rows into models. A second group
 * works on a full copy of the table held in Caches under the key "/" plus the table name, and
 * loads it from the database on a miss.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Cache;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;

#endregion

namespace Ixmefen.DAL
{
    /// <summary>
    ///     数据访问类-Ixmefen_Analysis_Field
    /// </summary>
    public class Ixmefen_Analysis_Field
    {
        /// <summary>
        /// Connection string used by every instance wrapper. Left empty, the static methods choose
        /// the DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Appended directly after the table name or a where clause, so it starts with spaces.
        /// Ordering by AnalysisId and then the key Id gives a fixed row order, which the skip-based
        /// paging in Query needs so that its inner and outer selects agree.
        /// </summary>
        public const string OrderByStr = "  order by  AnalysisId asc,Id asc ";
        /// <summary>
        /// Key column name handed to DbHelperSQL.GetMaxId and DbHelperSQL.Query_page.
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_Analysis_Field";
        /// <summary>
        /// With no argument, ConnectionString is empty, so instance calls run against DbHelperSQL's
        /// default connection.
        /// </summary>
        public Ixmefen_Analysis_Field()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Every instance method forwards this string to its static twin. An empty or null value
        /// there selects the default connection.
        /// </summary>
        public Ixmefen_Analysis_Field(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #region 	ExistsFunciton 、GetMaxId

        #region GetMaxId
        /// <summary>
        /// 得到最大值Id
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Both a null and an empty string take the default-connection branch; any other text
            // is used as the connection. This same test recurs in most methods below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// Instance form that uses the object's ConnectionString.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        #endregion

        #region GetCount 记录数
        /// <summary>
        /// Counts matching rows by loading them all and counting the DataSet rows in memory, rather
        /// than asking the server for a count. So the cost grows with the number of matches.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]  from [Ixmefen_Analysis_Field]");
            // The caller's where text goes through GalroliaHelper.RemoveUnSafeOfSql and is then
            // concatenated into the SQL. A blank result leaves the query unfiltered, so the count
            // covers the whole table.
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

            // Reads Tables[0] with no null or table-count check, unlike GetModel, which checks
            // both.
            return ds.Tables[0].Rows.Count;
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        #endregion

        #region 是否 存在
        /// <summary>
        /// 是否 存在
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            var strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Analysis_Field]");
            strSql.Append(" where [Id]=@Id ");
            // Size 4 matches an int column. The value is bound as a parameter rather than
            // concatenated.
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="isInt"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and its value pass through separate helpers before
            // DbHelperSQL.Exists builds the comparison. isInt tells that helper whether the value
            // is numeric or text.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 根据条件是否存在
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // This overload takes no connection string. It reads the connection from
            // ConnectString.GetConnectionString_ByWebConfig instead of the DbHelperSQL default
            // used elsewhere.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion 

        #endregion

        #region ConvertObj

        /// <summary>
        /// 将SQL中查询到的DataRow转换为Model中的实体对象
        /// </summary>
        /// <param name="dr">行</param>
        /// <returns></returns>
        public static Model.Ixmefen_Analysis_Field ConvertToObj(DataRow dr)
        {
            // A fresh model is created first. It is discarded when the row is null, because the
            // method then returns null rather than an empty model.
            var model = new Model.Ixmefen_Analysis_Field();
            if (dr != null)
            {
                // Numbers and the bit flag go through ToString and Trim and then TypeConverter, so
                // DBNull or text becomes whatever StrToInt and StrToBool yield for that input.
                // Text columns are trimmed, so padding stored in the database does not reach the
                // model.
                model.Id = TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                model.AnalysisId = TypeConverter.StrToInt(dr["AnalysisId"].ToString().Trim());
                model.AnalysisNo = dr["AnalysisNo"].ToString().Trim();
                model.AnalysisName = dr["AnalysisName"].ToString().Trim();
                model.FieldName = dr["FieldName"].ToString().Trim();
                model.StatisType = dr["StatisType"].ToString().Trim();
                model.IsOrderField = TypeConverter.StrToBool(dr["IsOrderField"].ToString().Trim());
                model.OrderType = dr["OrderType"].ToString().Trim();
                return model;
            }
            // A null row gives a null model. Callers such as GetIxmefen_Analysis_FieldModel pass
            // that through when no cached row has the id.
            return null;
        }

        /// <summary>
        /// 将SQL中查询到的DataRows转换为Model中的实体对象
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The list keeps the row order, so results keep the order of the query, such as
            // AnalysisId then Id.
            var returnList = new Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field>();
            Model.Ixmefen_Analysis_Field model = null;
            // drs is dereferenced without a null check. Callers that can receive a null row array
            // pass it straight in, and Length is then read on null.
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                returnList.Add(model);
            }
            return returnList;
        }

        #endregion

        #region GetSqlCommand

        /// <summary>
        /// 获取SqlParameter
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_Analysis_Field model)
        {
            // The eight parameters are created in the column order used by ConvertToObj and
            // GetSqlCommand_AddParameters. The insert text uses all but @Id and the update text
            // uses all eight, with @Id in its where clause.
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4),                    new SqlParameter("@AnalysisId", SqlDbType.Int, 4),                    new SqlParameter("@AnalysisNo", SqlDbType.VarChar, 100),                    new SqlParameter("@AnalysisName", SqlDbType.VarChar, 100),                    new SqlParameter("@FieldName", SqlDbType.VarChar, 100),                    new SqlParameter("@StatisType", SqlDbType.VarChar, 100),                    new SqlParameter("@IsOrderField", SqlDbType.Bit, 1),                    new SqlParameter("@OrderType", SqlDbType.VarChar, 100)                };

            // For a model with Id 0, the value is 0 and the direction becomes InputOutput. For Id
            // 15, the parameter stays Input and the update matches the row with Id 15.
            parameters[0].Value = model.Id;
            if (model.Id < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;

            parameters[1].Value = model.AnalysisId;
            parameters[2].Value = model.AnalysisNo;
            parameters[3].Value = model.AnalysisName;
            parameters[4].Value = model.FieldName;
            parameters[5].Value = model.StatisType;
            parameters[6].Value = model.IsOrderField;
            parameters[7].Value = model.OrderType;
            return parameters;
        }

        /// <summary>
        /// 获取插入的SQLString
        /// </summary>
        /// <param name="strSQL">如果为空，自动获得SQL语句，不为空表示自定义</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller-supplied text replaces the default and must use the same @-names, because
            // GetSqlParameter always supplies all eight. Whitespace-only text counts as empty.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL =
                    @"
 Insert into Ixmefen_Analysis_Field ( 
 [AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType] 
) values (
 @AnalysisId,@AnalysisNo,@AnalysisName,@FieldName,@StatisType,@IsOrderField,@OrderType 
) 
 ;select @@IdENTITY ";
            // The default text ends with select @@IDENTITY. Add reads that value back through
            // GetSingle as the new row's Id.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取更新的SQL String
        /// </summary>
        /// <param name="strSQL">如果为空，自动获得SQL语句，不为空表示自定义</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text updates every column except Id and locates the row by @Id. A model
            // whose Id matches no row updates nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL =
                    @"update Ixmefen_Analysis_Field set [AnalysisId]=@AnalysisId,[AnalysisNo]=@AnalysisNo,[AnalysisName]=@AnalysisName,[FieldName]=@FieldName,[StatisType]=@StatisType,
[IsOrderField]=@IsOrderField,[OrderType]=@OrderType
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取SQL执行列表(插入)
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_Analysis_Field modelObj, string strInsertSQL)
        {
            // The list holds a single command. It is returned as a list so it can be merged with
            // other CommandInfo lists into one batch.
            var sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取SQL执行列表(更新)
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_Analysis_Field modelObj, string strUpdateSQL)
        {
            var sqlCmdList = new List<CommandInfo>();
            // ExcuteEffectRows is attached to the update command, while the insert command in
            // GetSqlCmdList_Insert gets no such flag. The batch runner in DbHelperSQL reads this
            // flag.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                                           EffentNextType.ExcuteEffectRows));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_Analysis_Field model)
        {
            // Order matters here. AddParameters clears the collection and adds the eight
            // parameters, then SetParameters writes values by position into that same collection.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 获取命令AddParameters
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_Analysis_Field model)
        {
            // Because cmd is passed by ref, a null command is replaced with a new SqlCommand, and
            // the caller's variable then points to it.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first means a command reused across models keeps exactly eight parameters
            // and does not accumulate duplicates.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AnalysisId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AnalysisNo", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@AnalysisName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@StatisType", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@IsOrderField", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@OrderType", SqlDbType.VarChar, 100));
            return true;
        }

        /// <summary>
        /// 获取命令SetParameters
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_Analysis_Field model)
        {
            // Values are set by index 0 to 7, so this needs the parameter order made by
            // GetSqlCommand_AddParameters. A command built any other way gets values in the wrong
            // slots or an index exception.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.AnalysisId;
            cmd.Parameters[2].Value = model.AnalysisNo;
            cmd.Parameters[3].Value = model.AnalysisName;
            cmd.Parameters[4].Value = model.FieldName;
            cmd.Parameters[5].Value = model.StatisType;
            cmd.Parameters[6].Value = model.IsOrderField;
            cmd.Parameters[7].Value = model.OrderType;
            return true;
        }

        #endregion

        #region GetSqlCmdList By MyDefine

        /// <summary>
        /// 获取执行列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps the single delete command from GetCommandInfo_Delete in a list, for the same
            // batch use as the insert and update lists.
            var sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(id));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取插入的对象
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_Analysis_Field modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, returned as one CommandInfo for
            // callers that assemble their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获取更新的对象
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_Analysis_Field modelObj, string strUpdateSQL)
        {
            // Carries the ExcuteEffectRows flag, just as the list form in GetSqlCmdList_Update
            // does.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                                   EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 获取删除的对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes one row by key. If no row has the id, the command affects zero rows.
            string delinfo = @"delete  From [Ixmefen_Analysis_Field]  where [Id]=@Id ";
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;

            // Delete commands carry ExcuteEffectRows, as update commands do.
            return new CommandInfo(delinfo, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region GetSqlHelper:ExecuteNonQuery And ExecuteScalar

        #region Add
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.Ixmefen_Analysis_Field model, string strAddSQL, string myConnectionString)
        {
            // A null strAddSQL makes GetSqlString_Insert supply the default insert with its
            // trailing select @@IDENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null scalar becomes -1, so callers can tell "no id returned" from a real key,
            // since the key values this class checks for existing rows start at 1.
            if (obj == null)
            {
                return -1;
            }
            // Convert.ToInt32 turns the identity value, as returned by GetSingle, into an int. For
            // example, an insert that creates row 42 returns 42.
            return Convert.ToInt32(obj);
        }
        public static int Add(Model.Ixmefen_Analysis_Field model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        public int Add(Model.Ixmefen_Analysis_Field model)
        {
            return Add(model, ConnectionString);
        }
        #endregion

        #region Update

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.Ixmefen_Analysis_Field model, string strUpdateSQL, string myConnectionString)
        {
            // The bool result comes straight from DbHelperSQL.ExecuteNonQuery. How it turns the
            // affected-row count into true or false is decided inside that helper.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }
        public static bool Update(Model.Ixmefen_Analysis_Field model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        public bool Update(Model.Ixmefen_Analysis_Field model)
        {
            return Update(model, ConnectionString);
        }

        #endregion

        #region Delete

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {
            // Deletes by the key parameter. The result comes from DbHelperSQL.ExecuteNonQuery, as
            // in Update.
            var strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int,4)
                };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // An empty or null id list returns false without touching the database.
            if (Utils.StrIsNullOrEmpty(strIds)) return false;

            // The list is comma-separated, for example "3, ,7". The blank middle entry is skipped,
            // and the rows with Id 3 and Id 7 are deleted by two separate statements.
            string[] ids = strIds.Split(',');
            var strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array is reused for every statement, with only its value changed per
            // id.
            SqlParameter[] parameters =
                {
                        new SqlParameter("@Id", SqlDbType.Int,4)
                };
            foreach (string id in ids)
            {
                // Blank entries, such as those left by a trailing comma, are skipped rather than
                // parsed.
                if (id.Trim() == "")
                    continue;
                // int.Parse throws on a non-numeric entry. Deletes already run for earlier entries
                // stay in effect, because each id runs as its own statement.
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop finishes. The results of the individual ExecuteNonQuery
            // calls are not collected.
            return true;
        }
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, ConnectionString);
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // Deletes every row of the table, with no where clause.
            var strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Field] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        #endregion

        #region GetModel

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_Analysis_Field GetModel(int id, string myConnectionString)
        {

            // top 1 limits the read to a single row, although the key already matches at most one.
            var strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   from [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters =
            {
                new SqlParameter("@Id", SqlDbType.Int, 4)
            };
            parameters[0].Value = id;

            // This model is replaced by ConvertToObj below, or dropped when no row is found.
            var model = new Model.Ixmefen_Analysis_Field();
            // myConnectionString is passed as given, with no fallback to the default connection.
            // The instance wrapper's empty ConnectionString therefore reaches DbHelperSQL.Query
            // unchanged.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a missing table, or zero rows all give a null model.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            }
            return null;
        }
        public Model.Ixmefen_Analysis_Field GetModel(int id)
        {
            return GetModel(id, ConnectionString);
        }

        #endregion

        #region GetList

        /// <summary>
        /// 列出数据集
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column in OrderByStr order. The where text is cleaned and appended
            // only when it is not null or empty.
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so the fixed ordering is appended to each list
            // query.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 列出数据集
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but cmdParms are bound. This lets a where text
            // like "[AnalysisId]=@AnalysisId" take its value from a parameter instead of being
            // concatenated.
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Unlike the overload without parameters, this uses DbHelperSQL.Query with a
            // connection argument, not Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 列出数据集
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The column list comes from the caller. Passing "[Id],[FieldName]" returns a DataSet
            // with just those two columns.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            var strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is given without the keyword, because " Order by " is added here. Passing
            // "Id desc" yields "Order by Id desc".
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
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 列出前几行的数据集
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            var strSql = new StringBuilder();
            // n is written directly into the text. With n = 5 the query starts "select top 5". No
            // order by is appended, so which rows come back is up to the server.
            strSql.Append("select top " + n.ToString() +
                          "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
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
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 列出数据集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // A missing result or zero rows returns null, not an empty list. Callers must check
            // for null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter returns every row of the table as an array, in table order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging is by position: start is the number of rows to skip and limit is the page
            // size. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            var strSql = new StringBuilder();
            // For the first page, a plain top-limit query in OrderByStr order is enough.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(
                    "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(
                    "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
                // For later pages, rows whose Id is among the first start Ids (in the same order
                // and filter) are excluded, and the top limit of the rest are taken. With start 20
                // and limit 10, this returns the 21st to 30th matching rows.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                // When a filter is given, the inner select applies it in a derived table, so the
                // skipped Ids are the first start matching rows and not the first start rows of
                // the whole table.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from [Ixmefen_Analysis_Field] where " + strWhere +
                                  ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Analysis_Field] ");
                // OrderByStr is placed inside the derived table T so that top start picks the same
                // leading rows that the outer query orders by.
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                // The filter is applied again to the outer query, so rows outside the filter
                // cannot fill the page.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 按排序字段进行分页
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as given after a space, so it must carry its own keyword, for
            // example "order by Id desc". It is used both in the skip subquery and the outer
            // query, so that both see the same order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            var strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(
                    "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // On the first page strWhere.Trim() is called directly, so a null where text, or a
                // null returned from the cleanup helper, throws here rather than meaning "no
                // filter".
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(
                    "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
                strSql.Append("  where [Id] not in ");
                // Same skip-by-Id scheme as Query, but the filter is applied directly in the
                // subquery, without a derived table.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Analysis_Field] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Analysis_Field] ");
                // The sort text closes the not-in subquery. An empty strSort leaves the inner top
                // start without an order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer sort repeats strSort, so the page follows the same ordering as the
                // skipped rows.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表，主键降序排列
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging as Query, but ordered by Id descending, so page 0 holds the highest Ids.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            var strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(
                    "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The fixed order by [Id] desc replaces OrderByStr, so AnalysisId plays no part in
                // the order here.
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append(
                    "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
                strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
                strSql.Append("  where [Id] not in ");
                // Skips the first start Ids in descending order. With start 10 and limit 10 on Ids
                // 1 to 100 with no filter, the page holds Ids 90 down to 81.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Analysis_Field] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Analysis_Field] ");
                // The subquery must sort the same way as the outer query. Otherwise the excluded
                // Ids would not be the rows already shown on earlier pages.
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
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页表中的数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount,
                                         ref int recCount, string sqlCondition, string sqlOrderby,
                                         string myConnectionString)
        {
            // Only the condition and the order text are cleaned here. Page sizes, counts, key
            // field, column list and table name go to DbHelperSQL.Query_page.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // pageSize, pageIndex, pageCount and recCount are passed by reference, so any values
            // the helper assigns reach the caller. tableTitle is forwarded unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                                          " [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType] ", TableName,
                                          sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion

        #region GetSqlDataReader

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Looks up by key and returns the first row through DbHelperSQL.Query_FirstRow,
            // without turning it into a model.
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");

            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;
            // Which value comes back when no row matches is decided by Query_FirstRow.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same key lookup as GetDataRow, but the whole DataSet is returned, so the caller
            // checks the tables and rows.
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 根据主键Id得到一个DataReader实体
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Returns a SqlDataReader over the matching row. The caller reads it and is
            // responsible for closing it.
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;

            // The reader comes from DbHelperSQL.ExecuteReader. Its connection lifetime is tied to
            // how that helper builds the reader.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }

        /// <summary>
        /// 返回 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Cleans the where text first. A blank result returns every row, and no order by is
            // added, so row order is up to the server.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            // Trim is called on the cleaned text without a null check, so the text must not be
            // null here.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #endregion



        /// <summary>
        /// 得到一个对象实体  按外键AnalysisId
        /// </summary>
        public static SqlDataReader GetReader_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Reader over all rows of one analysis, selected by the AnalysisId column, with the id
            // bound as a parameter.
            var strSql = new StringBuilder();
            strSql.Append(
                "select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   ");
            strSql.Append(" FROM [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [AnalysisId]=@AnalysisId");
            SqlParameter[] parameters =
                {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
				};
            parameters[0].Value = analysisId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public SqlDataReader GetReader_byAnalysisId(int analysisId)
        {
            return GetReader_byAnalysisId(analysisId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体  按外键AnalysisId
        /// </summary>
        public static DataRow[] GetDataRowS_byAnalysisId(int analysisId, string myConnectionString)
        {
            // The parameter carries no explicit size, because SqlDbType.Int has a fixed width.
            SqlParameter[] parameters =
                {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
				};
            parameters[0].Value = analysisId;
            // Uses the GetList overload that binds parameters. The literal where text refers to
            // @AnalysisId, which is filled from the array above, and rows come back in OrderByStr
            // order.
            DataSet ds = GetList("[AnalysisId]=@AnalysisId", myConnectionString, parameters);
            DataRow[] drs = null;
            // The array stays null if the query returned nothing. If the table exists but has no
            // rows, the array is empty.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            // Callers get either null or an array of rows in AnalysisId, Id order.
            return drs;
        }
        public DataRow[] GetDataRowS_byAnalysisId(int analysisId)
        {
            return GetDataRowS_byAnalysisId(analysisId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体  按外键AnalysisId
        /// </summary>
        public static DataSet GetDataSet_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Same parameterized filter as GetDataRowS_byAnalysisId, returning the DataSet as is.
            SqlParameter[] parameters =
                {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
				};
            parameters[0].Value = analysisId;
            return GetList("[AnalysisId]=@AnalysisId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byAnalysisId(int analysisId)
        {
            return GetDataSet_byAnalysisId(analysisId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体  按外键AnalysisId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field> GetModelList_byAnalysisId(int analysisId, string myConnectionString)
        {
            // A null array from GetDataRowS_byAnalysisId reaches ConvertObjToEntityList, which
            // reads its Length. An analysis with no fields but a returned table gives an empty
            // list.
            DataRow[] drs = GetDataRowS_byAnalysisId(analysisId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field> GetModelList_byAnalysisId(int analysisId)
        {
            return GetModelList_byAnalysisId(analysisId, ConnectionString);
        }


        /// <summary>
        /// 删除一条数据  按外键AnalysisId
        /// </summary>
        public static bool DeleteAll_byAnalysisId(int analysisId, string myConnectionString)
        {
            // Removes every field row of one analysis in one statement. The result comes from
            // DbHelperSQL.ExecuteNonQuery.
            var strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Field] ");
            strSql.Append(" where [AnalysisId]=@AnalysisId ");
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            parameters[0].Value = analysisId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public bool DeleteAll_byAnalysisId(int analysisId)
        {
            return DeleteAll_byAnalysisId(analysisId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据  按外键AnalysisId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byAnalysisId(int analysisId)
        {
            // Batch form of DeleteAll_byAnalysisId. It carries ExcuteEffectRows, like the other
            // delete and update CommandInfo objects.
            string delinfo = @"delete  From [Ixmefen_Analysis_Field]  where [AnalysisId]=@AnalysisId ";
            SqlParameter[] parameters = {
					new SqlParameter("@AnalysisId", SqlDbType.Int)
			};
            parameters[0].Value = analysisId;

            return new CommandInfo(delinfo, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region    扩展函数

        #region GetCacheData
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_Analysis_Field GetIxmefen_Analysis_FieldModel(int id)
        {
            // Looks the id up in the cached table rather than the database. A missing id yields a
            // null row, and then a null model.
            return ConvertToObj(Get_Ixmefen_Analysis_Field_byKeyField(id));
        }

        /// <summary>
        /// 返回 DataTable 所有缓存数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_Analysis_Field()
        {
            // This key is shared with Get_Ixmefen_Analysis_Field_byKeyField, so either method
            // fills the cache for both.
            var cacheKey = "/" + TableName;
            // A cache hit returns the stored table without a query. Database changes made after
            // loading show up only once the entry expires or is replaced.
            DataTable dt = Caches.GetCache(cacheKey);
            if (dt == null)
            {
                //返回查询DataSet
                DataSet ds =
                    DbHelperSQL.Query(
                        "SELECT  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   FROM [Ixmefen_Analysis_Field]   order by  AnalysisId asc,Id asc ");

                //写入缓存===12小时
                var cacheTimeOut = 43200;
                // The whole table is cached as one DataTable in AnalysisId, Id order. Queries here
                // use DbHelperSQL's default connection.
                Caches.AddIntoCache(cacheKey, ds.Tables[0], cacheTimeOut);
                dt = ds.Tables[0];
            }
            return dt; //返回缓存 

        }
        /// <summary>
        /// 返回DataRow  按表主键
        /// </summary>
        public static DataRow Get_Ixmefen_Analysis_Field_byKeyField(int id)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_Analysis_Field under the same key,
            // so both fill the same cache entry.
            DataTable myDataTable = Caches.GetCache("/" + TableName);
            if (myDataTable == null)
            {
                //返回查询DataSet
                DataSet ds =
                    DbHelperSQL.Query(
                        "SELECT  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[StatisType],[IsOrderField],[OrderType]   FROM [Ixmefen_Analysis_Field]   order by  AnalysisId asc,Id asc ");

                //写入缓存===12小时
                var cacheTimeOut = 43200;
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], cacheTimeOut);
                myDataTable = ds.Tables[0];
            }

            // Guards the case where the cache returned nothing and the load produced no table.
            if (myDataTable == null)
                return null;

            // The filter is built from the id's text. For id 7 the expression is "Id='7' ",
            // evaluated by DataTable.Select against the cached rows.
            DataRow[] drs = myDataTable.Select("Id='" + id.ToString().Trim() + "' ");
            // Ids are unique keys, so only the first match is used. No match gives null.
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }

        /// <summary>
        /// 返回DataRow[] 查询指定条件strWhere
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Field_BystrWhere(string strWhere)
        {
            // Filters the cached table in memory. The text uses DataTable.Select expression
            // syntax, not SQL, and an empty filter returns all rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable myDataTable = GetAll_Ixmefen_Analysis_Field();
            if (myDataTable == null)
                return null;
            // The returned rows belong to the cached table, so editing them changes what later
            // cache readers see.
            return myDataTable.Select(strWhere);
        }
        /// <summary>
        /// 查询指定条件strWhere List对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field> GetAllModel_ByWhere(string strWhere)
        {
            // The where text is cleaned here, and cleaned again inside
            // Get_Ixmefen_Analysis_Field_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Analysis_Field_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        ///按外键AnalysisId返回DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Field_byAnalysisId(int analysisId)
        {
            // The id is an int, so the filter text holds only digits and an optional sign, for
            // example "[AnalysisId]=12".
            var strWhere = "[AnalysisId]=" + analysisId;

            return Get_Ixmefen_Analysis_Field_BystrWhere(strWhere);
        }

        /// <summary>
        ///按外键AnalysisId查询指定条件strWhere List对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Analysis_Field> GetAllModel_ByAnalysisId(int analysisId)
        {
            // Rows come from the cached table in AnalysisId, Id order and are converted to models
            // one by one.
            DataRow[] drs = Get_Ixmefen_Analysis_Field_byAnalysisId(analysisId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 按外键AnalysisId返回DataTable
        /// </summary>
        public static DataTable GetDataTable_ByAnalysisId(int analysisId)
        {
            // Reads the cached table. dt is used without a null check, unlike in
            // Get_Ixmefen_Analysis_Field_BystrWhere.
            DataTable dt = GetAll_Ixmefen_Analysis_Field();
            // Clone copies only the schema, so newdt starts empty with the same columns.
            DataTable newdt = dt.Clone();
            // Selects the cached rows of one analysis with a DataTable expression built from the
            // int id.
            DataRow[] findrows = dt.Select("[AnalysisId]=" + analysisId);
            foreach (DataRow dr in findrows)
            {
                // ImportRow copies each row into newdt, so changes to the returned table do not
                // reach the cached one.
                newdt.ImportRow(dr);
            }
            return newdt;
        }
        #endregion
        #endregion
    }
}
