/*
 * Reads and writes rows of the WF_FlowTypePrivilege table, each keyed by the integer PrivilegeId
 * and holding a flow id, an object id and name, an id type, an account id and four bit flags.
 * Static methods build SQL text or SqlParameter arrays and hand them to DbHelperSQL, and
 * ConvertToObj and ConvertObjToEntityList turn the returned DataRows into
 * Ixmefen.Model.WF_FlowTypePrivilege objects. Most static methods take a connection string: a
 * non-empty one selects the DbHelperSQL overload that accepts it, and otherwise the overload
 * without one is used. Instance methods forward to those statics with the ConnectionString field.
 * The Cache region keeps a whole-table copy in Cache.Caches and filters it in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Common.Generic;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:WF_FlowTypePrivilege
    /// </summary>
    public class WF_FlowTypePrivilege
    {
        /// <summary>
        /// Appended by the four-argument Query in both of its branches; the leading and trailing
        /// spaces let it follow a where clause directly.
        /// </summary>
        public const string OrderByStr= " order by [PrivilegeId] ";
        /// <summary>
        /// Key column name used by GetMaxId, ConvertToObj and Query_page; the hand-written SQL
        /// elsewhere spells [PrivilegeId] out, so renaming the column means changing both places.
        /// </summary>
        public const string KeyField = "PrivilegeId";
        /// <summary>
        /// Table name handed to the DbHelperSQL helpers that build their own SQL: GetMaxId, the
        /// Exists overloads and Query_page.
        /// </summary>
        public const string TableName = "WF_FlowTypePrivilege";

        /// <summary>
        /// Connection string used by the instance methods in the ExtensionMethod region; when it is
        /// empty, most static methods fall back to DbHelperSQL's default-connection overloads.
        /// </summary>
        public string ConnectionString = string.Empty;

        public WF_FlowTypePrivilege()
        {
            // An empty string here makes the instance methods take the default-connection branch
            // of each static method they call.
            ConnectionString = "";
        }
        public WF_FlowTypePrivilege(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
          // This is the branch repeated throughout the file: a non-null, non-empty string selects
          // the helper overload that takes an explicit connection, and anything else uses the
          // helper's default connection.
          if(myConnectionString!=null && myConnectionString!="")
              return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString);
          else 
              return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Fetches every matching row with all ten columns and counts them in memory through
            // Rows.Count instead of issuing count(*), so the cost grows with the number of
            // matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  "+
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]"+
"  from [WF_FlowTypePrivilege]");
            // strWhere is raw SQL placed after 'where'. It passes through
            // GalroliaHelper.RemoveUnSafeOfSql first. If the cleaned text is blank, no filter is
            // added and every row is counted.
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

            // Only the first table of the DataSet is read, since the select produces one result
            // set.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int privilegeId, string myConnectionString)
        {
            // Key lookup through count(1) with the key bound as a parameter; the boolean comes
            // from DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_FlowTypePrivilege]");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Looks for a row whose fieldName column equals fieldValue. The name and the value go
        /// through separate GalroliaHelper cleaners first. isInt is then passed on to
        /// DbHelperSQL.Exists together with TableName.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// Unlike the other Exists overloads it takes no connection argument and always uses the
        /// connection from ConnectString.GetConnectionString_ByWebConfig.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #region 转换
        /// <summary>
        /// Maps one row to a model by column name, so the row must carry all ten columns. Each cell
        /// is read with ToString().Trim() and converted by TypeConverter; a DBNull cell becomes an
        /// empty string before conversion. A null row yields null rather than an empty model.
        /// </summary>
        public static Ixmefen.Model.WF_FlowTypePrivilege ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.WF_FlowTypePrivilege model = new Ixmefen.Model.WF_FlowTypePrivilege();
            if (dr != null)
            {
                // PrivilegeId is read through KeyField, while the other columns are read by
                // literal names.
                model.PrivilegeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                model.ObjectId = TypeConverter.StrToInt(dr["ObjectId"].ToString().Trim());
                model.CanQuery = TypeConverter.StrToBool(dr["CanQuery"].ToString().Trim());
                model.CanStart = TypeConverter.StrToBool(dr["CanStart"].ToString().Trim());
                model.CanDesign = TypeConverter.StrToBool(dr["CanDesign"].ToString().Trim());
                model.CaMonitor = TypeConverter.StrToBool(dr["CaMonitor"].ToString().Trim());
                model.IdType = TypeConverter.StrToInt(dr["IdType"].ToString().Trim());
                // ObjectName is kept as a trimmed string with no conversion, so leading and
                // trailing spaces stored in the column are dropped.
                model.ObjectName = dr["ObjectName"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds one model per row, in array order. The model created before the loop is replaced
        /// on the first pass. drs is taken by ref but never reassigned. A null element adds a null
        /// entry, because ConvertToObj returns null for it.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.WF_FlowTypePrivilege> models = new List<Ixmefen.Model.WF_FlowTypePrivilege>();
            Ixmefen.Model.WF_FlowTypePrivilege model = new Ixmefen.Model.WF_FlowTypePrivilege();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                models.Add(model);
            }
            return models;
        }
        #endregion
        ///带参数的insert
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowTypePrivilege model)
        {
            // Builds the ten parameters in column order so that one array serves both statements.
            // The default insert text ignores @PrivilegeId, while the default update text uses it
            // in its where clause.
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4),
new SqlParameter("@FlowId", SqlDbType.Int,4),
new SqlParameter("@ObjectId", SqlDbType.Int,4),
new SqlParameter("@CanQuery", SqlDbType.Bit,1),
new SqlParameter("@CanStart", SqlDbType.Bit,1),
new SqlParameter("@CanDesign", SqlDbType.Bit,1),
new SqlParameter("@CaMonitor", SqlDbType.Bit,1),
new SqlParameter("@IdType", SqlDbType.TinyInt,1),
new SqlParameter("@ObjectName", SqlDbType.VarChar,50),
new SqlParameter("@AccountId", SqlDbType.Int,4)};

            parameters[0].Value = model.PrivilegeId;
// A model with no positive key (0 or negative) gets an InputOutput key parameter. The default
// insert text reports the new key through its trailing select @@IdENTITY, and Add reads that
// value.
if(model.PrivilegeId <1 ) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.FlowId;
            parameters[2].Value = model.ObjectId;
            parameters[3].Value = model.CanQuery;
            parameters[4].Value = model.CanStart;
            parameters[5].Value = model.CanDesign;
            parameters[6].Value = model.CaMonitor;
            // IdType is sent as TinyInt, so the value must fit the 0–255 range of that SQL Server
            // type.
            parameters[7].Value = model.IdType;
            parameters[8].Value = model.ObjectName;
            parameters[9].Value = model.AccountId;

            return parameters;
        }

        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into WF_FlowTypePrivilege ( \n " +
"[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
" \n) values (\n " +
"@FlowId,@ObjectId,@CanQuery,@CanStart,@CanDesign,@CaMonitor,@IdType,@ObjectName,@AccountId" +
" \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update WF_FlowTypePrivilege set "+
"[FlowId]=@FlowId,[ObjectId]=@ObjectId,[CanQuery]=@CanQuery,[CanStart]=@CanStart,[CanDesign]=@CanDesign,\n"+
"[CaMonitor]=@CaMonitor,[IdType]=@IdType,[ObjectName]=@ObjectName,[AccountId]=@AccountId"+
"\n where [PrivilegeId]=@PrivilegeId";
            return new StringBuilder(strSQL);
        }

        //得到 Insert 与 Update 命令和参数
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowTypePrivilege modelObj, string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a list for callers that take command batches;
            // unlike the update and delete builders it passes no EffentNextType.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowTypePrivilege modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The update command carries EffentNextType.SolicitationEvent, as do the delete
            // commands built below.
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return cmdList;
        }


        ///带参数的update 
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowTypePrivilege model)
        {
            // The call order matters: AddParameters clears and recreates the ten parameters, then
            // SetParameters fills them by index. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowTypePrivilege model)
        {
            // A null command is replaced with a new SqlCommand, which reaches the caller through
            // the ref argument. Clear drops parameters left from an earlier use so the indexes
            // below line up.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // The position of each Add is the index that SetParameters writes to, so the two lists
            // must stay in the same order.
            cmd.Parameters.Add(new SqlParameter("@PrivilegeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ObjectId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CanQuery", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanStart", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CanDesign", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CaMonitor", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IdType", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@ObjectName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,  ref Ixmefen.Model.WF_FlowTypePrivilege model)
        {
            // Index-based assignment assumes GetSqlCommand_AddParameters prepared the command;
            // parameters added in any other order would receive the wrong values. The model is
            // taken by ref but left unchanged.
            cmd.Parameters[0].Value = model.PrivilegeId;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.ObjectId;
            cmd.Parameters[3].Value = model.CanQuery;
            cmd.Parameters[4].Value = model.CanStart;
            cmd.Parameters[5].Value = model.CanDesign;
            cmd.Parameters[6].Value = model.CaMonitor;
            cmd.Parameters[7].Value = model.IdType;
            cmd.Parameters[8].Value = model.ObjectName;
            cmd.Parameters[9].Value = model.AccountId;
            return true;
        }

        //得到 Delete 命令和参数
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int privilegeId)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // Returns a one-element list holding the command from GetCommandInfo_Delete.
            cmdList.Add(GetCommandInfo_Delete(privilegeId));
            return cmdList;
        }

        //得到 Insert 与 Update 命令和参数
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowTypePrivilege modelObj, string strInsertSQL)
        {
            // Single-command forms of the list builders above, for callers that assemble their own
            // batch.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowTypePrivilege modelObj, string strUpdateSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        //得到 Delete 命令和参数
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int privilegeId)
        {
            // Deletes by key only; a key with no matching row deletes nothing.
            string strSQL = "delete  From [WF_FlowTypePrivilege]  where [PrivilegeId]=@PrivilegeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowTypePrivilege model, string strAddSQL, string myConnectionString)
        {
            // A non-blank strAddSQL replaces the default insert text, but it still receives all
            // ten parameters from GetSqlParameter.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // The scalar from GetSingle is the value of the final select @@IdENTITY in the default
            // text. A null result maps to -1; otherwise the value is converted, so a new row given
            // key 57 returns 57. Custom insert text must end in a scalar select for this to hold.
            if (obj == null)
            {
                return (-1);
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Passes null SQL so that the default insert text is used.
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowTypePrivilege model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowTypePrivilege model, string strUpdateSQL, string myConnectionString)
        {
            // The result of DbHelperSQL.ExecuteNonQuery is returned unchanged; that helper decides
            // what true means.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Passes null SQL so that the default update text is used.
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowTypePrivilege model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int privilegeId, string myConnectionString)
        {

            // Parameterised single-row delete by key; GetCommandInfo_Delete wraps the same
            // statement for batch use.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowTypePrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除多条数据
        /// </summary>
        public static bool DeleteS(string strPrivilegeIds, string myConnectionString)
        {
            // A null or empty id list does nothing and returns false.
            if (Utils.StrIsNullOrEmpty(strPrivilegeIds)) return false;

            // Ids are separated by commas. For example, "3, ,7" gives the tokens "3", " " and "7";
            // the blank token is skipped, and rows 3 and 7 are deleted by two separate statements.
            string[] ids = strPrivilegeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowTypePrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId ");

            // One parameter array is reused for every id, and its value is overwritten before each
            // execution.
            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};

            foreach (string id in ids)
            {
                if (id.Trim() == "") continue;
                // int.Parse throws on a non-numeric token such as "a". Deletes already run for
                // earlier tokens stay in place, because each id runs as its own statement and no
                // transaction is opened here.
                parameters[0].Value = int.Parse(id.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once every token has been processed, whatever the individual
            // ExecuteNonQuery calls returned.
            return true;
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // There is no where clause, so every row in the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowTypePrivilege] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowTypePrivilege GetModel(int privilegeId, string myConnectionString)
        {

            // top 1 limits the result to one row, even though PrivilegeId is matched by equality.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  "+
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]"+
"   from [WF_FlowTypePrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;

            Ixmefen.Model.WF_FlowTypePrivilege model = new Ixmefen.Model.WF_FlowTypePrivilege();
            // The connection string goes straight to this Query overload, without the empty-string
            // branch used elsewhere.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // An empty or missing result returns null; the model created above is only a
            // placeholder that ConvertToObj replaces.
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects the ten columns with an optional raw where clause and no ordering, so the
            // server decides the row order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A clause that is null or empty after cleaning means no filter is applied.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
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
            // strFields goes straight after select, so it must be a valid column list such as
            // "[FlowId],[ObjectName]" or "*". It passes through the same cleaner as the where
            // clause.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is the text that follows 'Order by', without those keywords; blank text
            // means no ordering.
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
            StringBuilder strSql = new StringBuilder();
            // n is formatted directly into 'top n'. With no order by, which n rows come back is
            // not fixed.
            strSql.Append("select top " + n.ToString() + "  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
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
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query finds no rows; otherwise every row
            // is converted in table order.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging keyed on PrivilegeId in ascending order. start is a row offset, not a
            // page number, and limit is the row count. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page: a plain 'top limit' with the optional filter, ordered by OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
                strSql.Append(" FROM [WF_FlowTypePrivilege] ");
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
                strSql.Append("  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
                strSql.Append(" FROM [WF_FlowTypePrivilege] ");
                // Later pages skip by key. The query takes the first start matching keys in
                // ascending order, finds their max, and returns the top limit rows above it. For
                // example, with keys 1..100 all matching, start=20 and limit=10, the inner max is
                // 20 and rows 21..30 are returned. Gaps in the keys do not matter, because the
                // skip counts rows.
                strSql.Append("  where [PrivilegeId]> ");
                strSql.Append(" (select max ([PrivilegeId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the derived table, so the skipped rows are
                    // counted among matching rows only.
                    strSql.Append(" (select * from [WF_FlowTypePrivilege] where " + strWhere + ") as paged_source_table ");
                }
                else
                    strSql.Append(" [WF_FlowTypePrivilege] ");
                strSql.Append(" order by [PrivilegeId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query so that rows above the key
                    // boundary must also match it.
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Variant with caller-chosen ordering. strSort is appended as-is after the where
            // clause and inside the subquery, so it must include the 'order by' keywords, e.g.
            // "order by [FlowId] desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
                strSql.Append(" FROM [WF_FlowTypePrivilege] ");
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
                strSql.Append("  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
                strSql.Append(" FROM [WF_FlowTypePrivilege] ");
                // Later pages use not in to exclude the first start keys under the same sort, then
                // take the top limit of the remaining rows in that sort. For example, start=10 and
                // limit=10 return rows 11..20 of the sorted, filtered set.
                strSql.Append("  where [PrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowTypePrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowTypePrivilege] ");
                // The closing parenthesis ends the not in subquery; the sort inside it decides
                // which keys count as already shown.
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
        /// 分页获取数据列表 按ID逆序排序
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages like the four-argument Query but ordered by PrivilegeId descending, and it
            // skips rows with not in rather than a max key.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
                strSql.Append(" FROM [WF_FlowTypePrivilege] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [PrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
                strSql.Append(" FROM [WF_FlowTypePrivilege] ");
                strSql.Append("  where [PrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowTypePrivilege] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowTypePrivilege] ");
                // For example, with keys 1..100, start=10 and limit=5, the subquery yields
                // 100..91, those keys are excluded, and the outer top 5 in descending order
                // returns 90..86.
                strSql.Append(" order by  [PrivilegeId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [PrivilegeId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页显示业务类
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Paging itself is done by DbHelperSQL.Query_page, which receives KeyField, the fixed
            // column list and TableName. pageSize, pageIndex, pageCount and recCount are passed by
            // ref so the helper can write values back; tableTitle and myConnectionString are
            // passed on unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,  " [PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体DataRow
        /// </summary>
        public static DataRow GetDataRow(int privilegeId,  string myConnectionString)
        {

            // Returns a single row by key through Query_FirstRow; that helper decides what comes
            // back when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体DataSet
        /// </summary>
        public static DataSet GetDataSet(int privilegeId, string myConnectionString)
        {
            // Runs the same key query but returns the whole DataSet, leaving empty-result handling
            // to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader(int privilegeId, string myConnectionString)
        {

            // The returned SqlDataReader is open; the caller owns it and must close it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strSql.Append(" where [PrivilegeId]=@PrivilegeId");

            SqlParameter[] parameters = {
					new SqlParameter("@PrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = privilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体By where
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Uses a raw where clause as GetList does, but returns the rows through a reader that
            // the caller must close.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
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
        /// 得到一个对象实体
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId,  string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strSql.Append(" where [FlowId]=@FlowId");

            // The FlowId parameter is created without an explicit size, unlike the key parameter.
            // Its value is bound as a parameter rather than formatted into the SQL.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到对象实体DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;

            // Goes through the parameterised GetList overload. A missing DataSet or table yields
            // null rather than an empty array, while an empty table yields an empty array from
            // Select.
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 得到对象实体DataSet
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;

            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // When the flow has no rows, the empty array from Select becomes an empty list here.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除多条数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId,  string myConnectionString)
        {

            // Removes every privilege row for one flow in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowTypePrivilege] ");
            strSql.Append(" where [FlowId]=@FlowId ");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        //得到 Delete 命令和参数
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // Batch form of DeleteAll_byFlowId, tagged with EffentNextType.SolicitationEvent like
            // the other delete commands.
            string strSQL = "delete  From [WF_FlowTypePrivilege]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId, int idType,  string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   ");
            strSql.Append(" FROM [WF_FlowTypePrivilege] ");
            strSql.Append(" where [FlowId]=@FlowId and [IdType]=@IdType");

            // IdType is bound as Int here, while GetSqlParameter declares it as TinyInt for
            // writes.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@IdType", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = idType;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到对象实体DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int idType,string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@IdType", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = idType;

            // Both filter values are placeholders bound from parameters, so the where text stays
            // constant.
            DataSet ds = GetList("[FlowId]=@FlowId and [IdType]=@IdType", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 得到对象实体DataSet
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int idType,  string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@IdType", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = idType;

            return GetList("[FlowId]=@FlowId and [IdType]=@IdType", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> GetModelList_byFlowId(int flowId, int idType, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byFlowId(flowId,idType, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除多条数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId,int idType, string myConnectionString)
        {

            // Narrower delete that removes only the rows matching both the flow and the id type.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowTypePrivilege] ");
            strSql.Append(" where [FlowId]=@FlowId and [IdType]=@IdType ");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@IdType", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = idType;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        //得到 Delete 命令和参数
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int idType)
        {
            string strSQL = "delete  From [WF_FlowTypePrivilege]  where [FlowId]=@FlowId and [IdType]=@IdType ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@IdType", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = idType;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }

        #endregion  BasicMethod
        #region  ExtensionMethod


        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // The instance forwarders from here down pass the ConnectionString field. An object
            // built with the default constructor therefore uses the helper's default connection
            // wherever the static method branches on an empty string.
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
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowTypePrivilege model)
        {
            // Uses the default insert text and returns the new key, or -1 when no scalar comes
            // back.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowTypePrivilege model)
        {
            // Uses the default update text, so the model's PrivilegeId selects the row to change.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int privilegeId)
        {
            return Delete(privilegeId, ConnectionString);
        }
        /// <summary>
        /// 删除多条数据
        /// </summary>
        public bool DeleteS(string strPrivilegeIds)
        {
            // Follows the same comma-list rules as the static DeleteS, including parsing failures
            // partway through.
            return DeleteS(strPrivilegeIds, ConnectionString);
        }
        /// <summary>
        /// 删除所有
        /// </summary>
        public bool DeleteAll()
        {
            // Empties the whole table on this object's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.WF_FlowTypePrivilege GetModel(int privilegeId)
        {
            // Returns null when no row has this key.
            return GetModel(privilegeId, ConnectionString);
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
            // strFields and strOrderBy follow the rules of the static overload: a column list, and
            // ordering text without the 'Order by' keywords.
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
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // start is a row offset and paging is keyed on PrivilegeId; see the static Query for
            // how later pages are found.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表 按ID逆序排序
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending counterpart of Query, paging with the not in form.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体DataRow
        /// </summary>
        public DataRow GetDataRow(int privilegeId)
        {
            return GetDataRow(privilegeId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体DataSet
        /// </summary>
        public DataSet GetDataSet(int privilegeId)
        {
            return GetDataSet(privilegeId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader(int privilegeId)
        {
            // The reader is returned open; the caller must close it.
            return GetReader(privilegeId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体By where
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId)
        {

            // Reader over every row of one flow; the caller closes it.
            return GetReader_byFlowId(flowId, ConnectionString);
        }

        /// <summary>
        /// 得到对象实体DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {

            return GetDataRowS_byFlowId(flowId, ConnectionString);
        }

        /// <summary>
        /// 得到对象实体DataSet
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {

            return GetDataSet_byFlowId(flowId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.WF_FlowTypePrivilege> GetModelList_byFlowId(int flowId)
        {
            // Returns an empty list when the flow has no rows.
            return GetModelList_byFlowId(flowId, ConnectionString);
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {

            // Removes every row of the flow on this object's connection.
            return DeleteAll_byFlowId(flowId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId, int idType)
        {

            return GetReader_byFlowId(flowId, idType, ConnectionString);
        }

        /// <summary>
        /// 得到对象实体DataRows
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId, int idType)
        {

            return GetDataRowS_byFlowId(flowId, idType, ConnectionString);
        }

        /// <summary>
        /// 得到对象实体DataSet
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId, int idType)
        {
            return GetDataSet_byFlowId(flowId, idType, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.WF_FlowTypePrivilege> GetModelList_byFlowId(int flowId, int idType)
        {
            // Filters on both the flow id and the id type, as the static overload does.
            return GetModelList_byFlowId(flowId, idType, ConnectionString);
        }
        /// <summary>
        /// 删除多条数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int idType)
        {
            // Deletes only the rows matching both the flow id and the id type.
            return DeleteAll_byFlowId(flowId, idType, ConnectionString);
        }

        #endregion  ExtensionMethod
        #region  Cache


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowTypePrivilege GetWF_FlowTypePrivilegeModel(int privilegeId)
        {
            // Reads from the whole-table cache rather than querying the database directly. A key
            // missing from the cached table yields null, because ConvertToObj maps a null row to
            // null.
            return ConvertToObj(Get_WF_FlowTypePrivilege_byKeyField(privilegeId));
        }

        //--------------------------------------------------------
        /// <summary>
        /// 全部
        /// </summary>
        public static DataTable GetAll_WF_FlowTypePrivilege()
        {
            // On a cache miss, loads the full table and stores its first DataTable under
            // "/WF_FlowTypePrivilege" with the lifetime value 43200; while that entry is present,
            // later calls read it instead. Nothing in this class removes the entry, so rows
            // written through the methods above reach these reads only after a reload. The load
            // always uses DbHelperSQL's default connection, never ConnectionString.
            DataTable dt = Cache.Caches.GetCache("/WF_FlowTypePrivilege");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   FROM [WF_FlowTypePrivilege] ");
                Cache.Caches.AddIntoCache("/WF_FlowTypePrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        public static DataRow Get_WF_FlowTypePrivilege_byKeyField(int privilegeId)
        {
            // Repeats the miss-and-load step of GetAll_WF_FlowTypePrivilege under the same key, so
            // either method may be the one that fills the cache.
            DataTable dt = Cache.Caches.GetCache("/WF_FlowTypePrivilege");
            if (dt == null)
            {

                DataSet ds = DbHelperSQL.Query("SELECT  " +
"[PrivilegeId],[FlowId],[ObjectId],[CanQuery],[CanStart],[CanDesign],[CaMonitor],[IdType],[ObjectName],[AccountId]" +
"   FROM [WF_FlowTypePrivilege] ");
                Cache.Caches.AddIntoCache("/WF_FlowTypePrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // DataTable.Select filters in memory. The key is written as a quoted literal, for
            // example PrivilegeId='12', which the expression engine compares with the integer
            // column. Only the first match is returned.
            DataRow[] drs = dt.Select("PrivilegeId='" + privilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        public static DataRow[] Get_WF_FlowTypePrivilege_BystrWhere(string strWhere)
        {
            // strWhere here is a DataColumn expression that DataTable.Select evaluates in memory,
            // not SQL sent to the server, so only expression syntax is valid, e.g. "[FlowId]=3".
            // An empty expression returns every row of the cached table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_FlowTypePrivilege();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        //获得实体列表
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // The clause is cleaned here and then again inside
            // Get_WF_FlowTypePrivilege_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowTypePrivilege_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        //--------------------------------------------------------
        public static DataRow[] Get_WF_FlowTypePrivilege_byFlowId(int flowId)
        {
            // Builds the expression by concatenating the integer; for example, flowId 5 gives
            // "[FlowId]=5".
            return Get_WF_FlowTypePrivilege_BystrWhere("[FlowId]=" + flowId);
        }
        //获得实体列表
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> GetAllModel_ByFlowId(int flowId)
        {
            DataRow[] drs = Get_WF_FlowTypePrivilege_byFlowId(flowId);
            // Converts the cached rows for one flow into models in table order.
            return ConvertObjToEntityList(ref drs);
        }
        //获得DataTable
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            DataTable dtTemp = GetAll_WF_FlowTypePrivilege();
            // Clone copies only the schema, and ImportRow then copies each matching row in. The
            // returned table is separate from the cached one and can be changed without touching
            // the cache.
            DataTable dt = dtTemp.Clone();
            DataRow[] drs = dtTemp.Select("[FlowId]=" + flowId);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        //--------------------------------------------------------
        public static DataRow[] Get_WF_FlowTypePrivilege_byFlowId(int flowId, int idType)
        {
            // For example, flowId 5 and idType 2 give the expression "[FlowId]=5 and [IdType]=2".
            return Get_WF_FlowTypePrivilege_BystrWhere("[FlowId]=" + flowId + " and [IdType]=" + idType);
        }
        //获得实体列表
        public static List<Ixmefen.Model.WF_FlowTypePrivilege> GetAllModel_ByFlowId(int flowId, int idType)
        {
            DataRow[] drs = Get_WF_FlowTypePrivilege_byFlowId(flowId, idType);
            // Converts the cached rows matching both filters into models in table order.
            return ConvertObjToEntityList(ref drs);
        }
        //获得DataTable
        public static DataTable GetDataTable_ByFlowId(int flowId, int idType)
        {
            DataTable dtTemp = GetAll_WF_FlowTypePrivilege();
            DataTable dt = dtTemp.Clone();
            // Uses the same schema-clone and row-import approach as the one-argument overload,
            // with the idType condition added to the expression.
            DataRow[] drs = dtTemp.Select("[FlowId]=" + flowId + " and [IdType]=" + idType);
            foreach (DataRow dr in drs)
                dt.ImportRow(dr);
            return dt;
        }

        #endregion ///end TableCache
    }
}
