/*
 * Reads and writes rows of the Ixmefen_UserInRole table, where each row carries UserId, RoleId,
 * IsMainRole, UserName and AccountId and is keyed by UserRoleId. Static methods build SQL text and
 * SqlParameter arrays and hand them to DbHelperSQL. When a connection string is given they call
 * the overload that takes one; otherwise they call the helper's default overload. Free-text where,
 * sort and field fragments first go through GalroliaHelper. Results come back as DataSet, DataRow,
 * SqlDataReader or, via ConvertToObj, as Ixmefen.Model.Ixmefen_UserInRole objects. Instance
 * methods wrap the statics with the ConnectionString set at construction, and the CACHE region
 * answers lookups from a whole-table DataTable kept under one cache key.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data;

using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;

using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类Dcx_UserInRole。
	/// </summary>
	public class Ixmefen_UserInRole
	{
	   
        #region 初始化
        /// <summary>
        ///排序字符串
        /// </summary>
        public const string OrderByStr = "  order by  UserId ";
        /// <summary>
        ///表的主关键字段名
        /// </summary>
        public const string KeyField = "UserRoleId";

        /// <summary>
        /// 数据库操作对象类名
        /// </summary>
        public const string TableName = "Ixmefen_UserInRole";
        #endregion
        /// <summary>
        /// Connection string passed on by every instance method. When it is empty, the static
        /// methods fall back to the DbHelperSQL overloads that use the helper's default connection.
        /// </summary>
        public string ConnectionString = "";
        #region 构造方法
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls go to the default connection.
        /// </summary>
        public Ixmefen_UserInRole() { ConnectionString = ""; }
        public Ixmefen_UserInRole(string connectionString) { ConnectionString = connectionString; }
        #endregion
        #region 公用方法
        #region public int GetMaxId ()
        /// <summary>
        /// Asks DbHelperSQL.GetMaxId for the UserRoleId column of this table. A null or empty
        /// connection string selects the overload without one, the same test the other statics use.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        #endregion

        #region public int GetCount(string strWhere)
        /// <summary>
        /// Counts matching rows by selecting all six columns of every row that satisfies strWhere
        /// and returning the row count of the first result table. The rows are fetched, not counted
        /// by the server. A blank condition counts the whole table.
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            //检测条件参数是否含有SQL攻击字符,如有攻击字符则剔除
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]  from [Ixmefen_UserInRole]");
            // The filtered text is appended after " where " as it stands, so it must be a complete
            // SQL condition, for example "[RoleId]=3".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                obj = DbHelperSQL.Query(strSql.ToString());
            // The first table of the returned DataSet holds exactly the selected rows, so its
            // Rows.Count is the result.
            return obj.Tables[0].Rows.Count;

        }
        #endregion

        #region public  bool Exists(int userRoleId)
        /// <summary>
        /// Parameterised existence test on the key column. DbHelperSQL.Exists runs the count(1)
        /// query and turns its result into a bool.
        /// </summary>
        public static bool Exists(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_UserInRole]");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region public  bool Exists(bool isInt, string fieldName, string fieldValue)
        /// <summary>
        /// The column name and the value go through separate GalroliaHelper filters, one for names
        /// and one for values, before DbHelperSQL.Exists builds the lookup on this table. isInt is
        /// passed on unchanged.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            //检查参数是否含有SQL攻击字符
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        #endregion

        #region public  bool Exists(string strWhere)
        /// <summary>
        /// Unlike the other statics, this takes no connection string. It always uses the one
        /// ConnectString.GetConnectionString_ByWebConfig returns.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion

        #region public static Ixmefen.Model.Ixmefen_UserInRole ConvertToObj(DataRow dr)
        /// <summary>
        /// 将DataRow中的信息转换为实体Dcx_UserInRole
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserInRole ConvertToObj(DataRow dr)
        {
            // Each column is read through ToString().Trim() and then converted with TypeConverter.
            // A DBNull value therefore reaches the converter as an empty string. A null row gives
            // null rather than an empty model.
            Ixmefen.Model.Ixmefen_UserInRole objIxmefen_UserInRole = new Ixmefen.Model.Ixmefen_UserInRole();
            if (dr != null)
            {
                objIxmefen_UserInRole.UserRoleId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserRoleId"].ToString().Trim());
                objIxmefen_UserInRole.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                objIxmefen_UserInRole.RoleId = Ixmefen.Common.TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                objIxmefen_UserInRole.IsMainRole = Ixmefen.Common.TypeConverter.StrToBool(dr["IsMainRole"].ToString().Trim());
                objIxmefen_UserInRole.UserName = dr["UserName"].ToString().Trim();
                objIxmefen_UserInRole.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return objIxmefen_UserInRole;
            }
            else
                return null;
         }
        #endregion

        #region public static  List<Ixmefen.Model.Ixmefen_UserInRole> ConvertObjToEntityList(DataRow[] drs)
        /// <summary>
        /// Converts the rows in array order with ConvertToObj, one model per row, so the list has
        /// the same length as drs. An empty array gives an empty list. The ref modifier is never
        /// used to replace drs.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserInRole> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.Ixmefen_UserInRole> li = new List<Ixmefen.Model.Ixmefen_UserInRole>();
            Ixmefen.Model.Ixmefen_UserInRole objModel = new Ixmefen.Model.Ixmefen_UserInRole();
            for (int i = 0; i < drs.Length; i++)
            {
                objModel = ConvertToObj(drs[i]);
                li.Add(objModel);
            }
            return li;
        }
        #endregion

        #region public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserInRole model)
        /// <summary>
        /// Builds the six parameters in a fixed order: UserRoleId, UserId, RoleId, IsMainRole,
        /// UserName, AccountId. The default insert and update texts refer to them by name, so any
        /// custom statement passed in must use the same names.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserInRole model)
        { 
            SqlParameter[] parameters ={
				
		new SqlParameter("@UserRoleId",SqlDbType.Int,4),
		new SqlParameter("@UserId",SqlDbType.Int,4),
		new SqlParameter("@RoleId",SqlDbType.Int,4),
		new SqlParameter("@IsMainRole",SqlDbType.Bit,1),
		new SqlParameter("@UserName",SqlDbType.VarChar,50),
		new SqlParameter("@AccountId",SqlDbType.Int,4)};

            parameters[0].Value = model.UserRoleId;
            // A key below 1, such as 0 on a model that has not been inserted, switches this
            // parameter to InputOutput. The default insert text never mentions @UserRoleId; the
            // new key comes back through select @@IDENTITY instead.
            if (model.UserRoleId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.UserId;
            parameters[2].Value = model.RoleId;
            parameters[3].Value = model.IsMainRole;
            parameters[4].Value = model.UserName;
            parameters[5].Value = model.AccountId;

            return parameters;
        }
        #endregion

        #region public static StringBuilder GetSqlString_Insert(string strSQL)
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_UserInRole ( \n [UserId],[RoleId],[IsMainRole],[UserName],[AccountId] \n) values (\n @UserId,@RoleId,@IsMainRole,@UserName,@AccountId \n) \n ;select @@IDENTITY ";
            StringBuilder strSqlBuilder = new StringBuilder(strSQL);
            return strSqlBuilder;
        }
        #endregion

        #region public static StringBuilder GetSqlString_Update(string strSQL)
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_UserInRole set [UserId]=@UserId,[RoleId]=@RoleId,[IsMainRole]=@IsMainRole,[UserName]=@UserName,[AccountId]=@AccountId\n\n where [UserRoleId]=@UserRoleId";
            StringBuilder strSqlBuilder = new StringBuilder(strSQL);
            return strSqlBuilder;
        }
        #endregion

        #region public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strInsertSQL)
        /// <summary>
        /// Wraps one insert CommandInfo in a list for batch execution. Unlike the update and delete
        /// forms, no EffentNextType is passed.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmds = new System.Collections.Generic.List<CommandInfo>();
            cmds.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmds;
        }
        #endregion

        #region public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strUpdateSQL)
        /// <summary>
        /// Update counterpart of the insert list, tagged with EffentNextType.ExcuteEffectRows like
        /// the delete commands.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmds = new System.Collections.Generic.List<CommandInfo>();
            cmds.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return cmds;
        }
        #endregion

        #region public static  bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserInRole model)
        /// <summary>
        /// Fills cmd in two steps that must run in this order: AddParameters creates the six named
        /// parameters, then SetParameters writes values into them by position. Always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserInRole model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        #endregion

        #region public static  bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserInRole model)
        /// <summary>
        /// 添加sqlcommand的参数
        /// 调用方法参考：Ixmefen_UserInRole.GetSqlCommand;
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserInRole model)
        {
          
            // A null command is replaced by a new one, which reaches the caller through ref.
            // Existing parameters are cleared so that repeated calls do not add the same names
            // twice.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
			// The order of these Add calls is relied on by GetSqlCommand_SetParameters, which
			// writes into positions 0 to 5.
			cmd.Parameters.Add(new SqlParameter("@UserRoleId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@UserId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RoleId",SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@IsMainRole",SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@UserName",SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@AccountId",SqlDbType.Int,4));
            
            return true;
        }
        #endregion

        #region public static  bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserInRole model)
        /// <summary>
        /// SqlCommand设置对象值
        /// 调用方法参考：Ixmefen_UserInRole.GetSqlCommand;
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserInRole model)
        {
  
            // Assumes the parameter collection was built by GetSqlCommand_AddParameters. With any
            // other layout the values land on the wrong names, or the indexer throws when fewer
            // than six parameters exist.
            cmd.Parameters[0].Value =model.UserRoleId;
            cmd.Parameters[1].Value =model.UserId;
            cmd.Parameters[2].Value =model.RoleId;
            cmd.Parameters[3].Value =model.IsMainRole;
            cmd.Parameters[4].Value =model.UserName;
            cmd.Parameters[5].Value =model.AccountId;
            
            return true;

        }
        #endregion

        #region public static List<CommandInfo> GetSqlCmdList_Delete(int userRoleId)
        /// <summary>
        /// Single-item list around GetCommandInfo_Delete, for callers that combine CommandInfo
        /// lists.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int userRoleId)
        {
            System.Collections.Generic.List<CommandInfo> cmds = new System.Collections.Generic.List<CommandInfo>();
            cmds.Add(Ixmefen.DAL.Ixmefen_UserInRole.GetCommandInfo_Delete(userRoleId));
            return cmds;
        }
        #endregion

        #region public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strInsertSQL)
        /// <summary>
        /// Same command as GetSqlCmdList_Insert, but not wrapped in a list, so the caller can
        /// combine several into one batch.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strInsertSQL)
        {
            // An empty or null strInsertSQL selects the default insert with its trailing select
            // @@IDENTITY.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        #endregion

        #region public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strUpdateSQL)
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserInRole modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region public static CommandInfo GetCommandInfo_Delete(int userRoleId)
        /// <summary>
        /// Delete by key as a CommandInfo that is executed later together with other commands,
        /// rather than run here.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int userRoleId)
        {
            string strSQL = "delete  From [Ixmefen_UserInRole]  where [UserRoleId]=@UserRoleId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region public int Add(Ixmefen.Model.Ixmefen_UserInRole model)
        public static int Add(Ixmefen.Model.Ixmefen_UserInRole model,string strAddSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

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
                // @@IDENTITY is a SQL Server numeric value, so Convert.ToInt32 turns it into the
                // int key. For example, a returned 57 gives 57.
                return Convert.ToInt32(obj);
            }
    
        }
        /// <summary>
        /// Uses the default insert statement by passing null as the SQL text.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserInRole model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
        #endregion

        #region public bool Update(Ixmefen.Model.Ixmefen_UserInRole model)
        /// <summary>
        /// Runs the update, default or custom, and returns the bool that
        /// DbHelperSQL.ExecuteNonQuery gives. The target row is chosen by model.UserRoleId.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserInRole model,string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
        SqlParameter[] parameters = GetSqlParameter(model);

        if (myConnectionString != null && myConnectionString != "")
             return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        else
             return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 
        }
        public static bool Update(Ixmefen.Model.Ixmefen_UserInRole model, string myConnectionString)
        {
            // Uses the default update statement by passing null as the SQL text.
            return Update(model, null, myConnectionString);
        }
        #endregion

        #region public static bool Delete(int userRoleId)
        /// <summary>
        /// Deletes the single row with this key, using the same connection choice as the other
        /// statics.
        /// </summary>
        public static bool Delete(int userRoleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Deletes a comma-separated list of keys with one statement per id. A single parameter is
        /// reused and its Value is overwritten on each pass. Blank entries are skipped, so "3, ,7"
        /// deletes keys 3 and 7. int.Parse throws on a non-numeric entry, after the earlier ids
        /// have already been deleted.
        /// </summary>
        public static bool DeleteS(string strUserRoleIds, string myConnectionString)
        {
            // A list that Utils.StrIsNullOrEmpty reports as empty returns false before any
            // statement runs.
            if (Utils.StrIsNullOrEmpty(strUserRoleIds)) return false;
                //批量删除
                string[] idsAll = strUserRoleIds.Split(',');
                StringBuilder sb = new StringBuilder();
                sb.Append("delete  From [Ixmefen_UserInRole] ");
                sb.Append(" where [UserRoleId]=@UserRoleId ");

                SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};

                foreach (string idStr in idsAll)
                {
                    if (idStr.Trim() == "") continue;
                    parameters[0].Value = int.Parse(idStr.Trim());

                    if (myConnectionString != null && myConnectionString != "")
                        DbHelperSQL.ExecuteNonQuery(sb.ToString(), myConnectionString, parameters);
                    else
                        DbHelperSQL.ExecuteNonQuery(sb.ToString(), parameters);
                }
            // Returns true once the loop ends, whatever each delete statement reported.
            return true;
        }

        /// <summary>
        /// Removes every row of the table, since no where clause is added.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("delete  From [Ixmefen_UserInRole] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(sb.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(sb.ToString());
        }
        #endregion

        #region public static  Ixmefen.Model.Ixmefen_UserInRole GetModel(int userRoleId)
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserInRole GetModel(int userRoleId, string myConnectionString)
        {
            // Fetches at most one row by key with top 1. Returns null when the DataSet, its table
            // collection or the first table's rows are missing; otherwise returns the first row
            // converted by ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   from [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;

            Ixmefen.Model.Ixmefen_UserInRole model = new Ixmefen.Model.Ixmefen_UserInRole();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null)
            {
                if (ds.Tables != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];
                            model = ConvertToObj(dr);
                            return model;
                        }
                        else
                            return null;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            else
                return null;
        }
        #endregion

        #region public static  DataSet GetList(string strWhere)
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects all columns with the filtered where clause, then appends OrderByStr, so rows
            // come back ordered by UserId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a constant, so this test only changes the result if the constant is
            // edited to blank.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With a connection string this calls DbHelperSQL.Query, not Query_MyConnString,
            // because cmdParms must be passed along.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
    
         
         #endregion

        #region GetList
        /// <summary>
        /// 获得数据列表
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Free-form select. strFields is placed directly after select, so it must be a column
            // list such as "[UserId],[RoleId]" or "*".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
           
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy gets its own " Order by " prefix, so it holds only the sort columns, for
            // example "[UserRoleId] desc". When it is empty, no order by clause is added.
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
        #endregion
       

        #region Select Top n
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // Returns the first n rows of the filtered set. No order by is added, so the server
            // decides which n rows come back. n is written into the SQL text as a number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
           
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

  
        #endregion
        #region 获得实体列表
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserInRole> GetModelList(string strWhere, string myConnectionString)
        {
           DataSet ds= GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region public static  DataSet Query(int start, int limit, int userRoleId, string strWhere, string strSort, string dir)
        /// <summary>
        /// 获取指定limit和start之间的记录。
        /// </summary>
        /// <param name="start">从start+1开始取</param>
        /// <param name="limit">limit取记录数</param>
        /// <param name="strWhere">查询条件</param>
        public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
        {
            // Returns a page of limit rows after skipping start rows, in UserId order. With start
            // 0 this is a plain top-limit query. Otherwise, start 20 and limit 10 give the top 10
            // rows whose UserRoleId is not among the first 20 keys of the filtered table ordered
            // by UserId, filtered and ordered again: rows 21 to 30.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //为了避免出现start等于负数的情况，加以下判断
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append(@"select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_UserInRole] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
              strSql.Append(@"select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_UserInRole] ");
                strSql.Append("  where [UserRoleId] not in ");
                strSql.Append(" (select [UserRoleId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserRoleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner subquery applies the same filter inside a derived table, so only
                    // matching rows count toward the skipped start keys. The outer filter is added
                    // again after the not-in test.
                    strSql.Append(" (select * from [Ixmefen_UserInRole] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_UserInRole] ");
                // This order by is written out in full rather than taken from OrderByStr, but it
                // must match that constant for the skipped keys to line up with the page order.
                // Change both together.
                strSql.Append("  order by  UserId ) as T ");
                strSql.Append(" ) ");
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
        /// <summary>
        /// 获取指定limit和start之间的记录。
        /// </summary>
        /// <param name="start">从start+1开始取</param>
        /// <param name="limit">limit取记录数</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="strSort">排序条件</param> 
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same not-in paging, but the order comes from strSort. strSort is appended verbatim
            // after the query, so it must carry its own keyword, for example "order by
            // [UserRoleId] desc". Here the inner subquery filters the table directly rather than
            // through a derived table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            //为了避免出现start等于负数的情况，加以下判断
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append(@"select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_UserInRole] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append(@"select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_UserInRole] ");
                strSql.Append("  where [UserRoleId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserRoleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserInRole] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserInRole] ");
                // The inner top-start list is sorted by strSort too, so the skipped keys are the
                // first start rows in the order the page itself uses.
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

        #endregion
       

        #region GetDataSet_limit

        /// <summary>
        /// Paging in descending key order. Start 0 with limit 10 returns the ten highest UserRoleId
        /// values. Start 10 excludes those ten keys through the not-in subquery and returns the
        /// next ten.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //为了避免出现start等于负数的情况，加以下判断
            if (start < 0) start = 0;


            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_UserInRole] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Without a where clause the order still applies, so the newest keys come first.
                strSql.Append(@"  order by  [UserRoleId] desc");
            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_UserInRole] ");
                strSql.Append("  where [UserRoleId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserRoleId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserInRole] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserInRole] ");
                // The inner and outer orders must stay identical for the skipped keys to be
                // exactly the earlier pages.
                strSql.Append(@" order by  [UserRoleId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [UserRoleId] desc");
            }



            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

        }
        #endregion

        #region GetDisplayPager
        /// <summary>
        /// 返回分页
        /// </summary>
        /// <param name="tableTitle">页面内表格标题名字列表，以逗号分隔</param>
        /// <param name="pageSize">页面显示行数</param>
        /// <param name="pageIndex">当前页面</param>
        /// <param name="pageCount">页面总数，通过传入的rowCount计算得出，如果设置为静态，也可以写死</param>
        /// <param name="recCount">唯一主关键字的总记录行</param>
        /// <param name="sqlCondition">SQL检索条件,不含WHERE字符串</param>
        /// <param name="sqlOrderby">SQL排序条件,不含Order By字符串</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only filters the condition and sort text. Paging is handed to DbHelperSQL.Query_page
            // with this table's key field, column list and name. The ref arguments let that helper
            // write back page size, index, page count and record count to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                " [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion
        #endregion

        #region 成员方法
        #region public static DataRow GetDataRow(int userRoleId)
        /// <summary>
        /// 获得数据行
        /// </summary>
        public static DataRow GetDataRow(int userRoleId, string myConnectionString)
        {
            // Returns the row DbHelperSQL.Query_FirstRow yields for this key. The parameterised
            // form keeps userRoleId out of the SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        #endregion

        #region GetDataSet
        /// <summary>
        /// 获得数据DataSet
        /// </summary>
        public static DataSet GetDataSet(int userRoleId, string myConnectionString)
        {
            // Same key lookup as GetDataRow, but returns the whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        #endregion

        #region GetReader

        /// <summary>
        /// 执行SQL语句返回SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int userRoleId, string myConnectionString)
        {
            // Key lookup that returns a SqlDataReader. The caller receives the reader and should
            // dispose it after reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserRoleId]=@UserRoleId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserRoleId", SqlDbType.Int,4)			};
            parameters[0].Value = userRoleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region GetReaderByWhere

        /// <summary>
        /// 执行SQL语句返回SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Filtered reader over the table. No order by is added, so row order is up to the
            // server.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
 
 
        #endregion

 
 
      
    






        #region 其他

        #region 1.针对字段：UserId

        /// <summary>
        /// Reader over every row of one user. The parameter is declared as Int without a size,
        /// which is enough for an integer type.
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region 2.针对字段：UserId

        #region 针对DataRow的方法
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = new SqlParameter[1] { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }
        #endregion
        #region 针对DataSet的方法
        /// <summary>
        /// Same parameterised query as GetDataRowS_byUserId, returned as the raw DataSet.
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = new SqlParameter[1] { new SqlParameter("@UserId", SqlDbType.Int) };
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        #endregion

        #region 针对Dcx_UserInRole实体的方法
        /// <summary>
        /// Converts the rows from GetDataRowS_byUserId into models, in UserId order as GetList
        /// sorts them.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserInRole> GetModelList_byUserId(int userId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion



        #endregion

        #region 3.针对字段：UserId

        /// <summary>
        /// Removes every row of one user in a single parameterised statement.
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserInRole] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion
        /// <summary>
        /// Deferred form of DeleteAll_byUserId, for inclusion in a batch of CommandInfo objects.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            string strSQL = "delete  From [Ixmefen_UserInRole]  where [UserId]=@UserId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #region 4.针对字段：RoleId

        /// <summary>
        /// Reader over every row that has this RoleId.
        /// </summary>
        public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_UserInRole] ");
            strSql.Append(" where [RoleId]=@RoleId");
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region 5.针对字段：RoleId

        #region 针对DataRow的方法
        /// <summary>
        /// Role counterpart of GetDataRowS_byUserId: null when no table came back, an empty array
        /// when nothing matches.
        /// </summary>
        public static DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters = new SqlParameter[1] { new SqlParameter("@RoleId", SqlDbType.Int) };
            parameters[0].Value = roleId;
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }
        #endregion
        #region 针对DataSet的方法
        /// <summary>
        /// Raw DataSet of all rows for one role through the parameterised GetList.
        /// </summary>
        public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters = new SqlParameter[1] { new SqlParameter("@RoleId", SqlDbType.Int) };
            parameters[0].Value = roleId;
            return GetList("[RoleId]=@RoleId", myConnectionString, parameters);
        }
        #endregion

        #region 针对Dcx_UserInRole实体的方法
        /// <summary>
        /// Converts the role's rows into models.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserInRole> GetModelList_byRoleId(int roleId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byRoleId(roleId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion



        #endregion

        #region 6.针对字段：RoleId

        /// <summary>
        /// Removes every row of one role in a single statement.
        /// </summary>
        public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserInRole] ");
            strSql.Append(" where [RoleId]=@RoleId ");
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion
        /// <summary>
        /// Deferred form of DeleteAll_byRoleId for batch execution.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
        {
            string strSQL = "delete  From [Ixmefen_UserInRole]  where [RoleId]=@RoleId ";
            SqlParameter[] parameters ={
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }







        #endregion
        #endregion

        #region 实例方法

        #region 基本方法
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Instance methods from here on forward to the static overloads with
            // this.ConnectionString, so an instance built without a string uses the default
            // connection.
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>	
        public int Add(Ixmefen.Model.Ixmefen_UserInRole model)
        {
            // Forwards through Add(model, connection), so the default insert text is used and the
            // new key or -1 is returned.
            return Add(model, this.ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_UserInRole model)
        {
            // Forwards through Update(model, connection), which uses the default update text keyed
            // by model.UserRoleId.
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int userRoleId)
        {
            return Delete(userRoleId, this.ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strUserRoleIds)
        {

            // Same per-id deletion as the static DeleteS, including its handling of blank and
            // non-numeric entries.
            return DeleteS(strUserRoleIds, this.ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {

            return DeleteAll(this.ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_UserInRole GetModel(int userRoleId)
        {
            return GetModel(userRoleId, this.ConnectionString);

        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);

        }

        #region GetList
        /// <summary>
        /// 获得数据列表
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);

        }
        #endregion

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);

        }

        #region GetDataSet_limit
       
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in UserId order through the four-argument static Query.
            return Query(start, limit, strWhere, this.ConnectionString);
        }


        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending UserRoleId order.
            return Query_desc(start, limit, strWhere, this.ConnectionString);

        }

        #endregion
        #endregion

        #region 成员方法
        /// <summary>
        /// 获得数据行
        /// </summary>
        public DataRow GetDataRow(int userRoleId)
        {
            return GetDataRow(userRoleId, this.ConnectionString);
        }

        #region GetDataSet
        /// <summary>
        /// 获得数据DataSet
        /// </summary>
        public DataSet GetDataSet(int userRoleId)
        {
            return GetDataSet(userRoleId, this.ConnectionString);
        }

        #endregion

        #region GetReader
        /// <summary>
        /// 执行SQL语句返回SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int userRoleId)
        {
            // The caller should dispose the reader returned here, as with the static form.
            return GetReader(userRoleId, this.ConnectionString);
        }
        #endregion
        #region GetReaderByWhere
        /// <summary>
        /// 执行SQL语句返回SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }
        #endregion




   
     




        #region 其他

        #region 1.针对字段：UserId

        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, this.ConnectionString);
        }

        #endregion

        #region 2.针对字段：UserId

        #region 针对DataRow的方法
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, this.ConnectionString);
        }
        #endregion
        #region 针对DataSet的方法
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, this.ConnectionString);
        }
        #endregion

        #region 针对Dcx_UserInRole实体的方法
        public List<Ixmefen.Model.Ixmefen_UserInRole> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, this.ConnectionString);
        }
        #endregion

        #endregion

        #region 3.针对字段：UserId

        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, this.ConnectionString);
        }
        #endregion

        #region 4.针对字段：RoleId

        public SqlDataReader GetReader_byRoleId(int roleId)
        {
            return GetReader_byRoleId(roleId, this.ConnectionString);
        }

        #endregion

        #region 5.针对字段：RoleId

        #region 针对DataRow的方法
        public DataRow[] GetDataRowS_byRoleId(int roleId)
        {
            return GetDataRowS_byRoleId(roleId, this.ConnectionString);
        }
        #endregion
        #region 针对DataSet的方法
        public DataSet GetDataSet_byRoleId(int roleId)
        {
            return GetDataSet_byRoleId(roleId, this.ConnectionString);
        }
        #endregion

        #region 针对Dcx_UserInRole实体的方法
        public List<Ixmefen.Model.Ixmefen_UserInRole> GetModelList_byRoleId(int roleId)
        {
            return GetModelList_byRoleId(roleId, this.ConnectionString);
        }
        #endregion

        #endregion

        #region 6.针对字段：RoleId

        public bool DeleteAll_byRoleId(int roleId)
        {
            return DeleteAll_byRoleId(roleId, this.ConnectionString);
        }

        #endregion

        #endregion







        #endregion
        #endregion

        #region CACHE
        #region 1.针对主ID
        #region 针对实体
        #region public static Ixmefen.Model.Ixmefen_UserInRole GetIxmefen_UserInRoleModel(无数据库操作)
        /// <summary>
        /// 得到一个对象实体（缓存中）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserInRole GetIxmefen_UserInRoleModel(int userRoleId)
        {
            // Reads from the cached table, not the database. A key missing from the cache gives
            // null, because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_UserInRole_byKeyField(userRoleId));
        }
        #endregion
        #endregion

        #region 缓存DataRow

        #region public static DataTable GetAll_Ixmefen_UserInRole()
        /// <summary>
        /// Returns the shared cached DataTable stored under "/Ixmefen_UserInRole". On a miss it
        /// loads the whole table ordered by UserId through DbHelperSQL's default connection and
        /// stores it, passing 43200 to AddIntoCache. None of the write methods in this class touch
        /// this entry, so their changes are not reflected here while the entry is cached.
        /// </summary>
        public static DataTable GetAll_Ixmefen_UserInRole()
        {
            DataTable dt = Caches.GetCache("/Ixmefen_UserInRole");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   FROM [Ixmefen_UserInRole]   order by  UserId ");
                Caches.AddIntoCache("/Ixmefen_UserInRole", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        #endregion

       



        #region public static DataRow Get_Ixmefen_UserInRole_byKeyField(int userRoleId)
        public static DataRow Get_Ixmefen_UserInRole_byKeyField(int userRoleId)
        {
            // Repeats the load performed by GetAll_Ixmefen_UserInRole with the same key and query,
            // so the two must be kept in step.
            DataTable dt = Caches.GetCache("/Ixmefen_UserInRole");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [UserRoleId],[UserId],[RoleId],[IsMainRole],[UserName],[AccountId]   FROM [Ixmefen_UserInRole]   order by  UserId ");
                Caches.AddIntoCache("/Ixmefen_UserInRole", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;
            // Filters the cached rows with a DataTable expression, writing the id as a quoted
            // literal, for example UserRoleId='5'. Only the first match is returned.
            DataRow[] drs = dt.Select("UserRoleId='" + userRoleId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;

        }
        #endregion

        #region public static DataRow[] Get_Ixmefen_UserInRole_BystrWhere(string strWhere)
        /// <summary>
        /// strWhere here is a DataTable.Select expression evaluated on the cached rows, not SQL
        /// sent to the server. The returned rows belong to the cached table itself, so editing them
        /// changes what every later cache lookup sees.
        /// </summary>
        public static DataRow[] Get_Ixmefen_UserInRole_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_UserInRole();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        #endregion 


        #region public static  List<Ixmefen.Model.Ixmefen_UserInRole> GetAllModel_ByWhere(string strWhere)
        public static List<Ixmefen.Model.Ixmefen_UserInRole> GetAllModel_ByWhere(string strWhere)
        {
            // The text is filtered here and again inside Get_Ixmefen_UserInRole_BystrWhere, so it
            // passes through RemoveUnSafeOfSql twice.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            DataRow[] drs = Get_Ixmefen_UserInRole_BystrWhere(strWhere);
             return ConvertObjToEntityList(ref drs);
             
        }
        #endregion



        #endregion

        #endregion
        #region 2.针对字段：UserId

        #region 缓存DataRow
        #region public static DataRow[] Get_Ixmefen_UserInRole_byUserId(int userId)
        public static DataRow[] Get_Ixmefen_UserInRole_byUserId(int userId)
        {
            // Builds an expression such as "[UserId]=12" and evaluates it against the cached
            // table.
            return Get_Ixmefen_UserInRole_BystrWhere("[UserId]=" + userId);

        }
         #endregion


        #region public static  List<Ixmefen.Model.Ixmefen_UserInRole> GetAllModel_ByUserId(int userId)
        /// <summary>
        /// Converts the cached rows of one user into new model objects, so changing those models
        /// does not alter the cache.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserInRole> GetAllModel_ByUserId(int userId)
        {
            DataRow[] drs = Get_Ixmefen_UserInRole_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion


        #region public static DataTable GetDataTable_ByUserId(int userId)
        /// <summary>
        /// Clone copies only the schema, and ImportRow copies each matching row. The returned table
        /// is therefore separate from the cached one and can be changed without touching the cache.
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            DataTable dt = GetAll_Ixmefen_UserInRole();
            DataTable tab = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
            {
                tab.ImportRow(dr);
            }
            return tab;
        }
        #endregion
        #endregion


        #endregion
        #region 3.针对字段：RoleId

        #region 缓存DataRow
        #region public static DataRow[] Get_Ixmefen_UserInRole_byRoleId(int roleId)
        public static DataRow[] Get_Ixmefen_UserInRole_byRoleId(int roleId)
        {
            // Builds "[RoleId]=" followed by the id, for example "[RoleId]=4", and filters the
            // cached table with it.
            return Get_Ixmefen_UserInRole_BystrWhere("[RoleId]=" + roleId);

        }
         #endregion


        #region public static  List<Ixmefen.Model.Ixmefen_UserInRole> GetAllModel_ByRoleId(int roleId)
        /// <summary>
        /// Converts the cached rows of one role into new model objects.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserInRole> GetAllModel_ByRoleId(int roleId)
        {
            DataRow[] drs = Get_Ixmefen_UserInRole_byRoleId(roleId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion


        #region public static DataTable GetDataTable_ByRoleId(int roleId)
        /// <summary>
        /// Role counterpart of GetDataTable_ByUserId: a schema clone holding copies of the matching
        /// cached rows.
        /// </summary>
        public static DataTable GetDataTable_ByRoleId(int roleId)
        {
            DataTable dt = GetAll_Ixmefen_UserInRole();
            DataTable tab = dt.Clone();
            DataRow[] drs = dt.Select("[RoleId]=" + roleId);
            foreach (DataRow dr in drs)
            {
                tab.ImportRow(dr);
            }
            return tab;
        }
        #endregion
        #endregion


        #endregion


        #endregion
    }
}
