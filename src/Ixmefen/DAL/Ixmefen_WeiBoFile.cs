/*
 * Maps rows of the eleven-column [Ixmefen_WeiBoFile] table to Ixmefen.Model.Ixmefen_WeiBoFile
 * objects and back. It builds SQL text and SqlParameter arrays and hands them to DbHelperSQL to
 * run. Most static methods take a connection string and call the DbHelperSQL overload that accepts
 * one only when that string is non-null and non-empty; the instance methods pass the
 * ConnectionString field into those same statics. Database rows become entities through
 * ConvertToObj, and entities become parameters through GetSqlParameter, or through
 * GetSqlCommand_AddParameters followed by GetSqlCommand_SetParameters. A second path loads the
 * whole table once into a cached DataTable under the key "/Ixmefen_WeiBoFile" and answers key
 * lookups and filters from it in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ixmefen.Cache;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问(Ixmefen_WeiBoFile)。
    /// </summary>
    public class Ixmefen_WeiBoFile
    {

        /// <summary>
        /// Ascending FileId order that the four-argument Query appends in both branches; its paging
        /// compares against max([FileId]) of the inner subquery, which only works while this order
        /// matches the inner "order by [FileId] asc".
        /// </summary>
        public const string OrderByStr = " order by [FileId] asc ";
        /// <summary>
        /// Column name that ConvertToObj reads the FileId value from and that Query_page hands to
        /// DbHelperSQL.Query_page as the key column.
        /// </summary>
        public const string KeyField = "FileId";//主键//唯一索引
        /// <summary>
        /// Used by the Exists overloads and Query_page; most SQL strings in this class spell the
        /// table name out literally, so renaming the table means changing both this constant and
        /// those strings.
        /// </summary>
        public const string TableName = "Ixmefen_WeiBoFile";//表名

        /// <summary>
        /// Read by every instance method in the 实例方法 region; when it is left empty the static
        /// methods fall back to the DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        public Ixmefen_WeiBoFile()
        {
            // The parameterless constructor leaves the connection empty, so instances built this
            // way run every call through the no-connection-string overloads.
            ConnectionString = "";
        }
        public Ixmefen_WeiBoFile(string connectionString)
        {
            // Stores the caller's connection string; each instance wrapper later passes it to its
            // static counterpart on every call.
            ConnectionString = connectionString;
        }

        #region 最大ID,记录总条数GetMaxId(), GetCount();
        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Delegates the max lookup to DbHelperSQL with the literal column "FileId" and table
            // name; a null or empty connection string selects the overload without one.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FileId", "Ixmefen_WeiBoFile", myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FileId", "Ixmefen_WeiBoFile");
        }


        /// <summary>
        /// 查询记录有多少条
        /// </summary>
        /// <param name="strWhere">查询条件,如果不要,请传入""</param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: the full eleven-column select runs and the result
            // is the number of rows in the first returned table, e.g. a filter matching 37 rows
            // loads those 37 rows and returns 37.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]  from [Ixmefen_WeiBoFile]");
            // The filter passes through the GalroliaHelper filter and, when not blank after
            // trimming, is appended verbatim after " where ", so it must be a T-SQL boolean
            // expression without the where keyword, such as "[CreatorId]=3".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        #endregion  BasicMethod

        #region Exists

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int fileId, string myConnectionString)
        {
            // Uses a typed int parameter for the key rather than concatenating it; the count(1)
            // result is turned into a bool inside DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_WeiBoFile]");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 从数据库中查询出是否有相关的记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value go through separate GalroliaHelper methods before DbHelperSQL.Exists
            // builds the comparison against TableName; isInt is passed on unchanged.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // Unlike the other overloads this one takes no connection string and always uses
            // ConnectString.GetConnectionString_ByWebConfig(); the filter is handed to
            // DbHelperSQL.Exists together with TableName.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion  Exists

        #region ConvertToModel()
        /// <summary>
        /// 把DataRow对象 转换为 Entity对象。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBoFile ConvertToObj(DataRow dr)
        {
            // Every column is read by name as a trimmed string and then converted, so the row must
            // carry all eleven column names; the DataRow indexer throws on a missing column, which
            // matters for rows from the GetList overload with a custom field list. A null row
            // yields null instead of an empty entity.
            Model.Ixmefen_WeiBoFile obj = new Model.Ixmefen_WeiBoFile();
            if (dr != null)
            {
                #region ==SetValue==

                obj.FileId = TypeConverter.StrToInt(dr[Ixmefen_WeiBoFile.KeyField].ToString().Trim());
                obj.FilePath = dr["FilePath"].ToString().Trim();
                obj.FileName = dr["FileName"].ToString().Trim();
                obj.FileExt = dr["FileExt"].ToString().Trim();
                obj.FileTypeId = TypeConverter.StrToInt(dr["FileTypeId"].ToString().Trim());
                obj.FileSize = TypeConverter.StrToInt(dr["FileSize"].ToString().Trim());
                obj.DownLoadTimes = TypeConverter.StrToInt(dr["DownLoadTimes"].ToString().Trim());
                obj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                obj.CreatorName = dr["CreatorName"].ToString().Trim();
                // DateTime.MinValue is passed as the second argument, the same value that
                // GetSqlParameter and GetSqlCommand_SetParameters turn into DBNull when writing.
                obj.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                obj.WId = TypeConverter.StrToInt(dr["WId"].ToString().Trim());

                #endregion
                return obj;
            }
            else
                return null;
        }

        /// <summary>
        /// 把DataRow对象数组 转换为 Entity列表。
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBoFile> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one entity per row in array order, e.g. three rows give a three-element
            // list and an empty array gives an empty list; drs must not be null because drs.Length
            // is read first. The array is never reassigned, so the caller's reference is unchanged
            // despite ref.
            List<Ixmefen.Model.Ixmefen_WeiBoFile> objList = new List<Ixmefen.Model.Ixmefen_WeiBoFile>();

            Model.Ixmefen_WeiBoFile obj = new Ixmefen.Model.Ixmefen_WeiBoFile();
            for (int i = 0; i < drs.Length; i++)
            {
                obj = ConvertToObj(drs[i]);
                objList.Add(obj);
            }

            return objList;
        }
        #endregion

        #region GetSqlParameter(),GetSqlString_Insert(),GetSqlString_Update()

        /// <summary>
        /// 增加一条数据的参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_WeiBoFile model)
        {
            // The eleven parameters are built in a fixed order and the assignments below address
            // them by index 0 to 10, so adding or moving a column means changing the declaration
            // and the index assignments together.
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
					new SqlParameter("@WId", SqlDbType.Int,4)};



            parameters[0].Value = model.FileId;
            // A FileId below 1 marks a record not yet inserted, and the parameter becomes
            // InputOutput so SQL that assigns @FileId can hand a value back; the default insert
            // text never references @FileId and gets the new key through select @@IdENTITY
            // instead.
            if (model.FileId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;//表示该参数是output参数
            parameters[1].Value = model.FilePath;
            parameters[2].Value = model.FileName;
            parameters[3].Value = model.FileExt;
            parameters[4].Value = model.FileTypeId;
            parameters[5].Value = model.FileSize;
            parameters[6].Value = model.DownLoadTimes;
            parameters[7].Value = model.CreatorId;
            parameters[8].Value = model.CreatorName;

            // DateTime.MinValue serves as "no date": it is written as DBNull so the default insert
            // or update stores SQL NULL in [CreateDate].
            if (model.CreateDate != DateTime.MinValue)
                parameters[9].Value = model.CreateDate;
            else
                parameters[9].Value = DBNull.Value;


            parameters[10].Value = model.WId;

            return parameters;
        }

        /// <summary>
        /// insert 语句。
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default insert; any other text is used as given
            // and must use the same @ names, since GetSqlParameter supplies exactly those. FileId
            // is left out of the column list, and the batch ends with select @@IdENTITY, whose
            // value Add returns.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_WeiBoFile ( \n [FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId] \n) values (\n @FilePath,@FileName,@FileExt,@FileTypeId,@FileSize,@DownLoadTimes,@CreatorId,@CreatorName,@CreateDate,@WId \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// update 语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default text sets every column except FileId and CreatorId, which both sit in
            // the WHERE clause: a row changes only when both match and its creator is never
            // rewritten. For example, model FileId 8 with CreatorId 2 against a stored row 8 owned
            // by creator 5 changes nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_WeiBoFile set [FilePath]=@FilePath,[FileName]=@FileName,[FileExt]=@FileExt,[FileTypeId]=@FileTypeId,[FileSize]=@FileSize,\n[DownLoadTimes]=@DownLoadTimes,[CreatorName]=@CreatorName,[CreateDate]=@CreateDate,[WId]=@WId\n\n where [FileId]=@FileId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取Add/Insert的SqlCmdList。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_WeiBoFile modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Wraps one insert command in a list for batch execution; unlike the update and delete
            // commands, it passes no EffentNextType argument.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        /// <summary>
        /// 获取Update的SqlCmdList。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_WeiBoFile modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Same text and parameters as Update, but as a one-element CommandInfo list tagged
            // EffentNextType.ExcuteEffectRows.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlList;
        }

        /// <summary>
        /// 填充 Add/Insert/Update 要用的 SqlCommand 对象的参数。
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_WeiBoFile model)
        {
            //添加参数
            GetSqlCommand_AddParameters(ref cmd, ref model);
            //设置参数值
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // Always returns true; the two calls above must stay in this order, because
            // GetSqlCommand_SetParameters looks each parameter up by name on the command and would
            // fail if GetSqlCommand_AddParameters had not created them first.
            return true;
        }
        /// <summary>
        /// 添加 Add/Insert/Update 要用的 SqlCommand 对象的参数。
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WeiBoFile model)
        {
            // A null command is replaced by a new SqlCommand, and because cmd is passed by ref the
            // caller's variable receives it.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first means the collection holds exactly these eleven parameters after each
            // call, even when the same command is prepared repeatedly.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@FileId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FilePath", SqlDbType.VarChar,500));
            cmd.Parameters.Add(new SqlParameter("@FileName", SqlDbType.VarChar,300));
            cmd.Parameters.Add(new SqlParameter("@FileExt", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@FileTypeId", SqlDbType.SmallInt,2));
            cmd.Parameters.Add(new SqlParameter("@FileSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DownLoadTimes", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@WId", SqlDbType.Int,4));


            return true;
        }
        /// <summary>
        /// 设置 Add/Insert/Update 要用的 SqlCommand 对象的参数 的值。
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_WeiBoFile model)
        {
            // Expects a command already prepared by GetSqlCommand_AddParameters; unlike
            // GetSqlParameter, @FileId keeps its default Input direction whatever its value.
            cmd.Parameters["@FileId"].Value = model.FileId;
            cmd.Parameters["@FilePath"].Value = model.FilePath;
            cmd.Parameters["@FileName"].Value = model.FileName;
            cmd.Parameters["@FileExt"].Value = model.FileExt;
            cmd.Parameters["@FileTypeId"].Value = model.FileTypeId;
            cmd.Parameters["@FileSize"].Value = model.FileSize;
            cmd.Parameters["@DownLoadTimes"].Value = model.DownLoadTimes;
            cmd.Parameters["@CreatorId"].Value = model.CreatorId;
            cmd.Parameters["@CreatorName"].Value = model.CreatorName;

            // Same DateTime.MinValue-to-DBNull rule as GetSqlParameter, so both parameter paths
            // store a missing date as SQL NULL.
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters["@CreateDate"].Value = model.CreateDate;
            else
                cmd.Parameters["@CreateDate"].Value = DBNull.Value;


            cmd.Parameters["@WId"].Value = model.WId;

            return true;
        }
        #endregion



        #region GetSqlCmdList_Delete()

        /// <summary>
        /// 获取Delete的SqlCmdList。[FileId],[CreatorId]
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int fileId, int creatorId)
        {
            // One-element list around GetCommandInfo_Delete, in the shape expected by callers that
            // run several CommandInfo lists together.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(fileId, creatorId));
            return sqlList;
        }
        /// <summary>
        /// 获取Delete的SqlCmdList。[FileId]
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int fileId)
        {
            // Key-only variant: the wrapped delete matches any creator.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(fileId));
            return sqlList;
        }

        #endregion

        #region GetCommandInfo_Insert(...),GetCommandInfo_Update(),GetCommandInfo_Delete(...)

        /// <summary>Add/Insert
        /// 获取Add/Insert的CommandInfo。
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_WeiBoFile modelObj, string strInsertSQL)
        {
            // Same command as the single element of GetSqlCmdList_Insert, returned bare so callers
            // can add it to their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>Update
        /// 获取Update的CommandInfo。
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_WeiBoFile modelObj, string strUpdateSQL)
        {
            // Tagged EffentNextType.ExcuteEffectRows like the list-form update; a null or blank
            // strUpdateSQL picks the default update text.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 获取Delete的CommandInfo。[FileId],[CreatorId]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId, int creatorId)
        {
            // Deletes only when both FileId and CreatorId match, so a wrong creator id leaves the
            // row in place.
            string strSQL = @"delete  From [Ixmefen_WeiBoFile]  where [FileId]=@FileId and [CreatorId]=@CreatorId ";

            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 获取Delete的CommandInfo。[FileId]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId)
        {
            // Matches on FileId alone, so the row is deleted whoever created it.
            string strSQL = @"delete  From [Ixmefen_WeiBoFile]  where [FileId]=@FileId ";

            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region Add/Update/Delete == "virtual"--Insert/Update/Delete

        #region Add "virtual"--Insert

        /// <summary>
        /// 增加一条数据
        /// through GetSqlString_Insert
        /// </summary>
        /// <returns>增加数据行数。add failed return -1</returns>
        public static int Add(Ixmefen.Model.Ixmefen_WeiBoFile model, string strAddSQL, string myConnectionString)
        {
            // A null strAddSQL, as passed by the two-argument Add, selects the default insert
            // text.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // Result is the scalar from DbHelperSQL.GetSingle: null gives -1, anything else goes
            // through Convert.ToInt32. With the default text that scalar is the @@IdENTITY value,
            // e.g. 42 when the new row receives FileId 42, not a row count.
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
        /// <returns>增加数据行数。add failed return -1</returns>
        public static int Add(Ixmefen.Model.Ixmefen_WeiBoFile model, string myConnectionString)
        {
            // Passing null makes GetSqlString_Insert fall back to its built-in insert statement.
            return Add(model, null, myConnectionString);
        }
        #endregion

        #region Update "virtual"--Update

        /// <summary>
        /// 修改一条数据
        /// through GetSqlString_Update
        /// </summary>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.Ixmefen_WeiBoFile model, string strUpdateSQL, string myConnectionString)
        {
            // The bool comes straight from DbHelperSQL.ExecuteNonQuery; the default update text
            // requires model.FileId and model.CreatorId to match the stored row.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.Ixmefen_WeiBoFile model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        #endregion

        #region Delete "virtual"--Delete

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int fileId, int creatorId, string myConnectionString)
        {
            // Both ids are typed parameters; @CreatorId is declared with no size, which the Int
            // type does not need.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int fileId, string myConnectionString)
        {
            // Removes the row with this FileId regardless of CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No WHERE clause: this removes every row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBoFile] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion

        #endregion

        #region GetModel

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBoFile GetModel(int fileId, int creatorId, string myConnectionString)
        {
            // top 1 limits the result to one row; myConnectionString goes to DbHelperSQL.Query as
            // given, with no branch on empty values. Null is returned when there is no table or no
            // matching row, and the entity allocated first is replaced by ConvertToObj's result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   from [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_WeiBoFile obj = new Ixmefen.Model.Ixmefen_WeiBoFile();
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                obj = ConvertToObj(dr);
                return obj;
            }
            else
                return null;
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBoFile GetModel(int fileId, string myConnectionString)
        {
            // Key-only lookup with the same top 1 query and null-on-miss result as the two-key
            // overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   from [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            Ixmefen.Model.Ixmefen_WeiBoFile obj = new Ixmefen.Model.Ixmefen_WeiBoFile();
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                obj = ConvertToObj(dr);
                return obj;
            }
            else
                return null;
        }

        #endregion

        #region  GetList()/GetReader()/GetDataSet();


        /// <summary>
        /// 获得数据列表。
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The filter is appended only when Utils.StrIsNullOrEmpty says it has content; there
            // is no ORDER BY, so the row order is whatever the server returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表。
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The filter may reference parameter names supplied in cmdParms, as
            // GetDataRowS_byCreatorId does with "[CreatorId]=@CreatorId"; this overload calls
            // Query with the parameters rather than Query_MyConnString.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is inserted directly after select and must be a column list or *; it is
            // not checked for emptiness.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // Here the code adds the Order by keyword itself, so strOrderBy is only the column
            // part, e.g. "[FileId] desc"; fields "[FileId],[FileName]" with filter "[WId]=7" then
            // yield "select [FileId],[FileName] FROM [Ixmefen_WeiBoFile]  where [WId]=7 Order by
            // [FileId] desc", if the helper leaves them as they are.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the text as a number, e.g. 5 gives "select top 5"; with no ORDER
            // BY, which n rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 获得数据列表。
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBoFile> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null rather than an empty list when no rows match, so callers must check for
            // null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        /// <summary>
        /// 分页获取数据列表。
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is a row offset, not a page number; negative offsets are treated as 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();

            #region mssql
            // The first page needs no subquery: top limit rows matching the filter in ascending
            // FileId order.
            if (start == 0)
            {
                strSql.Append(@"select top " + limit.ToString() + @"  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
                strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages use keyset paging: find the largest FileId among the first start
                // matching rows, then take the next limit rows above it. With start 20, limit 10
                // and filter "[WId]=7", if the twentieth matching FileId is 57, the result is up
                // to 10 rows with FileId greater than 57 and WId 7, i.e. rows 21 to 30 of the
                // filtered sequence.
                strSql.Append(@"select top " + limit.ToString() + @"  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
                strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
                strSql.Append(@"  where [FileId]> ");
                strSql.Append(@" (select max ([FileId]) from ");
                strSql.Append(@" (select top " + start.ToString() + @" [FileId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the derived table paging_inner_table so top
                    // start counts only matching rows, and it is repeated in the outer "and (...)"
                    // so the next page also matches.
                    strSql.Append(@" (select * from [Ixmefen_WeiBoFile] where " + strWhere + ") as paging_inner_table ");
                }
                else
                    strSql.Append(" [Ixmefen_WeiBoFile] ");

                // The inner order must stay ascending by FileId, matching OrderByStr; otherwise
                // max([FileId]) would not mark the end of the skipped rows.
                strSql.Append(@" order by [FileId] asc) as T ");

                strSql.Append(@" ) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(OrderByStr);
            }
            #endregion

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表。
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended after a space without any order by keyword, so the caller must
            // pass the whole clause, e.g. "order by [CreateDate] desc", or an empty string.
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append(@"select top " + limit.ToString() + @"  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
                strSql.Append(" FROM [Ixmefen_WeiBoFile] ");

                // Here an empty filter is detected by Trim(), whereas the later branch uses
                // Utils.StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append(" " + strSort);
            }

            else
            {
                strSql.Append(@"select top " + limit.ToString() + @"  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
                strSql.Append(" FROM [Ixmefen_WeiBoFile] ");

                // Later pages skip rows with NOT IN: the subquery collects the FileIds of the
                // first start rows under strSort, and the outer query takes the next limit rows
                // not in that set. With start 20 and limit 10, the result is rows 21 to 30 when
                // strSort orders both queries the same way.
                strSql.Append(@"  where [FileId] not in ");
                strSql.Append(@" (select top " + start.ToString() + @" [FileId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WeiBoFile] where " + strWhere + "");
                }
                else
                {
                    strSql.Append(" [Ixmefen_WeiBoFile] ");
                }

                // The same strSort closes the subquery and, below, the outer query, so a single
                // sort clause defines both the skipped rows and the returned page.
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表.
        /// 结果集按字段[FileId] 降序排列。
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Mirrors the strSort overload of Query but with the order fixed to FileId descending.
            // For FileIds 1 to 100, start 10 and limit 5, the subquery collects 100 to 91 and the
            // result is 90 down to 86.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append(@"select top " + limit.ToString() + @"  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
                strSql.Append(" FROM [Ixmefen_WeiBoFile] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FileId] desc");
            }
            else
            {
                strSql.Append(@"select top " + limit.ToString() + @"  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
                strSql.Append(" FROM [Ixmefen_WeiBoFile] ");

                strSql.Append(@"  where [FileId] not in ");
                strSql.Append(@" (select top " + start.ToString() + @" [FileId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_WeiBoFile] where " + strWhere + "");
                }
                else
                {
                    strSql.Append(" [Ixmefen_WeiBoFile] ");
                }

                // The subquery's descending order decides which FileIds count as already shown; it
                // has to match the outer order below.
                strSql.Append(" order by  [FileId] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FileId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }




        /// <summary>
        /// 高效率分页数据返回
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both strings pass the GalroliaHelper filter before DbHelperSQL.Query_page receives
            // KeyField, the fixed column list and TableName. The four ints are passed by ref, so
            // whatever values the helper writes into them reach the caller; tableTitle is passed
            // on unchanged.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 带其他参数用于修改时GetDataRow的数据。
        /// </summary>
        public static DataRow GetDataRow(int fileId, int creatorId, string myConnectionString)
        {
            // Requires both FileId and CreatorId to match and returns only the first row, via
            // DbHelperSQL.Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 带其他参数用于修改时GetDataSet的数据。
        /// </summary>
        public static DataSet GetDataSet(int fileId, int creatorId, string myConnectionString)
        {
            // Same two-key filter as GetDataRow, returned as a whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 带其他参数用于修改时GetReader的数据。
        /// </summary>
        public static SqlDataReader GetReader(int fileId, int creatorId, string myConnectionString)
        {
            // Same two-key select as a SqlDataReader; the returned reader is the caller's to close
            // or dispose.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion


        #region  GetDataRows()/GetDataSet()/GetReader();


        /// <summary>
        /// 用于修改时GetDataRow的数据。
        /// </summary>
        public static DataRow GetDataRow(int fileId, string myConnectionString)
        {
            // Key-only variant of the two-key GetDataRow, matching FileId whatever the creator.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 用于修改时GetDataSet的数据。
        /// </summary>
        public static DataSet GetDataSet(int fileId, string myConnectionString)
        {
            // Key-only DataSet counterpart of the two-key GetDataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 用于修改时GetReader的数据。
        /// </summary>
        public static SqlDataReader GetReader(int fileId, string myConnectionString)
        {
            // Key-only reader; as with the other readers, the caller owns the returned
            // SqlDataReader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取一个SqlDataReader对象。
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // A filter that is blank after the GalroliaHelper filter and trimming selects the
            // whole table into the reader.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion


        #region byCreatorId

        /// <summary>
        /// 获取Reader_byCreatorId。
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Streams every row for one creator; the caller owns the returned SqlDataReader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   ");
            strSql.Append(" FROM [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取DataRows_byCreatorId。
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reuses the parameterised GetList with the filter "[CreatorId]=@CreatorId". The
            // result is null when no DataSet or table comes back, and an empty array when the
            // table has no rows, since Select() on an empty table returns no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取DataSet_byCreatorId。
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Same parameterised filter as GetDataRowS_byCreatorId, returned without conversion to
            // rows.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }



        /// <summary>
        /// 获取ModelList_byCreatorId。
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBoFile> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Converts the creator's rows in result order; a creator with no files gives an empty
            // list.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除/DeleteAll_byCreatorId。
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every file of the creator in one statement; other creators' rows are
            // untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_WeiBoFile] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取Delete_byCreatorId的CommandInfo。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Same delete as DeleteAll_byCreatorId, packaged as a CommandInfo tagged
            // ExcuteEffectRows for batch execution.
            string strSQL = @"delete  From [Ixmefen_WeiBoFile]  where [CreatorId]=@CreatorId ";

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion


        #region 实例方法
        /// <summary>
        /// Each instance method below forwards to the static overload with the ConnectionString
        /// field; after the parameterless constructor that field is empty, so the
        /// no-connection-string DbHelperSQL overloads are used.
        /// </summary>
        public int GetMaxId()
        { return GetMaxId(ConnectionString); }

        /// <summary>
        /// The filter follows the same rules as the static GetCount: T-SQL text without the where
        /// keyword.
        /// </summary>
        public int GetCount(string strWhere)
        { return GetCount(strWhere, ConnectionString); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_WeiBoFile model)
        {
            // Returns what the static Add returns: the inserted row's identity with the default
            // SQL, or -1 when the scalar is null.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_WeiBoFile model)
        {
            // Uses the default update, so the stored row must match both model.FileId and
            // model.CreatorId.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int fileId, int creatorId)
        { return Delete(fileId, creatorId, ConnectionString); }

        /// <summary>
        /// Deletes every row in the table through the instance connection.
        /// </summary>
        public bool DeleteAll()
        { return DeleteAll(ConnectionString); }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_WeiBoFile GetModel(int fileId, int creatorId)
        { return GetModel(fileId, creatorId, ConnectionString); }
        /// <summary>
        /// 列表-简易
        /// </summary>
        public DataSet GetList(string strWhere)
        { return GetList(strWhere, ConnectionString); }

        /// <summary>
        /// 列表-重载
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        { return GetList(strFields, strWhere, strOrderBy, ConnectionString); }

        /// <summary>
        /// Top-n list with no ORDER BY, as in the static overload.
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        { return GetList(n, strWhere, ConnectionString); }

        /// <summary>
        /// start is a row offset into ascending FileId order, as in the static Query.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        { return Query(start, limit, strWhere, ConnectionString); }
        /// <summary>
        /// 分页-降序
        /// 结果集按字段[FileId] 降序排列。
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        { return Query_desc(start, limit, strWhere, ConnectionString); }


        /// <summary>
        /// 获取数据实体
        /// </summary>
        public DataRow GetDataRow(int fileId, int creatorId)
        { return GetDataRow(fileId, creatorId, ConnectionString); }
        /// <summary>
        /// 获取数据集
        /// </summary>
        public DataSet GetDataSet(int fileId, int creatorId)
        { return GetDataSet(fileId, creatorId, ConnectionString); }

        /// <summary>
        /// 用于修改时GetReader的数据。
        /// </summary>
        public SqlDataReader GetReader(int fileId, int creatorId)
        { return GetReader(fileId, creatorId, ConnectionString); }







        /// <summary>
        /// 获取一个SqlDataReader对象。
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        { return GetReaderByWhere(strWhere, ConnectionString); }

        /// <summary>
        /// 获取Reader_byCreatorId。
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        { return GetReader_byCreatorId(creatorId, ConnectionString); }


        /// <summary>
        /// Null when no table comes back, otherwise possibly an empty array.
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        { return GetDataRowS_byCreatorId(creatorId, ConnectionString); }

        /// <summary>
        /// DataSet for one creator through the instance connection.
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        { return GetDataSet_byCreatorId(creatorId, ConnectionString); }


        /// <summary>
        /// Empty list when the creator has no rows.
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_WeiBoFile> GetModelList_byCreatorId(int creatorId)
        { return GetModelList_byCreatorId(creatorId, ConnectionString); }

        /// <summary>
        /// Deletes all of the creator's rows through the instance connection.
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        { return DeleteAll_byCreatorId(creatorId, ConnectionString); }
        #endregion

        #region 常用方法

        #region ModelToEntity,GetEntityByKeyField

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBoFile GetIxmefen_WeiBoFileModel(int fileId, int creatorId)
        {
            // Looks the row up in the cached full table rather than querying by key; null comes
            // back when no cached row matches, because ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_WeiBoFile_byKeyField(fileId, creatorId));
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_WeiBoFile GetIxmefen_WeiBoFileModel(int fileId)
        {
            // Key-only cached lookup; the first cached row with this FileId is converted, whatever
            // its creator.
            return ConvertToObj(Get_Ixmefen_WeiBoFile_byKeyField(fileId));
        }
        #endregion

        /// <summary>
        /// 得到全部数据。
        /// 从缓存中获，如果没有则插入缓存
        /// </summary>	
        public static DataTable GetAll_Ixmefen_WeiBoFile()
        {
            // On a cache miss the whole table is loaded with the DbHelperSQL.Query overload that
            // takes no connection string and stored under "/Ixmefen_WeiBoFile" with 43200 as the
            // last argument; both Get_Ixmefen_WeiBoFile_byKeyField overloads read and fill the
            // same key.
            DataTable dt = Caches.GetCache("/" + "Ixmefen_WeiBoFile");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   FROM [Ixmefen_WeiBoFile] ");
                // Add, Update and Delete in this class leave this entry as it is, so rows written
                // through them show up here only once the entry is gone from the cache and
                // reloaded.
                Caches.AddIntoCache("/" + "Ixmefen_WeiBoFile", ds.Tables[0], 43200); //设置缓冲数据
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取单个实体数据行。
        /// 
        /// 先从所有的数据缓存中获，如果没有则重新读数据库
        /// </summary>
        public static DataRow Get_Ixmefen_WeiBoFile_byKeyField(int fileId, int creatorId)
        {
            // Repeats GetAll_Ixmefen_WeiBoFile's load-on-miss logic inline with the same key and
            // arguments, so both fill the cache identically.
            DataTable dt = Caches.GetCache("/" + "Ixmefen_WeiBoFile");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   FROM [Ixmefen_WeiBoFile] ");
                Caches.AddIntoCache("/" + "Ixmefen_WeiBoFile", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;

            else
            {
                // Builds a DataTable.Select expression, not T-SQL; fileId 5 and creatorId 3 give
                // "FileId='5'  and CreatorId=3", where the quoted literal is compared with the
                // integer column. The first match is returned, or null when nothing matches.
                DataRow[] drs = dt.Select("FileId='" + fileId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }
        /// <summary>
        /// 获取单个实体数据行。
        /// 
        /// 先从所有的数据缓存中获，如果没有则重新读数据库
        /// </summary>
        public static DataRow Get_Ixmefen_WeiBoFile_byKeyField(int fileId)
        {
            DataTable dt = Caches.GetCache("/" + "Ixmefen_WeiBoFile");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileExt],[FileTypeId],[FileSize],[DownLoadTimes],[CreatorId],[CreatorName],[CreateDate],[WId]   FROM [Ixmefen_WeiBoFile] ");
                Caches.AddIntoCache("/" + "Ixmefen_WeiBoFile", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;

            else
            {
                // Filters on FileId alone, e.g. "FileId='5' ", and returns the first cached row
                // that matches.
                DataRow[] drs = dt.Select("FileId='" + fileId.ToString().Trim() + "' ");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// 执行搜索，获取数据行。
        /// </summary>
        /// <param name="strWhere">i.e., ModelName='傲酷' and Price=2360</param>
        public static DataRow[] Get_Ixmefen_WeiBoFile_BystrWhere(string strWhere)
        {
            // The filter runs against the cached table in DataTable expression syntax, not on the
            // server, e.g. "CreatorId=3 and WId=7"; an empty filter returns every cached row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_WeiBoFile();

            if (dt == null)
                return null;

            else return dt.Select(strWhere);
        }

        /// <summary>
        /// 获取List列表。
        /// </summary>
        /// <param name="strWhere">i.e., ModelName='傲酷' and Price=2360</param>
        public static List<Ixmefen.Model.Ixmefen_WeiBoFile> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter passes the GalroliaHelper filter here and again inside
            // Get_Ixmefen_WeiBoFile_BystrWhere; the rows returned are then converted in their
            // cached order.
            DataRow[] rows = Get_Ixmefen_WeiBoFile_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }



        /// <summary>
        /// 执行搜索，获取数据行。
        /// </summary>
        public static DataRow[] Get_Ixmefen_WeiBoFile_byCreatorId(int creatorId)
        {
            // Builds the in-memory filter by concatenating the id, e.g. creatorId 3 gives
            // "[CreatorId]=3", evaluated on the cached table.
            return Get_Ixmefen_WeiBoFile_BystrWhere("[CreatorId]=" + creatorId);
        }




        /// <summary>
        /// 获取List列表。
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_WeiBoFile> GetAllModel_ByCreatorId(int creatorId)
        {
            // Cached counterpart of GetModelList_byCreatorId: it reads the cached table instead of
            // querying the database.
            DataRow[] rows = Get_Ixmefen_WeiBoFile_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 返回Dcx_WeiBoFile的DataTable架构。
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable dt = GetAll_Ixmefen_WeiBoFile();

            // Clone copies only the schema, and ImportRow below copies each matching row, so the
            // returned table is separate from the cached one and edits to it never reach the
            // cache.
            DataTable copydt = dt.Clone();//返回Dcx_WeiBoFile的DataTable架构

            // 查询并复制满足条件的数
            DataRow[] drCopy = dt.Select("[CreatorId]=" + creatorId + "");
            foreach (DataRow dr in drCopy)
                copydt.ImportRow(dr);

            return copydt;
        }



        #endregion
    }
}
