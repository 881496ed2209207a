/*
 * Reads and writes rows of the Ixmefen_IMail_Attachment table, keyed by AttachmentId and grouped
 * by MailId, on top of DbHelperSQL. The static methods do the work and take a connection string;
 * when it is null or empty they call the DbHelperSQL overloads that take no connection string. The
 * instance methods only forward to them with the ConnectionString field. Caller-supplied where,
 * order and field fragments go through GalroliaHelper before being concatenated into SQL, while
 * key and MailId values travel as SqlParameters. Rows become model objects through ConvertToObj,
 * and the cache region keeps one whole-table DataTable that several lookups share.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.Cache;
using Ixmefen_IMail_Attachmentinfo = Ixmefen.Model.Ixmefen_IMail_Attachment;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:[Ixmefen_IMail_Attachment]
    /// </summary>
    public class Ixmefen_IMail_Attachment
    {


        #region  BasicMethod

        /// <summary>
        /// Connection string the instance wrappers pass to the static methods; left empty, every
        /// wrapped call falls through to the DbHelperSQL overloads without an explicit connection
        /// string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls use the DbHelperSQL overloads that take
        /// no connection string.
        /// </summary>
        public Ixmefen_IMail_Attachment()
        {
            ConnectionString = "";
        }
        public Ixmefen_IMail_Attachment(string connectionString)
        {
            ConnectionString = connectionString;
        }
        /// <summary>
        /// Appended by the first Query overload so both of its branches return rows in ascending
        /// key order; its leading and trailing spaces let it be concatenated directly after a table
        /// name or where clause.
        /// </summary>
        public const string OrderByStr = " order by [AttachmentId] asc ";
        public const string KeyField = "AttachmentId";
        public const string TableName = "Ixmefen_IMail_Attachment";

        /// <summary>
        /// 获取最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The same test repeats across the class: a non-empty string selects the
            // explicit-connection overload, while null or empty uses the overload without one.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The count is produced by loading all six columns of every matching row into a
            // DataSet and reading the row count, rather than by a COUNT query.
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]  from [Ixmefen_IMail_Attachment]");
            // The caller's where fragment is cleaned before use; an empty result after trimming
            // leaves the query without a where clause, so all rows are counted.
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
            // Reads the first table of the DataSet, so it depends on the query having returned
            // one.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int attachmentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) with the key filter yields 0 or 1 for a primary key; DbHelperSQL.Exists
            // turns that scalar into the bool.
            strSql.Append("select count(1) from [Ixmefen_IMail_Attachment]");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through different cleaners before being handed on,
            // and DbHelperSQL builds the lookup against TableName from them; isInt is passed on
            // unchanged.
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
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other overloads, this one takes no connection argument and always reads
            // the connection string from ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 查询一行数据,转化为实体对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Ixmefen_IMail_Attachmentinfo ConvertToObj(DataRow dr)
        {
            Ixmefen_IMail_Attachmentinfo jcIxmefen_IMail_Attachmentinfo = new Ixmefen_IMail_Attachmentinfo();
            if (dr != null)
            {
                // Numeric columns are read as trimmed text and converted through
                // TypeConverter.StrToInt, so the column values are not cast directly to int.
                jcIxmefen_IMail_Attachmentinfo.AttachmentId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                jcIxmefen_IMail_Attachmentinfo.MailId = TypeConverter.StrToInt(dr["MailId"].ToString().Trim());
                jcIxmefen_IMail_Attachmentinfo.FilePath = dr["FilePath"].ToString().Trim();
                jcIxmefen_IMail_Attachmentinfo.FileName = dr["FileName"].ToString().Trim();
                jcIxmefen_IMail_Attachmentinfo.FileType = dr["FileType"].ToString().Trim();
                // String columns are trimmed, so padding stored in the database does not reach the
                // model.
                jcIxmefen_IMail_Attachmentinfo.ContainLenth = TypeConverter.StrToInt(dr["ContainLenth"].ToString().Trim());
                return jcIxmefen_IMail_Attachmentinfo;
            }
            else
            {
                // A null row gives a null model instead of an empty object, which lets callers
                // tell a missing row apart.
                return null;
            }
        }

        /// <summary>
        /// 把DataRow数组转化为实体列表
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static List<Ixmefen_IMail_Attachmentinfo> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen_IMail_Attachmentinfo> jcIxmefen_IMail_Attachmentinfos = new List<Ixmefen_IMail_Attachmentinfo>();
            Ixmefen_IMail_Attachmentinfo jcIxmefen_IMail_Attachmentinfo = new Ixmefen_IMail_Attachmentinfo();

            // Converts each row in array order, so the list keeps the order of the incoming rows;
            // a zero-length array yields an empty list.
            for (int n = 0; n < drs.Length; n++)
            {
                jcIxmefen_IMail_Attachmentinfo = ConvertToObj(drs[n]);
                jcIxmefen_IMail_Attachmentinfos.Add(jcIxmefen_IMail_Attachmentinfo);
            }
            return jcIxmefen_IMail_Attachmentinfos;

        }


        /// <summary>
        /// 获取SQLPARAMETER
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen_IMail_Attachmentinfo model)
        {
            // Parameter names, types and sizes match the columns used by the default insert and
            // update statements; the array order is fixed, with AttachmentId at index 0 and
            // ContainLenth at index 5.
            SqlParameter[] parameters = {
					new SqlParameter("@AttachmentId", SqlDbType.Int,4),
					new SqlParameter("@MailId", SqlDbType.Int,4),
					new SqlParameter("@FilePath", SqlDbType.VarChar,300),
					new SqlParameter("@FileName", SqlDbType.VarChar,100),
					new SqlParameter("@FileType", SqlDbType.VarChar,50),
					new SqlParameter("@ContainLenth", SqlDbType.Int,4)};
            parameters[0].Value = model.AttachmentId;
            // A model without an assigned key (AttachmentId 0 or negative) gets an InputOutput key
            // parameter, so a statement that sets @AttachmentId can hand the new value back
            // through it; a model with AttachmentId 12 keeps a plain input parameter.
            if (model.AttachmentId < 1)
                parameters[0].Direction = System.Data.ParameterDirection.InputOutput;
            parameters[1].Value = model.MailId;
            parameters[2].Value = model.FilePath;
            parameters[3].Value = model.FileName;
            parameters[4].Value = model.FileType;
            parameters[5].Value = model.ContainLenth;
            return parameters;
        }
        /// <summary>
        /// 获取--insert-- 字符串
        /// 如果 strSQL 为空
        /// 将启用默认插入功能
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_IMail_Attachment ( \n [MailId],[FilePath],[FileName],[FileType],[ContainLenth] \n) values (\n @MailId,@FilePath,@FileName,@FileType,@ContainLenth \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取-update set-字符串
        /// 如果 strSQL 为空
        /// 将启用默认更新功能
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_IMail_Attachment set [MailId]=@MailId,[FilePath]=@FilePath,[FileName]=@FileName,[FileType]=@FileType,[ContainLenth]=@ContainLenth\n\n where [AttachmentId]=@AttachmentId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取SQL Server--CommandInfo列表(包含--Insert--语句)
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen_IMail_Attachmentinfo modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // Wraps one insert command in a list so it can be combined with other CommandInfo
            // entries; unlike the update and delete builders, it passes no EffentNextType.
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        /// <summary>
        /// 获取SQL Server--CommandInfo列表(包含--update--语句)
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen_IMail_Attachmentinfo modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // Same as the insert list builder but tags the command with
            // EffentNextType.SolicitationEvent, as the update and delete builders all do.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return list;
        }
        /// <summary>
        /// 获取SqlMomand对象
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen_IMail_Attachmentinfo model)
        {
            // The two steps must run in this order: the first step creates the parameter slots
            // that the second fills by position.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 获取SqlMomand对象 添加参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen_IMail_Attachmentinfo model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first keeps a reused command from holding parameters from an earlier call;
            // when cmd is null, a new SqlCommand is created and handed back through the ref
            // argument.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@AttachmentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MailId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar, 300));
            cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FileType", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ContainLenth", SqlDbType.Int, 4));

            return true;
        }
        /// <summary>
        /// 获取SqlMomand对象 设置参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen_IMail_Attachmentinfo model)
        {
            // Values are assigned by index, so they rely on the order set up in
            // GetSqlCommand_AddParameters; calling this on a command whose parameters were not
            // added that way mismatches or throws.
            cmd.Parameters[0].Value = model.AttachmentId;
            cmd.Parameters[1].Value = model.MailId;
            cmd.Parameters[2].Value = model.FilePath;
            cmd.Parameters[3].Value = model.FileName;
            cmd.Parameters[4].Value = model.FileType;
            cmd.Parameters[5].Value = model.ContainLenth;

            return true;
        }
        /// <summary>
        /// 获取-delete-SQL Server--CommandInfo列表(包含--delete--语句)
        /// </summary>
        /// <param name="attachmentId"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int attachmentId)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // Returns a one-element list holding the same command as GetCommandInfo_Delete.
            list.Add(GetCommandInfo_Delete(attachmentId));
            return list;
        }
        /// <summary>
        /// 获取SQL Server--CommandInfo(包含--Insert--语句)
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen_IMail_Attachmentinfo modelObj, string strInsertSQL)
        {
            // Builds the same SQL and parameters as Add but does not run them, so the caller can
            // execute the insert together with other commands.
            CommandInfo command = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            return command;
        }
        /// <summary>
        /// 获取SQL Server--CommandInfo(包含--update--语句)
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen_IMail_Attachmentinfo modelObj, string strUpdateSQL)
        {
            // Builds the same SQL and parameters as Update without running them; a null or blank
            // strUpdateSQL selects the default full-row update.
            CommandInfo command = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
            return command;
        }

        /// <summary>
        /// 获取-delete-SQL Server--CommandInfo(包含--delete--语句)
        /// </summary>
        /// <param name="attachmentId"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int attachmentId)
        {
            string sql = "delete  From [Ixmefen_IMail_Attachment]  where [AttachmentId]=@AttachmentId ";
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;
            // Deletes by key only; nothing in the statement touches rows in other tables.
            CommandInfo command = new CommandInfo(sql, parameters, EffentNextType.SolicitationEvent);
            return command;
        }



        /// <summary>
        /// 增加一条新记录
        /// </summary>
        public static int Add(Ixmefen_IMail_Attachmentinfo model, string strAddSQL, string myConnectionString)
        {
            // A null or blank strAddSQL selects the default insert; a custom statement must use
            // the same parameter names that GetSqlParameter supplies.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object o = null;
            if (myConnectionString != null && myConnectionString != "")
                o = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                o = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar, meaning the statement returned no value, is reported as -1.
            if (o == null)
            {
                return -1;
            }
            else
            {

                // With the default insert this is the value of @@IDENTITY, for example 57 for the
                // newly inserted row.
                return Convert.ToInt32(o);
            }
        }
        /// <summary>
        /// 增加一条新记录
        /// </summary>
        public static int Add(Ixmefen_IMail_Attachmentinfo model, string myConnectionString)
        {
            // Passes null as the SQL, so the default insert text is used.
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static bool Update(Ixmefen_IMail_Attachmentinfo model, string strUpdateSQL, string myConnectionString)
        {
            // A custom strUpdateSQL must refer only to parameter names from GetSqlParameter; the
            // bool result comes straight from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public static bool Update(Ixmefen_IMail_Attachmentinfo model, string myConnectionString)
        {
            // Passes null as the SQL, so the default update of all non-key columns is used.
            return Update(model, null, myConnectionString);
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        public static bool Delete(int attachmentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;
            // The result is whatever bool DbHelperSQL.ExecuteNonQuery reports for the single-key
            // delete.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strAttachmentIds, string myConnectionString)
        {
            if (Utils.StrIsNullOrEmpty(strAttachmentIds))
                return false;
            // Expects comma-separated numeric keys; "3, ,7" deletes keys 3 and 7, and the blank
            // entry between them is skipped.
            string[] ids = strAttachmentIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            foreach (string s in ids)
            {
                // Blank entries, including the one a trailing comma leaves, are skipped rather
                // than parsed.
                if (s.Trim() == "")
                    continue;
                // One parameter array is reused, so each iteration overwrites the value and runs a
                // separate delete; a non-numeric entry makes int.Parse throw, and deletes already
                // run for earlier entries stay done.
                parameters[0].Value = int.Parse(s.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true whenever the input was not empty, whatever the individual deletes
            // reported.
            return true;
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail_Attachment] ");
            // The statement has no where clause, so every row in the table is removed.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }



        /// <summary>
        /// 得到一个对象
        /// </summary>
        public static Ixmefen_IMail_Attachmentinfo GetModel(int attachmentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   from [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            Ixmefen_IMail_Attachmentinfo model = new Ixmefen_IMail_Attachmentinfo();
            // The connection string is passed straight to DbHelperSQL.Query here, without the
            // empty-string branch the other methods use.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when no row matches; otherwise the single row selected by top 1 is
            // converted.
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            // After cleaning, an empty fragment leaves the query unfiltered and returns the whole
            // table.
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
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but the caller's parameters are passed along, so
            // strWhere may reference names such as @MailId that cmdParms binds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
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
            // strFields is cleaned and inserted as the select list as it stands, so it must be a
            // valid comma-separated column list such as "[AttachmentId],[FileName]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // The "Order by" keyword is added here, so strOrderBy should hold only the sort terms,
            // for example "[FileName] desc".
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
            // n is written into the SQL as the top count, so GetList(5, "") returns at most five
            // rows in whatever order the server chooses, because no order by is added.
            strSql.Append("select top " + n.ToString() + "  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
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
        /// 获得数据实体列表
        /// </summary>
        public static List<Ixmefen_IMail_Attachmentinfo> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when the query finds no rows.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, in table order,
            // which is the array form ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        #region public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        /// <summary>
        /// 分页获取数据列表
        /// </summary> 
        /// <param name="start">记录的index(0,1,2,3……)</param> 
        /// <param name="limit">每页显示的记录数</param> 
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            // The first page needs no offset, so it takes the first limit rows by ascending key.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
                strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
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
                strSql.Append("  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
                strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
                // Later pages are found by key: with start 20 and limit 10, the inner query finds
                // the largest key among the first 20 matching rows and the outer query takes the
                // next 10 keys above it, in ascending order.
                strSql.Append("  where [AttachmentId]> ");
                strSql.Append(" (select max ([AttachmentId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [AttachmentId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start scan runs over the filtered rows, so the
                    // offset counts matching rows only.
                    strSql.Append(" (select * from [Ixmefen_IMail_Attachment] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_IMail_Attachment] ");
                strSql.Append(" order by [AttachmentId] asc) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, so the page holds only
                    // matching rows above the offset key.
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
        /// <param name="start">记录的index(0,1,2,3……)</param> 
        /// <param name="limit">每页显示的记录数</param> 
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Both strWhere and strSort are cleaned; strSort is appended as it stands, so it must
            // include the order by keyword, for example "order by [FileName] asc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            //使用  not in
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
                strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
                // Trim is called on the cleaned where text directly, so this branch expects a
                // non-null string from GalroliaHelper.RemoveUnSafeOfSql.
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
                strSql.Append("  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
                strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
                // Skips rows by key exclusion: with start 20, the 20 keys that come first under
                // strSort are excluded, and the first limit of the remaining rows are returned.
                strSql.Append("  where [AttachmentId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [AttachmentId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMail_Attachment] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMail_Attachment] ");
                // The same sort goes inside and outside the subquery so that the excluded rows and
                // the returned page follow one ordering; different orders would give overlapping
                // or skipped rows.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer sort decides the order within the returned page.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary> 
        /// <param name="start">记录的index(0,1,2,3……)</param> 
        /// <param name="limit">每页显示的记录数</param> 
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            //使用  not in
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
                strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page takes the highest keys first.
                strSql.Append("  order by  [AttachmentId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
                strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
                // With start 10 and limit 10, the ten highest matching keys are excluded and the
                // next ten in descending order are returned.
                strSql.Append("  where [AttachmentId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [AttachmentId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_IMail_Attachment] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_IMail_Attachment] ");
                // The inner sort must be descending as well, so that the excluded keys are exactly
                // the ones earlier pages already returned.
                strSql.Append(" order by  [AttachmentId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [AttachmentId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion

        /// <summary>
        /// 获取分页
        /// </summary>
        /// <param name="tableTitle">表头</param>
        /// <param name="pageSize">每页显示记录数</param>
        /// <param name="pageIndex">传入页码</param>
        /// <param name="pageCount">返回总页数</param>
        /// <param name="recCount">返回总记录数</param>
        /// <param name="sqlCondition">查询语句中，where之后的条件语句</param>
        /// <param name="sqlOrderby">sqlOrderBy语句</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Paging is done by DbHelperSQL.Query_page using the key, the six-column list and the
            // table name; pageSize, pageIndex, pageCount and recCount are passed by ref so it can
            // write values back to the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField
                                    , " [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth] "
                                    , TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 得到一个对象
        /// </summary>
        public static DataRow GetDataRow(int attachmentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId ");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            // DbHelperSQL.Query_FirstRow supplies the row; because the filter is on the key, at
            // most one row can match.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 得到一个对象
        /// </summary>
        public static DataSet GetDataSet(int attachmentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 得到一个对象
        /// </summary>
        public static SqlDataReader GetReader(int attachmentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [AttachmentId]=@AttachmentId");
            SqlParameter[] parameters ={
					new SqlParameter("@AttachmentId", SqlDbType.Int,4)			};
            parameters[0].Value = attachmentId;

            // The reader stays open on return, so the caller has to read it and dispose it.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 按条件得到数据读取器
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            // An empty cleaned fragment reads every row of the table.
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
        /// 获得数据读取器
        /// </summary>
        public static SqlDataReader GetReader_byMailId(int mailId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   ");
            strSql.Append(" FROM [Ixmefen_IMail_Attachment] ");
            // Returns every attachment of one mail; the MailId parameter is declared without an
            // explicit size.
            strSql.Append(" where [MailId]=@MailId");
            SqlParameter[] parameters ={
					new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据行数组
        /// </summary>
        public static DataRow[] GetDataRowS_byMailId(int mailId, string myConnectionString)
        {

            SqlParameter[] parameters ={
					new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;
            // The literal filter relies on the @MailId parameter being passed through GetList's
            // params overload, which binds it when the query runs.
            DataSet ds = GetList("[MailId]=@MailId", myConnectionString, parameters);
            DataRow[] drs = null;
            // drs stays null when no DataSet or table comes back, and is a zero-length array when
            // the table has no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byMailId(int mailId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;
            // Same filtered query as GetDataSet_byMailId's row-array sibling, but the DataSet is
            // returned without conversion.
            return GetList("[MailId]=@MailId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public static List<Ixmefen_IMail_Attachmentinfo> GetModelList_byMailId(int mailId, string myConnectionString)
        {


            // An empty table gives an empty list here, unlike GetModelList, which returns null
            // when nothing is found.
            DataRow[] drs = GetDataRowS_byMailId(mailId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除数据对象
        /// </summary>
        public static bool DeleteAll_byMailId(int mailId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_IMail_Attachment] ");
            strSql.Append(" where [MailId]=@MailId ");
            SqlParameter[] parameters ={
					new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取-delete-SQL Server--CommandInfo(包含--delete--语句)
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byMailId(int mailId)
        {
            // Removes every attachment of the given mail in one statement, for use with other
            // batched CommandInfo entries.
            string sql = "delete  From [Ixmefen_IMail_Attachment]  where [MailId]=@MailId ";
            SqlParameter[] parameters ={
					new SqlParameter("@MailId", SqlDbType.Int)			};
            parameters[0].Value = mailId;
            CommandInfo command = new CommandInfo(sql, parameters, EffentNextType.SolicitationEvent);
            return command;
        }

        #endregion
        #region BasicMethod 现在已去除连接文件

        #region  get-count-

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // The instance wrappers below all forward to the static overloads with the
            // ConnectionString field, so an instance made with the parameterless constructor uses
            // the DbHelperSQL overloads that take no connection string.
            return GetMaxId(ConnectionString);
        }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        #endregion

        #region add-update-

        /// <summary>
        /// 增加一条新记录,使用内置的数据库链接
        /// </summary>
        public int Add(Ixmefen_IMail_Attachmentinfo model)
        {
            // Uses the default insert, so the return value is the new key or -1.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条记录,使用内置的数据库链接
        /// </summary>
        public bool Update(Ixmefen_IMail_Attachmentinfo model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条记录,使用内置的数据库链接
        /// </summary>
        public bool Delete(int attachmentId)
        {

            //该表无依赖关系
            return Delete(attachmentId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据,使用内置的数据库链接
        /// </summary>
        public bool DeleteS(string strAttachmentIds)
        {
            // Same parsing rules as the static DeleteS: comma-separated keys, blank entries
            // skipped.
            return DeleteS(strAttachmentIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据,使用内置的数据库链接
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        #endregion

        #region select select_list

        /// <summary>
        /// 得到一个对象,使用内置的数据库链接
        /// </summary>
        public Ixmefen_IMail_Attachmentinfo GetModel(int attachmentId)
        {
            return GetModel(attachmentId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表,使用内置的数据库链接
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表,使用内置的数据库链接
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据,使用内置的数据库链接
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表,使用内置的数据库链接
        /// </summary> 
        /// <param name="start">记录的index(0,1,2,3……)</param> 
        /// <param name="limit">每页显示的记录数</param> 
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表,使用内置的数据库链接
        /// </summary> 
        /// <param name="start">记录的index(0,1,2,3……)</param> 
        /// <param name="limit">每页显示的记录数</param> 
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象时，使用内置的数据库链接
        /// </summary>
        public DataRow GetDataRow(int attachmentId)
        {
            return GetDataRow(attachmentId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象时，使用内置的数据库链接
        /// </summary>
        public DataSet GetDataSet(int attachmentId)
        {
            return GetDataSet(attachmentId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象时，使用内置的数据库链接
        /// </summary>

        public SqlDataReader GetReader(int attachmentId)
        {
            return GetReader(attachmentId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象时，使用内置的数据库链接
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据读取器,使用内置的数据库链接
        /// </summary>
        public SqlDataReader GetReader_byMailId(int mailId)
        {
            return GetReader_byMailId(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得数据行数组,使用内置的数据库链接
        /// </summary>
        public DataRow[] GetDataRowS_byMailId(int mailId)
        {
            return GetDataRowS_byMailId(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表,使用内置的数据库链接
        /// </summary>
        public DataSet GetDataSet_byMailId(int mailId)
        {
            return GetDataSet_byMailId(mailId, ConnectionString);
        }
        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public List<Ixmefen_IMail_Attachmentinfo> GetModelList_byMailId(int mailId)
        {
            return GetModelList_byMailId(mailId, ConnectionString);
        }
        /// <summary>
        /// 删除数据对象,使用内置的数据库链接
        /// </summary>
        public bool DeleteAll_byMailId(int mailId)
        {
            return DeleteAll_byMailId(mailId, ConnectionString);
        }
        #endregion

        #endregion

        #region  缓存方法

        /// <summary>
        ///  查询一行，全部数据
        /// </summary>
        /// <param name="attachmentId"></param>
        /// <returns></returns>
        public static Ixmefen_IMail_Attachmentinfo GetIxmefen_IMail_AttachmentModel(int attachmentId)
        {
            // Served from the cached whole-table copy instead of a keyed query, and gives null
            // when the key is absent from that copy.
            return ConvertToObj(Get_Ixmefen_IMail_Attachment_byKeyField(attachmentId));
        }

        /// <summary>
        /// 查询全表，全部数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_IMail_Attachment()
        {
            // The whole table is cached under "/" plus TableName, and
            // Get_Ixmefen_IMail_Attachment_byKeyField uses the same key, so whichever method runs
            // first fills the entry for both.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                // The cache is filled through the DbHelperSQL overload that takes no connection
                // string, whatever connection string an instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   FROM [Ixmefen_IMail_Attachment] ");
                // The third argument is the lifetime value given to Caches.AddIntoCache; nothing
                // in this class removes the entry, so rows written through Add, Update or Delete
                // appear here only after the entry is replaced.
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 按主键查询一行数据
        /// </summary>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_IMail_Attachment_byKeyField(int attachmentId)
        {
            // Shares the cache entry and fill logic with GetAll_Ixmefen_IMail_Attachment.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [AttachmentId],[MailId],[FilePath],[FileName],[FileType],[ContainLenth]   FROM [Ixmefen_IMail_Attachment] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // Filters the cached table with a DataTable expression; attachmentId 5 gives
            // "AttachmentId='5' ", and the quoted value is converted to the integer column's type
            // for the comparison.
            DataRow[] dr = dt.Select("AttachmentId='" + attachmentId.ToString().Trim() + "' ");
            if (dr != null && dr.Length > 0)
                return dr[0];
            else
                return null;
        }

        /// <summary>
        /// 查询任意字段，全部数据
        /// </summary>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_IMail_Attachment_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_IMail_Attachment();
            if (dt == null)
                return null;
            // The returned rows belong to the cached table itself, so changing them changes the
            // cached data that later calls see.
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 查询任意字段，全部数据,获得数据实体列表
        /// </summary>
        /// <returns></returns>
        public static List<Ixmefen_IMail_Attachmentinfo> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_IMail_Attachment_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 从缓存的全表中按MailId读取数据行
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_IMail_Attachment_byMailId(int mailId)
        {
            // For mailId 8 the expression is "[MailId]=8", evaluated against the cached table
            // without any database query.
            return Get_Ixmefen_IMail_Attachment_BystrWhere("[MailId]=" + mailId);
        }
        /// <summary>
        /// 跟据MailId索引，默认所有
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public static List<Ixmefen_IMail_Attachmentinfo> GetAllModel_ByMailId(int mailId)
        {
            DataRow[] drs = Get_Ixmefen_IMail_Attachment_byMailId(mailId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 跟据MailId索引，获取DataTable 全部数据
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public static DataTable GetDataTable_ByMailId(int mailId)
        {
            DataTable dt = GetAll_Ixmefen_IMail_Attachment();
            // Clone copies only the schema; each matching row is then imported into that new
            // table, so the result can be edited without touching the cached table.
            DataTable dtN = dt.Clone();
            DataRow[] drs = dt.Select("[MailId]=" + mailId);
            foreach (DataRow dr in drs)
            {
                // ImportRow copies the row's values and row state into dtN, leaving the cached row
                // unchanged.
                dtN.ImportRow(dr);
            }
            return dtN;
        }

        #endregion
    }
}
