/*
 * Reads and writes rows of the Ixmefen_Publish table with hand-built SQL text over a fixed list of
 * 29 columns, handing each statement and its SqlParameter array to DbHelperSQL. Methods that take
 * a connection string pick the helper overload that accepts it when the string is non-null and
 * non-empty and the overload without it otherwise, except GetModel and Query_page, which pass it
 * straight on; the instance methods forward to those statics with the ConnectionString field. Rows
 * become Ixmefen.Model.Ixmefen_Publish objects through ConvertToObj, and writes get their 29
 * parameters from GetSqlParameter or the GetSqlCommand pair, whose index order must match the
 * column order. A cached region loads the whole table once under the key "/Ixmefen_Publish" and
 * filters it in memory with DataTable.Select, while Exists(string) and the two stored procedure
 * calls run on the web.config connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_Publish
	/// </summary>
	public class Ixmefen_Publish
	{
        /// <summary>
		/// 常用的：排序 类似 [Id] desc等
		/// </summary>
        public const string OrderByStr = " order by [Id] ";
        /// <summary>
		/// 自增主要的字段名称
		/// </summary>
        public const string KeyField = "Id";
        /// <summary>
		/// 表名
		/// </summary>
        public const string TableName = "Ixmefen_Publish";
        #region Ixmefen_Publish
        /// <summary>
        /// 根据发布ID和接收单位ID，删除未发布的！
        /// </summary>
        public static int DeleteUnPublish(string PublishId, int EntId, int ModuleTypeId)
        {
            // The three parameters are filled by position right below, so the index order here
            // must match those assignments; the procedure Ixmefen_Publish_DeleteUnPublish receives
            // them by their @ names.
            IDataParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@EntId", SqlDbType.Int,4),
                    new System.Data.SqlClient.SqlParameter("@ModuleTypeId", SqlDbType.Int,4)
            };
            parameters[0].Value = PublishId;
            parameters[1].Value = EntId;
            parameters[2].Value = ModuleTypeId;
            int result;
            // Runs the stored procedure on the connection string from
            // ConnectString.GetConnectionString_ByWebConfig, not on a caller-supplied one, and
            // returns whatever integer the helper writes to result without interpreting it.
            DbHelperSQL.RunProcedure("Ixmefen_Publish_DeleteUnPublish", parameters, out result,ConnectString.GetConnectionString_ByWebConfig());
            return result;
        }
        /// <summary>
        /// 处理工作任务
        /// </summary>
        public static bool Deal(string Id, int UserName, int UserId)
        {
            // Parameters for the Ixmefen_Publish_Deal procedure; values are assigned by index
            // right after, so reordering this array means reordering those assignments too.
            IDataParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4),
					new System.Data.SqlClient.SqlParameter("@UserName", SqlDbType.VarChar,50),
                    new System.Data.SqlClient.SqlParameter("@UserId", SqlDbType.Int,4)
            };
            parameters[0].Value = Id;
            parameters[1].Value = UserName;
            parameters[2].Value = UserId;

            int result;
            // Same web.config connection as DeleteUnPublish; the helper's out value is the only
            // outcome the method looks at.
            DbHelperSQL.RunProcedure("Ixmefen_Publish_Deal", parameters,out result, ConnectString.GetConnectionString_ByWebConfig());
            // Any positive result counts as success, for example 1 gives true; zero or a negative
            // value gives false.
            if (result > 0)
                return true;
            else
                return false;
        }
        #endregion  ExtensionMethod

        #region//////常规方法///////////

        /// <summary>
        /// 构造函数
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// With the parameterless constructor ConnectionString stays empty, so each instance method
        /// ends up on the helper overload without a connection string; GetModel is the exception
        /// and passes the empty string through to the helper.
        /// </summary>
        public Ixmefen_Publish()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Every instance wrapper forwards this value unchanged to its static counterpart; null
        /// behaves like empty there, since the statics test for both.
        /// </summary>
        public Ixmefen_Publish(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region  常规方法
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Connection choice used throughout the class: a non-null, non-empty string selects
            // the helper overload that takes it, anything else the overload without one.
            if (myConnectionString != null && myConnectionString != "")
            {
                // Passes the key column name and the table name so the helper builds the max query
                // on Id of Ixmefen_Publish.
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            }
            else
            {
                return DbHelperSQL.GetMaxId(KeyField, TableName);
            }
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 29 columns and reading Rows.Count in
            // memory rather than running a count query; 500 matching rows means 500 rows are
            // loaded.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]  from [Ixmefen_Publish]");
            // The caller's where text is raw SQL; it goes through GalroliaHelper.RemoveUnSafeOfSql
            // and is then concatenated, not parameterized.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank result leaves the select without a where clause, so the count covers the
            // whole table.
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
            // Relies on the helper returning a DataSet with at least one table; a query matching
            // nothing gives 0.
            return ds.Tables[0].Rows.Count;
        }

        
        /// <summary>
        ///  是否存在该记录
        /// </summary>
        public static bool Exists(int id, string myConnectionString)
        {
            // Uses count(1) with the Id sent as an @Id parameter; the helper turns the count into
            // the boolean.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Publish]");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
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
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            //去掉不安全字符
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // Name and value go through separate helpers, then isInt and the table name are handed
            // to DbHelperSQL, which builds the query itself.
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
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            //去掉不安全字符
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Always runs on the web.config connection string; this overload has no connection
            // string parameter.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion  常规方法

        #region  转换成 Entity
        /// <summary>
        /// 转换成 model.Ixmefen_Publish
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish ConvertToObj(DataRow dr)
        {
            // A null row gives a null model instead of an exception, which lets the cached lookups
            // pass a row that was not found straight through.
            if (dr != null)
            {
                Ixmefen.Model.Ixmefen_Publish model = new Ixmefen.Model.Ixmefen_Publish();
                // Each column is read as text, trimmed and then converted; the row must carry all
                // 29 columns named here, because DataRow's string indexer throws for an absent
                // column, so rows from GetList with a custom field list cannot be converted.
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.PublishId = dr["PublishId"].ToString().Trim();
                model.KeyDataType = TypeConverter.StrToInt(dr["KeyDataType"].ToString().Trim());
                model.ModuleTypeId = TypeConverter.StrToInt(dr["ModuleTypeId"].ToString().Trim());
                model.ModuleTypeName = dr["ModuleTypeName"].ToString().Trim();
                model.ModuleName = dr["ModuleName"].ToString().Trim();
                model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.MenuName = dr["MenuName"].ToString().Trim();
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntName = dr["EntName"].ToString().Trim();
                // DateTime.MinValue is the fallback handed to StrToDateTime; GetSqlParameter and
                // GetSqlCommand_SetParameters turn MinValue back into DBNull, so an unset date can
                // round-trip as NULL.
                model.PublishTime = TypeConverter.StrToDateTime(dr["PublishTime"].ToString().Trim(), DateTime.MinValue);
                model.ReceiveTime = TypeConverter.StrToDateTime(dr["ReceiveTime"].ToString().Trim(), DateTime.MinValue);
                model.Ixmefen_UserId = TypeConverter.StrToInt(dr["Ixmefen_UserId"].ToString().Trim());
                model.Ixmefen_UserName = dr["Ixmefen_UserName"].ToString().Trim();
                model.Ixmefen_Email = dr["Ixmefen_Email"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                model.SystemId = TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                model.SystemName = dr["SystemName"].ToString().Trim();
                model.SendUrl = dr["SendUrl"].ToString().Trim();
                model.SystemKey = dr["SystemKey"].ToString().Trim();
                model.ReceiveUserName = dr["ReceiveUserName"].ToString().Trim();
                model.IsPublish = TypeConverter.StrToBool(dr["IsPublish"].ToString().Trim());
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.Editor = dr["Editor"].ToString().Trim();
                model.IsSafe = TypeConverter.StrToBool(dr["IsSafe"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                model.PlsContent = dr["PlsContent"].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        ///由DataTable得到Model对象实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Publish> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row in array order, so list position k holds the model of drs[k]; an
            // empty array gives an empty list, but drs itself must not be null because drs.Length
            // is read without a check.
            List<Ixmefen.Model.Ixmefen_Publish> modelList = new List<Ixmefen.Model.Ixmefen_Publish>();
            // The model created here is replaced on the first pass; each list entry is a fresh
            // object from ConvertToObj.
            Ixmefen.Model.Ixmefen_Publish model = new Ixmefen.Model.Ixmefen_Publish();
            for (int n = 0; n < drs.Length; n++)
            {
                //将DataRow转换为Model类
                model = ConvertToObj(drs[n]);
                // A null entry in drs becomes a null entry in the list, since ConvertToObj returns
                // null for it.
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion 转换成 Entity

        #region  执行简单SQL语句

        #region 插入等Sql执行方法
        /// <summary>
        /// Sql 插入 model.Ixmefen_Publish
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Publish model)
        {
            // Builds all 29 parameters in table column order; everything below sets values by
            // index, so @Id is index 0, @PublishId index 1 and so on up to @AccountId at 28, while
            // the SQL from GetSqlString_Insert or GetSqlString_Update refers to them by name.
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@PublishId", SqlDbType.VarChar,50),
					new SqlParameter("@KeyDataType", SqlDbType.TinyInt,1),
					new SqlParameter("@ModuleTypeId", SqlDbType.Int,4),
					new SqlParameter("@ModuleTypeName", SqlDbType.VarChar,50),
					new SqlParameter("@ModuleName", SqlDbType.VarChar,50),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@MenuName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,50),
					new SqlParameter("@PublishTime", SqlDbType.DateTime),
					new SqlParameter("@ReceiveTime", SqlDbType.DateTime),
					new SqlParameter("@Ixmefen_UserId", SqlDbType.Int,4),
					new SqlParameter("@Ixmefen_UserName", SqlDbType.VarChar,50),
					new SqlParameter("@Ixmefen_Email", SqlDbType.VarChar,50),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@SystemName", SqlDbType.VarChar,50),
					new SqlParameter("@SendUrl", SqlDbType.VarChar,150),
					new SqlParameter("@SystemKey", SqlDbType.VarChar,50),
					new SqlParameter("@ReceiveUserName", SqlDbType.VarChar,50),
					new SqlParameter("@IsPublish", SqlDbType.Bit,1),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@IsSafe", SqlDbType.Bit,1),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@PlsContent", SqlDbType.VarChar,-1),
                    new SqlParameter("@AccountId", SqlDbType.Int,4)};

            parameters[0].Value = model.Id;
            // An Id below 1, as on a model not yet stored, turns @Id into InputOutput, so after
            // execution parameters[0].Value holds any value the command assigns to @Id; an Id of 5
            // stays a plain input used by the update's where clause.
            if (model.Id < 1)
            {
                parameters[0].Direction = ParameterDirection.InputOutput;
            }
            parameters[1].Value = model.PublishId;
            // @KeyDataType is declared TinyInt, so KeyDataType has to stay within 0 to 255 to be
            // sent.
            parameters[2].Value = model.KeyDataType;
            parameters[3].Value = model.ModuleTypeId;
            parameters[4].Value = model.ModuleTypeName;
            parameters[5].Value = model.ModuleName;
            parameters[6].Value = model.MenuId;
            parameters[7].Value = model.MenuName;
            parameters[8].Value = model.EntId;
            parameters[9].Value = model.EntName;
            // DateTime.MinValue stands for no date and is sent as DBNull so the column stores
            // NULL; any other date is sent as is. The same rule applies to ReceiveTime and
            // EditTime below.
            if (model.PublishTime != DateTime.MinValue)
                parameters[10].Value = model.PublishTime;
            else
                parameters[10].Value = System.DBNull.Value;
            if (model.ReceiveTime != DateTime.MinValue)
                parameters[11].Value = model.ReceiveTime;
            else
                parameters[11].Value = System.DBNull.Value;
            parameters[12].Value = model.Ixmefen_UserId;
            parameters[13].Value = model.Ixmefen_UserName;
            parameters[14].Value = model.Ixmefen_Email;
            parameters[15].Value = model.CreatorId;
            parameters[16].Value = model.Creator;
            parameters[17].Value = model.SystemId;
            parameters[18].Value = model.SystemName;
            parameters[19].Value = model.SendUrl;
            parameters[20].Value = model.SystemKey;
            parameters[21].Value = model.ReceiveUserName;
            // The bool goes into a Bit parameter, stored as 1 or 0.
            parameters[22].Value = model.IsPublish;
            if (model.EditTime != DateTime.MinValue)
                parameters[23].Value = model.EditTime;
            else
                parameters[23].Value = System.DBNull.Value;
            parameters[24].Value = model.Editor;
            parameters[25].Value = model.IsSafe;
            // Remark and PlsContent were declared with size -1, which SqlClient uses for
            // varchar(max), so their length is not capped here.
            parameters[26].Value = model.Remark;
            parameters[27].Value = model.PlsContent;
            parameters[28].Value = model.AccountId;
            return parameters;
        }
        /// <summary>
        /// 用Sql来插入 model.Ixmefen_Publish
        /// </summary>
        public static System.Text.StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or blank input selects the default insert, which lists 28 columns without Id
            // and ends with a select of @@IdENTITY so the batch's scalar is the last identity
            // value made in the session; Add reads that scalar as the new Id. A custom statement
            // must still use the @ names from GetSqlParameter, because those 29 parameters are
            // attached whichever text is used.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_Publish ( \n [PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId] \n) values (\n @PublishId,@KeyDataType,@ModuleTypeId,@ModuleTypeName,@ModuleName,@MenuId,@MenuName,@EntId,@EntName,@PublishTime,@ReceiveTime,@Ixmefen_UserId,@Ixmefen_UserName,@Ixmefen_Email,@CreatorId,@Creator,@SystemId,@SystemName,@SendUrl,@SystemKey,@ReceiveUserName,@IsPublish,@EditTime,@Editor,@IsSafe,@Remark,@PlsContent,@AccountId \n) \n ;select @@IdENTITY ";
            return new System.Text.StringBuilder(strSQL);
        }
        /// <summary>
        /// Sql 更新 model.Ixmefen_Publish
        /// </summary>
        public static System.Text.StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes every column except Id and matches the row by [Id]=@Id, so
            // model.Id must name the stored row; every other field overwrites what is stored, with
            // MinValue dates becoming NULL.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_Publish set [PublishId]=@PublishId,[KeyDataType]=@KeyDataType,[ModuleTypeId]=@ModuleTypeId,[ModuleTypeName]=@ModuleTypeName,[ModuleName]=@ModuleName,\n[MenuId]=@MenuId,[MenuName]=@MenuName,[EntId]=@EntId,[EntName]=@EntName,[PublishTime]=@PublishTime,\n[ReceiveTime]=@ReceiveTime,[Ixmefen_UserId]=@Ixmefen_UserId,[Ixmefen_UserName]=@Ixmefen_UserName,[Ixmefen_Email]=@Ixmefen_Email,[CreatorId]=@CreatorId,\n[Creator]=@Creator,[SystemId]=@SystemId,[SystemName]=@SystemName,[SendUrl]=@SendUrl,[SystemKey]=@SystemKey,\n[ReceiveUserName]=@ReceiveUserName,[IsPublish]=@IsPublish,[EditTime]=@EditTime,[Editor]=@Editor,[IsSafe]=@IsSafe,\n[Remark]=@Remark,[PlsContent]=@PlsContent,[AccountId]=@AccountId\n where [Id]=@Id";
            return new System.Text.StringBuilder(strSQL);
        }
        #endregion 执行SQL语句

        #region CommandInfo 

        /// <summary>
        /// 得到SQL语句集
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Publish modelObj, string strInsertSQL)
        {
            // Wraps one insert command in a list for the helper's batch execution; no
            // EffentNextType is passed, unlike the update and delete builders, which pass
            // ExcuteEffectRows.
            System.Collections.Generic.List<CommandInfo> ls = new System.Collections.Generic.List<CommandInfo>();
            ls.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return ls;
        }
        /// <summary>
        /// 得到SQL语句集
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Publish modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> ls = new System.Collections.Generic.List<CommandInfo>();
            // Same SQL and parameters that Update uses, tagged with
            // EffentNextType.ExcuteEffectRows.
            ls.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return ls;
        }
        /// <summary>
        /// 填充SqlParameter
        /// </summary>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Ixmefen.Model.Ixmefen_Publish model)
        {
            // Order matters: AddParameters clears and recreates the 29 parameters, then
            // SetParameters fills them by index; calling SetParameters alone on a command with
            // another parameter list would put values into the wrong slots or fail on an index
            // beyond the list.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Always true; the return value carries no outcome.
            return true;
        }
        /// <summary>
        /// 填充SqlParameter
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Publish model)
        {
            // A null command is replaced by a new SqlCommand, and because cmd is passed by ref the
            // caller receives that instance.
            if (cmd == null)
                cmd = new System.Data.SqlClient.SqlCommand();
            // Existing parameters are dropped so the positions below start at 0 for @Id.
            cmd.Parameters.Clear();
            // Unlike GetSqlParameter, @Id is always a plain input here, whatever the model's Id.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Id", System.Data.SqlDbType.Int, 4));

            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PublishId", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@KeyDataType", System.Data.SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ModuleTypeId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ModuleTypeName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ModuleName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MenuId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MenuName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PublishTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReceiveTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ixmefen_UserId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ixmefen_UserName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Ixmefen_Email", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreatorId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Creator", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SystemId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SystemName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SendUrl", System.Data.SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SystemKey", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ReceiveUserName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsPublish", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EditTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Editor", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsSafe", System.Data.SqlDbType.Bit, 1));
            // Size -1 gives varchar(max) for Remark and PlsContent, matching GetSqlParameter.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Remark", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PlsContent", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountId", System.Data.SqlDbType.Int, 4));
            return true;
        }
        /// <summary>
        /// 填充SqlParameter
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Publish model)
        {
            // Indexes follow the order of GetSqlCommand_AddParameters, 0 for @Id through 28 for
            // @AccountId; the three date slots use the same MinValue-to-DBNull rule as
            // GetSqlParameter.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.PublishId;
            cmd.Parameters[2].Value = model.KeyDataType;
            cmd.Parameters[3].Value = model.ModuleTypeId;
            cmd.Parameters[4].Value = model.ModuleTypeName;
            cmd.Parameters[5].Value = model.ModuleName;
            cmd.Parameters[6].Value = model.MenuId;
            cmd.Parameters[7].Value = model.MenuName;
            cmd.Parameters[8].Value = model.EntId;
            cmd.Parameters[9].Value = model.EntName;
            if (model.PublishTime != DateTime.MinValue)
                cmd.Parameters[10].Value = model.PublishTime;
            else
                cmd.Parameters[10].Value = System.DBNull.Value;
            if (model.ReceiveTime != DateTime.MinValue)
                cmd.Parameters[11].Value = model.ReceiveTime;
            else
                cmd.Parameters[11].Value = System.DBNull.Value;
            cmd.Parameters[12].Value = model.Ixmefen_UserId;
            cmd.Parameters[13].Value = model.Ixmefen_UserName;
            cmd.Parameters[14].Value = model.Ixmefen_Email;
            cmd.Parameters[15].Value = model.CreatorId;
            cmd.Parameters[16].Value = model.Creator;
            cmd.Parameters[17].Value = model.SystemId;
            cmd.Parameters[18].Value = model.SystemName;
            cmd.Parameters[19].Value = model.SendUrl;
            cmd.Parameters[20].Value = model.SystemKey;
            cmd.Parameters[21].Value = model.ReceiveUserName;
            cmd.Parameters[22].Value = model.IsPublish;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[23].Value = model.EditTime;
            else
                cmd.Parameters[23].Value = System.DBNull.Value;
            cmd.Parameters[24].Value = model.Editor;
            cmd.Parameters[25].Value = model.IsSafe;
            cmd.Parameters[26].Value = model.Remark;
            cmd.Parameters[27].Value = model.PlsContent;
            cmd.Parameters[28].Value = model.AccountId;
            return true;
        }
        /// <summary>
        /// 得到SQL语句集
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // One-element list wrapping GetCommandInfo_Delete, for callers that execute command
            // lists.
            System.Collections.Generic.List<CommandInfo> ls = new System.Collections.Generic.List<CommandInfo>();
            ls.Add(GetCommandInfo_Delete(id));
            return ls;
        }

        /// <summary>
        /// 执行SQL语句,得到结果集
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Publish modelObj, string strInsertSQL)
        {
            // Single-command forms of the list builders above: insert carries no EffentNextType,
            // update and delete carry ExcuteEffectRows.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 执行SQL语句,得到结果集
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Publish modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 执行SQL语句,得到结果集
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by key with @Id as a parameter; an Id that matches nothing deletes zero
            // rows.
            string strSQL1 = "delete  From [Ixmefen_Publish]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            return new CommandInfo(strSQL1, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion
        #endregion 执行简单SQL语句

        #region  执行带参数的SQL语句

        #region  常用立即执行方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Publish model, string strAddSQL, string myConnectionString)
        {
            // Returns -1 before any database work when any of six string properties is null:
            // ModuleTypeName, Creator, SystemName, SendUrl, SystemKey or ReceiveUserName. The
            // other string fields are not checked here.
            if (model.ModuleTypeName == null)
                return -1;
            else if (model.Creator == null)
                return -1;
            else if (model.SystemName == null)
                return -1;
            else if (model.SendUrl == null)
                return -1;
            else if (model.SystemKey == null)
                return -1;
            else if (model.ReceiveUserName == null)
                return -1;
            else
            {
                // strAddSQL null or blank falls back to the default insert text with its trailing
                // identity select.
                System.Text.StringBuilder strSql = GetSqlString_Insert(strAddSQL);
                SqlParameter[] parameters = GetSqlParameter(model);

                object obj = null;
                // The scalar returned by GetSingle is read as the new key; with the default text
                // that is the value of the identity select.
                if (myConnectionString != null && myConnectionString != "")
                    obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
                else
                    obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

                // A null scalar also gives -1, so a caller cannot tell a rejected model from an
                // insert that returned nothing.
                if (obj == null)
                {
                    return -1;
                }
                else
                {
                    // Convert.ToInt32 accepts the numeric type the identity select returns, for
                    // example a decimal 42 becomes 42.
                    return Convert.ToInt32(obj);
                }
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Publish model, string myConnectionString)
        {
            // Passing null as the SQL selects the default insert text.
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Publish model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the same 29 parameters as an insert; the default statement uses @Id to find
            // the row and the other 28 to overwrite it, and the helper's boolean is returned
            // unchanged.
            System.Text.StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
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
        public static bool Update(Ixmefen.Model.Ixmefen_Publish model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {
            // Single-row delete by Id with the key sent as a parameter.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_Publish] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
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
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty id list returns false without touching the database.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strIds))
                return false;
            // Ids are separated by commas only, for example "3, ,7," splits into "3", " ", "7" and
            // ""; the blank pieces are skipped below, so rows 3 and 7 are deleted.
            string[] arr_Ids = strIds.Split(new char[1] { ',' });
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_Publish] ");
            strSql.Append(" where [Id]=@Id ");
            // One parameter array serves every id, its value overwritten on each pass.
            SqlParameter[] parameters = { new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int, 4) };
            foreach (string strId in arr_Ids)
            {
                if (strId.Trim() == "")
                    continue;
                // int.Parse throws FormatException on a non-numeric piece such as "x"; ids before
                // it have already been deleted by their own calls, ids after it are not reached.
                parameters[0].Value = int.Parse(strId.Trim());
                if (myConnectionString != null && myConnectionString != "")
                {
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                }
                else
                {
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                }
            }
            // True whatever each ExecuteNonQuery reported, including when no row matched.
            return true;
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause: every row of the table is deleted.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_Publish] ");
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetModel(int id, string myConnectionString)
        {
            // top 1 with a parameterized Id limits the result to one row.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  top 1  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   from [Ixmefen_Publish] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            // This model is replaced when a row is found and never returned when none is.
            Ixmefen.Model.Ixmefen_Publish model = new Ixmefen.Model.Ixmefen_Publish();
            // Passes myConnectionString straight to the helper without the null-or-empty check the
            // other methods use, so an empty string reaches DbHelperSQL.Query as a connection
            // string.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Null is returned when there is no DataSet, no table or no row.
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
        /// 获得数据列表 不分页
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all 29 columns for rows matching the caller's where text; no order by is
            // added, so row order is up to the server.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            bool haveConnection = myConnectionString != null && myConnectionString != "";
            if (haveConnection)
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 获得数据列表 不分页
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but the where text may refer to @ names supplied
            // in cmdParms, which the _byPublishId and _byIsPublish lookups use to keep their
            // values out of the SQL text.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            // The fixed where strings from those lookups pass through RemoveUnSafeOfSql as well
            // before being appended.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            bool haveConnection = myConnectionString != null && myConnectionString != "";
            if (haveConnection)
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
            }
        }
        /// <summary>
        /// 获得数据列表 普通分页
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the select list, for example "[Id],[PublishId]"; it passes
            // through RemoveUnSafeOfSql and is concatenated, and rows returned with fewer than the
            // 29 columns cannot go through ConvertToObj.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The order text is appended after the keywords Order by, so it takes only the column
            // part, for example "[Id] desc".
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            bool haveConnection = myConnectionString != null && myConnectionString != "";
            if (haveConnection)
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 获得前几行数据 top n
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // n is an int concatenated into top n, for example 5 gives select top 5; with no order
            // by, which n rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        /// Returns null, not an empty list, when nothing matches, so callers must check for null;
        /// otherwise every row is converted in table order.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Publish> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            //由DataTable得到Model对象实体
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页读取，性能优化
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Keyset paging by ascending Id: start is a row offset, not a page number, and limit
            // is the page size; a negative start is clamped to 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // With start 0 the query is a plain top limit ordered by Id through OrderByStr.
            if (start == 0)//是否是第一页，如果是第一页性能最优
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Publish] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                //第二页后面的比较耗性能，要查询前面两页（包括PageSize*2记录）来排除前PageSize*2记录，取后面的limit条记录
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Publish] ");
                // Later pages take the next limit rows whose Id is greater than the largest Id
                // among the first start matching rows. For start 20 and limit 10 the inner select
                // finds the 20 smallest matching Ids, say up to 57, and the outer select returns
                // the 10 matching rows after 57, that is rows 21 to 30.
                strSql.Append("  where [Id]> ");
                // If no row matches, max returns NULL, the Id comparison is never true and the
                // page is empty; if fewer than start rows match, every matching Id is at or below
                // the max and the page is empty as well.
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table so the first start rows are
                    // counted among matching rows only; SQL Server requires the derived table to
                    // have an alias, hence bravovio_cn_table.
                    strSql.Append(" (select * from [Ixmefen_Publish] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Publish] ");
                strSql.Append(" order by [Id]) as T ");
                strSql.Append(" ) ");
                // The filter is repeated on the outer query, otherwise non-matching rows with a
                // larger Id would fill the page.
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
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
        /// 分页读取，性能优化 带排序
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Offset paging with a caller-chosen sort; strSort is appended verbatim, so it must
            // carry the order by keywords itself, for example "order by [PublishTime] desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            if (start == 0)//是否是第一页，如果是第一页性能最优
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Publish] ");
                // Tests the processed where text with Trim(), where the other paging branches use
                // StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                //第二页后面的比较耗性能，要查询前面两页（包括PageSize*2记录）来排除前PageSize*2记录，取后面的limit条记录
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Publish] ");
                // Later pages exclude the Ids of the first start rows in strSort order with not
                // in, then take the next limit rows in the same order; for start 20 and limit 10
                // this yields rows 21 to 30 of that ordering, provided inner and outer sorts
                // agree. The outer filter keeps non-matching rows off the page.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Publish] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Publish] ");
                // strSort closes the inner select inside the parentheses, giving top start with
                // its order by, which SQL Server accepts in a subquery because TOP is present.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        /// 分页读取，倒序
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same not-in paging as the sorted overload, with the order fixed to Id descending, so
            // the highest Ids come first.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            if (start == 0)//是否是第一页，如果是第一页性能最优
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Publish] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                //第二页后面的比较耗性能，要查询前面两页（包括PageSize*2记录）来排除前PageSize*2记录，取后面的limit条记录
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Publish] ");
                // For Ids 1 to 100 with no filter, start 20 and limit 10: the inner select takes
                // Ids 100 down to 81, and the outer select returns 80 down to 71.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Publish] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Publish] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by  [Id] desc");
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
        /// 分页读取，存储过程
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount,
                    ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the order text pass through RemoveUnSafeOfSql before the
            // helper receives them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // tableTitle comes from the caller while TableName, KeyField and the 29-column list
            // are fixed; the four counters are passed by ref, so any values the helper assigns to
            // them reach the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                             KeyField, " [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion 常用立即执行方法

        #region  常用返回 Dr Ds Reader
        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Parameterized lookup by Id; the row handed back comes from the helper's
            // Query_FirstRow.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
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
        /// 得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same query as GetDataRow, returned as the whole DataSet.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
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
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // The returned SqlDataReader keeps its connection busy while open, so the caller must
            // close or dispose it after reading.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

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
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //去掉不安全字符
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Where text was processed by RemoveUnSafeOfSql and is concatenated; a blank result
            // reads the whole table into the reader, which the caller must close.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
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
        #endregion 常用返回 Dr Ds Reader

        #region  扩展方法
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byPublishId(string publishId, string myConnectionString)
        {
            // Filters on PublishId with a VarChar(50) parameter; every row sharing that PublishId
            // is read, not just one.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strSql.Append(" where [PublishId]=@PublishId");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50)			};
            parameters[0].Value = publishId;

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
        /// 得到一个DataRow
        /// </summary>
        public static DataRow GetDataRow_byPublishId(string publishId, string myConnectionString)
        {
            // Delegates to the parameterized GetList with the fixed where text
            // [PublishId]=@PublishId, so the @ name here must match that text.
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50)			};
            parameters[0].Value = publishId;
            DataSet ds = GetList("[PublishId]=@PublishId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // When several rows share the PublishId only the first in result order is
                // returned; no order by is applied, so which one is up to the server.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public static DataSet GetDataSet_byPublishId(string publishId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50)			};
            parameters[0].Value = publishId;
            // All rows with the PublishId, as a DataSet.
            return GetList("[PublishId]=@PublishId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetModel_byPublishId(string publishId, string myConnectionString)
        {
            // Null when GetDataRow_byPublishId finds nothing, otherwise the first matching row
            // converted.
            DataRow dr = GetDataRow_byPublishId(publishId, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete_byPublishId(string publishId, string myConnectionString)
        {
            // Deletes every row carrying this PublishId, which can be more than one.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_Publish] ");
            strSql.Append(" where [PublishId]=@PublishId ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50)			};
            parameters[0].Value = publishId;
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
        /// 用于根据发布ID得到一个数据的对象实体
        /// </summary>
        public static SqlDataReader GetReader_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish, string myConnectionString)
        {
            // Matches only rows where all five values agree; isPublish is sent as an Int parameter
            // against the IsPublish column.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strSql.Append(" where [PublishId]=@PublishId and [ModuleTypeId]=@ModuleTypeId and [EntId]=@EntId and [ReceiveUserName]=@ReceiveUserName and [IsPublish]=@IsPublish");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@ModuleTypeId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@EntId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@ReceiveUserName", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)};

            parameters[0].Value = publishId;
            parameters[1].Value = moduleTypeId;
            parameters[2].Value = entId;
            parameters[3].Value = receiveUserName;
            parameters[4].Value = isPublish;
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
        /// 用于根据发布ID得到一个DataRow
        /// </summary>
        public static DataRow GetDataRow_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish, string myConnectionString)
        {
            // Same five parameters as the reader version, passed into the parameterized GetList;
            // the where text below uses the same @ names, so the two must stay in step.
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@ModuleTypeId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@EntId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@ReceiveUserName", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)};
            parameters[0].Value = publishId;
            parameters[1].Value = moduleTypeId;
            parameters[2].Value = entId;
            parameters[3].Value = receiveUserName;
            parameters[4].Value = isPublish;
            DataSet ds = GetList("[PublishId]=@PublishId and [ModuleTypeId]=@ModuleTypeId and [EntId]=@EntId and [ReceiveUserName]=@ReceiveUserName and [IsPublish]=@IsPublish", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is returned.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 用于根据发布ID得到一个数据集合
        /// </summary>
        public static DataSet GetDataSet_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@ModuleTypeId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@EntId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@ReceiveUserName", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)};
            parameters[0].Value = publishId;
            parameters[1].Value = moduleTypeId;
            parameters[2].Value = entId;
            parameters[3].Value = receiveUserName;
            parameters[4].Value = isPublish;
            // Returns every row matching all five values, not only the first.
            return GetList("[PublishId]=@PublishId and [ModuleTypeId]=@ModuleTypeId and [EntId]=@EntId and [ReceiveUserName]=@ReceiveUserName and [IsPublish]=@IsPublish", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据发布ID得到Model
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetModel_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish, string myConnectionString)
        {
            // Null when no row matches all five values, otherwise the first one converted.
            DataRow dr = GetDataRow_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据发布ID删除一个数据
        /// </summary>
        public static bool Delete_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish, string myConnectionString)
        {
            // Deletes every row matching all five values.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_Publish] ");
            strSql.Append(" where [PublishId]=@PublishId and [ModuleTypeId]=@ModuleTypeId and [EntId]=@EntId and [ReceiveUserName]=@ReceiveUserName and [IsPublish]=@IsPublish ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@PublishId", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@ModuleTypeId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@EntId", SqlDbType.Int),
					new System.Data.SqlClient.SqlParameter("@ReceiveUserName", SqlDbType.VarChar,50),
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)};
            parameters[0].Value = publishId;
            parameters[1].Value = moduleTypeId;
            parameters[2].Value = entId;
            parameters[3].Value = receiveUserName;
            parameters[4].Value = isPublish;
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
        /// 用于根据是否发布获得数据列表 不分页
        /// </summary>
        public static SqlDataReader GetReader_byIsPublish(int isPublish, string myConnectionString)
        {
            // Reader over every row with the given IsPublish value; the caller must close it.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Publish] ");
            strSql.Append(" where [IsPublish]=@IsPublish");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)};

            parameters[0].Value = isPublish;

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
        /// 用于根据是否已发布获得数据列表 不分页
        /// </summary>
        public static DataRow[] GetDataRowS_byIsPublish(int isPublish, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)			};
            parameters[0].Value = isPublish;
            DataSet ds = GetList("[IsPublish]=@IsPublish", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when no DataSet or no table came back, and an empty array when the
            // table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得数据列表 不分页
        /// </summary>
        public static DataSet GetDataSet_byIsPublish(int isPublish, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)			};
            parameters[0].Value = isPublish;
            return GetList("[IsPublish]=@IsPublish", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表 不分页
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Publish> GetModelList_byIsPublish(int isPublish, string myConnectionString)
        {
            // ConvertObjToEntityList reads drs.Length directly, so this relies on
            // GetDataRowS_byIsPublish returning an array rather than null.
            DataRow[] drs = GetDataRowS_byIsPublish(isPublish, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll_byIsPublish(int isPublish, string myConnectionString)
        {
            // Deletes every row with the given IsPublish value, for example 0 removes all rows
            // whose IsPublish is 0.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete  From [Ixmefen_Publish] ");
            strSql.Append(" where [IsPublish]=@IsPublish ");
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)			};
            parameters[0].Value = isPublish;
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
        /// 执行SQL语句,得到结果集
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byIsPublish(int isPublish)
        {
            // Command form of DeleteAll_byIsPublish for batch execution, tagged ExcuteEffectRows.
            string strSQL1 = "delete  From [Ixmefen_Publish]  where [IsPublish]=@IsPublish ";
            SqlParameter[] parameters = {
					new System.Data.SqlClient.SqlParameter("@IsPublish", SqlDbType.Int)			};
            parameters[0].Value = isPublish;
            return new CommandInfo(strSQL1, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion 扩展方法

        #endregion 执行带参数的SQL语句



        #region  常规方法
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Instance wrappers: each forwards to its static overload with the ConnectionString
            // field, so an instance built with the parameterless constructor runs on the helper's
            // default connection.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 获得记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Publish model)
        {
            // Goes through the static Add with null SQL, so the default insert and its -1 returns
            // apply.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Publish model)
        {
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Publish GetModel(int id)
        {
            // The static GetModel hands ConnectionString to the helper unchecked, so an empty
            // field reaches DbHelperSQL.Query as an empty string.
            return GetModel(id, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表 不分页
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 普通分页
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据 top n
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页读取，性能优化
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Forwards to the unsorted Query, which pages by ascending Id.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页读取，倒序
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataRow
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }
        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byPublishId(string publishId)
        {
            return GetReader_byPublishId(publishId, ConnectionString);
        }
        /// <summary>
        /// 用于根据发布ID得到一个DataRow
        /// </summary>
        public DataRow GetDataRow_byPublishId(string publishId)
        {
            return GetDataRow_byPublishId(publishId, ConnectionString);
        }
        /// <summary>
        /// 用于根据发布ID得到一个数据集合
        /// </summary>
        public DataSet GetDataSet_byPublishId(string publishId)
        {
            return GetDataSet_byPublishId(publishId, ConnectionString);
        }
        /// <summary>
        /// 根据发布ID得到Model
        /// </summary>
        public Ixmefen.Model.Ixmefen_Publish GetModel_byPublishId(string publishId)
        {
            return GetModel_byPublishId(publishId, ConnectionString);
        }
        /// <summary>
        /// 根据发布ID删除一个数据
        /// </summary>
        public bool Delete_byPublishId(string publishId)
        {
            return Delete_byPublishId(publishId, ConnectionString);
        }

        /// <summary>
        /// 用于根据发布ID得到一个数据的对象实体
        /// </summary>
        public SqlDataReader GetReader_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            return GetReader_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish, ConnectionString);
        }
        /// <summary>
        /// 用于根据发布ID得到一个DataRow
        /// </summary>
        public DataRow GetDataRow_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            return GetDataRow_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish, ConnectionString);
        }
        /// <summary>
        /// 用于根据发布ID得到一个数据集合
        /// </summary>
        public DataSet GetDataSet_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            return GetDataSet_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish, ConnectionString);
        }
        /// <summary>
        /// 根据发布ID得到Model
        /// </summary>
        public Ixmefen.Model.Ixmefen_Publish GetModel_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            return GetModel_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish, ConnectionString);
        }
        /// <summary>
        /// 根据发布ID删除一个数据
        /// </summary>
        public bool Delete_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            return Delete_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish, ConnectionString);
        }
        /// <summary>
        /// 用于根据是否发布获得数据列表 不分页
        /// </summary>
        public SqlDataReader GetReader_byIsPublish(int isPublish)
        {
            return GetReader_byIsPublish(isPublish, ConnectionString);
        }
        /// <summary>
        /// 用于根据是否已发布获得数据列表 不分页
        /// </summary>
        public DataRow[] GetDataRowS_byIsPublish(int isPublish)
        {
            return GetDataRowS_byIsPublish(isPublish, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 不分页
        /// </summary>
        public DataSet GetDataSet_byIsPublish(int isPublish)
        {
            return GetDataSet_byIsPublish(isPublish, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 不分页
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_Publish> GetModelList_byIsPublish(int isPublish)
        {
            // Carries the same requirement that the IsPublish lookup returns an array rather than
            // null.
            return GetModelList_byIsPublish(isPublish, ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll_byIsPublish(int isPublish)
        {
            return DeleteAll_byIsPublish(isPublish, ConnectionString);
        }
        #endregion 常规方法

        #region	缓存
        /// <summary>
        /// 获取Dcx_Publish对象实体。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetIxmefen_PublishModel(int id)
        {
            // Looks the row up in the cached table, not the database, and returns null when the Id
            // is absent, since ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_Publish_byKeyField(id));
        }
        /// <summary>
        /// 获取所有内容(会取缓存)
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_Publish()
        {
            // The whole table is cached as one DataTable under the key "/Ixmefen_Publish"; Add,
            // Update and the delete methods in this class do not touch that entry, so cached reads
            // can lag behind their writes.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_Publish");
            if (dt == null)
            {
                // On a miss the full table is loaded with the helper's default connection, never
                // with a ConnectionString field or argument, and stored with a lifetime of 60 * 12
                // * 60 = 43200.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   FROM [Ixmefen_Publish] ");
                Cache.Caches.AddIntoCache("/Ixmefen_Publish", ds.Tables[0], 60 * 12 * 60);//12小时
                // On this path the returned table is the same object just stored, so changes a
                // caller makes to it also change the cached copy.
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 根据Id得到某一条记录(会取缓存)
        /// </summary>
        public static DataRow Get_Ixmefen_Publish_byKeyField(int id)
        {
            // Repeats the load-and-cache step of GetAll_Ixmefen_Publish instead of calling it, so
            // both must be changed together if the column list, key or lifetime changes.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_Publish");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[PublishId],[KeyDataType],[ModuleTypeId],[ModuleTypeName],[ModuleName],[MenuId],[MenuName],[EntId],[EntName],[PublishTime],[ReceiveTime],[Ixmefen_UserId],[Ixmefen_UserName],[Ixmefen_Email],[CreatorId],[Creator],[SystemId],[SystemName],[SendUrl],[SystemKey],[ReceiveUserName],[IsPublish],[EditTime],[Editor],[IsSafe],[Remark],[PlsContent],[AccountId]   FROM [Ixmefen_Publish] ");
                Cache.Caches.AddIntoCache("/Ixmefen_Publish", ds.Tables[0], 60 * 12 * 60);//12小时
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // Filters with DataTable expression syntax, not SQL; id 5 gives the filter Id='5', and
            // the first match or null is returned.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 根据查询条件得到数据集合(会取缓存)
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_Publish_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression evaluated in memory, not T-SQL, though it
            // passes through the same RemoveUnSafeOfSql; an empty expression returns every cached
            // row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Publish();
            if (dt == null)
                return null;
            // Returns rows of the cached table itself, so edits to them change the cache.
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据查询条件得到数据集合(会取缓存)
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Publish> GetAllModel_ByWhere(string strWhere)
        {
            // The where text is processed here and again inside Get_Ixmefen_Publish_BystrWhere, so
            // RemoveUnSafeOfSql runs twice on it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_Ixmefen_Publish_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据Key得到某一条记录(会取缓存)
        /// </summary>
        public static DataRow Get_Ixmefen_Publish_byPublishId(string publishId)
        {
            // publishId is trimmed and quoted into the expression, for example " P01 " becomes
            // [PublishId]='P01'; a null publishId throws when ToString is called on it.
            DataRow[] drs = Get_Ixmefen_Publish_BystrWhere("[PublishId]='" + publishId.ToString().Trim() + "'");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 根据Key得到对象（会取缓存）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetModel_ByPublishId(string publishId)
        {
            DataRow dr = Get_Ixmefen_Publish_byPublishId(publishId);
            // A row that is not found gives a null model.
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 根据唯一性Key得到某一条记录(会取缓存)
        /// </summary>
        public static DataRow Get_Ixmefen_Publish_byPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            // Builds an in-memory filter over five columns; for example P01, 2, 7, 15, 1 gives
            // [PublishId]='P01' and [ModuleTypeId]=2 and [EntId]=7 and [ReceiveUserName]=15 and
            // [IsPublish]=1, and the first match is returned.
            DataRow[] drs = Get_Ixmefen_Publish_BystrWhere("[PublishId]='" + publishId.ToString().Trim() + "' and [ModuleTypeId]=" + moduleTypeId + " and [EntId]=" + entId + " and [ReceiveUserName]=" + receiveUserName + " and [IsPublish]=" + isPublish);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 根据唯一性Key得到对象（会取缓存）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Publish GetModel_ByPublishId(string publishId, int moduleTypeId, int entId, int receiveUserName, int isPublish)
        {
            DataRow dr = Get_Ixmefen_Publish_byPublishId(publishId, moduleTypeId, entId, receiveUserName, isPublish);
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 根据索引得到某一条记录(会取缓存)
        /// </summary>
        public static DataRow[] Get_Ixmefen_Publish_byIsPublish(int isPublish)
        {
            // isPublish is concatenated as a number into the filter, for example 1 gives
            // [IsPublish]=1, and the matching cached rows are returned.
            return Get_Ixmefen_Publish_BystrWhere("[IsPublish]=" + isPublish);
        }
        /// <summary>
        /// 根据索引得到对象（会取缓存）
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Publish> GetAllModel_ByIsPublish(int isPublish)
        {
            DataRow[] drs = Get_Ixmefen_Publish_byIsPublish(isPublish);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据索引得到勾选上的某一条记录(会取缓存)
        /// </summary>
        public static DataTable GetDataTable_ByIsPublish(int isPublish)
        {
            // Clone copies only the columns of the cached table; matching rows are then copied in
            // with ImportRow, so the returned table is separate from the cache and changes to it
            // leave the cache as it was.
            DataTable dt = GetAll_Ixmefen_Publish();
            DataTable dtb = dt.Clone();
            DataRow[] drs = dt.Select("[IsPublish]=" + isPublish);
            foreach (DataRow dr in drs)
                dtb.ImportRow(dr);
            return dtb;
        }
        #endregion
        #endregion
    }
}
