/*
 * Reads and writes rows of the Ixmefen_Document table, which has 17 columns. Most methods are
 * static and take a connection string; a null or empty one switches to the DbHelperSQL overload
 * that takes none, and the instance methods near the end pass the ConnectionString field to them.
 * SQL text, parameter arrays and CommandInfo objects are built here and handed to DbHelperSQL, and
 * ConvertToObj or ConvertToObj2 map the returned rows to model objects. The cache region loads the
 * whole table into one cached DataTable and filters it in memory. The last region calls stored
 * procedures, taking the user id from the session instead of from the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility; //Please add references
using Ixmefen.Model;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_Document
	/// </summary>
	public class Ixmefen_Document
	{
        #region 通用模块
        /// <summary>
        /// Appended as is by the first Query overload, spaces included. It therefore sits directly
        /// after an optional where clause and ends the statement.
        /// </summary>
        public const string OrderByStr = " order by [FileId] ";
        /// <summary>
        /// ConvertToObj and ConvertToObj2 read this column by this name. GetMaxId and Query_page
        /// pass it to DbHelperSQL as the key column.
        /// </summary>
        public const string KeyField = "FileId";
        #endregion
        #region ConnectionString

        /// <summary>
        /// Only the DbHelperSQL helpers that build their own SQL receive this name (GetMaxId,
        /// Exists and Query_page). The SQL strings written out in this class spell the table name
        /// themselves, so renaming the table means editing both.
        /// </summary>
        public const string TableName = "Ixmefen_Document";
        /// <summary>
        /// Used only by the instance wrappers. An empty value sends most static calls to their
        /// default-connection branch, because each one tests for null and for "".
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so calls through an instance built this way use
        /// DbHelperSQL's default connection. GetModel is the exception, since it passes the value
        /// on unchecked.
        /// </summary>
        public Ixmefen_Document()
		{
			this.ConnectionString = "";
		}

		/// <summary>
		/// Stored unchanged. A null argument behaves like an empty one in the static methods,
		/// because they check both.
		/// </summary>
		public Ixmefen_Document(string connectionString)
		{
			this.ConnectionString = connectionString;
		}

		/// <summary>
		/// 获得最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// This null-or-empty test picks between two DbHelperSQL overloads. The same two-branch
			// choice recurs in the static methods below, so a blank connection string never
			// reaches the helpers that take one explicitly.
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString); 
			else
				return DbHelperSQL.GetMaxId(KeyField, TableName);
		}

		#endregion

		/// <summary>
		/// 获得数据总行数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Fetches every column of each matching row, then returns the row count of the first
			// table that comes back. The count is made in memory after the rows arrive, not with
			// count(*) on the server.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]  from [Ixmefen_Document]");
			//防止SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// After cleaning, a blank filter adds no where clause, so every row is counted. A
			// filter such as "IsDelete=0" gives "... from [Ixmefen_Document] where IsDelete=0".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds=null;
			if (myConnectionString != null && myConnectionString != "")
				ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				ds = DbHelperSQL.Query(strSql.ToString());

			// Tables[0] is read with no checks, so this relies on the query returning a data set
			// that holds at least one table.
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int fileId,string myConnectionString)
		{
			// The id travels as a typed Int parameter, so fileId never becomes part of the SQL
			// text. count(1) lets DbHelperSQL.Exists judge the result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Document]");
            strSql.Append(" where [FileId]=@FileId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
        /// <summary>
        /// The column name and the value go through separate helpers, one for identifiers and one
        /// for values. Both are then passed to DbHelperSQL.Exists with TableName, and isInt is
        /// passed through unchanged.
        /// </summary>
        public static bool Exists(bool isInt,string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// Takes no connection argument. It always uses the connection from
        /// GetConnectionString_ByWebConfig, whatever an instance's ConnectionString holds.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
		#region  BasicMethod
		/// <summary>
		/// DataRow To Obj
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Document ConvertToObj(DataRow dr)
		{
			// A new model is made even when dr is null; it is then dropped, because the null
			// branch returns null instead.
			Ixmefen.Model.Ixmefen_Document model=new Ixmefen.Model.Ixmefen_Document();
			if (dr != null)
			{
				
				// Each value is turned into text and trimmed, then parsed by TypeConverter, so the
				// method does not depend on the exact column types. A NULL column becomes "" here,
				// since DBNull.ToString returns an empty string.
				model.FileId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				// Text columns are trimmed, so leading or trailing spaces stored in FilePath or
				// FileName do not survive a read.
				model.FilePath = dr["FilePath"].ToString().Trim();
				model.FileName = dr["FileName"].ToString().Trim();
				model.FileTypeId = TypeConverter.StrToInt(dr["FileTypeId"].ToString().Trim());
				model.FileSize = TypeConverter.StrToInt(dr["FileSize"].ToString().Trim());
				model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
				model.IsCollect = TypeConverter.StrToBool(dr["IsCollect"].ToString().Trim());
				model.IsDelete = TypeConverter.StrToBool(dr["IsDelete"].ToString().Trim());
				// DateTime.MinValue is the fallback handed to StrToDateTime. GetSqlParameter and
				// GetSqlCommand_SetParameters turn MinValue back into DBNull when writing.
				model.DeleteDate = TypeConverter.StrToDateTime(dr["DeleteDate"].ToString().Trim(),DateTime.MinValue);
				model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				model.CreatorName = dr["CreatorName"].ToString().Trim();
				model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(),DateTime.MinValue);
				model.GroupId = TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
				model.FileSource = TypeConverter.StrToInt(dr["FileSource"].ToString().Trim());
                // Kept as raw text and only trimmed; no JSON parsing happens in this class.
                model.LinkDataJson = dr["LinkDataJson"].ToString().Trim();
                model.DownLoadTimes = TypeConverter.StrToInt(dr["DownLoadTimes"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		///  Convert the data array to an entity class collection
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Document> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// The model made here is replaced on each pass, so the list gets one entry per row, in
			// array order. drs.Length is read directly, so the array must not be null. The ref on
			// drs is never used to reassign it.
			List<Ixmefen.Model.Ixmefen_Document> list = new List<Ixmefen.Model.Ixmefen_Document>();
			Ixmefen.Model.Ixmefen_Document model = new Ixmefen.Model.Ixmefen_Document();
			for(int i=0;i<drs.Length;i++)
			{
                // ConvertToObj returns null for a null row, which would then be added as a null
                // entry.
                model = ConvertToObj(drs[i]);
                list.Add(model);
			}
	        return list;
        }
        #endregion  BasicMethod

        #region  ExtensionMethod

        #region Common
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Document model)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
					new SqlParameter("@FilePath", SqlDbType.VarChar,500),
					new SqlParameter("@FileName", SqlDbType.VarChar,300),
					new SqlParameter("@FileTypeId", SqlDbType.SmallInt,2),
					new SqlParameter("@FileSize", SqlDbType.Int,4),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@IsCollect", SqlDbType.Bit,1),
					new SqlParameter("@IsDelete", SqlDbType.Bit,1),
					new SqlParameter("@DeleteDate", SqlDbType.DateTime),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,50),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@GroupId", SqlDbType.SmallInt,2),
					new SqlParameter("@FileSource", SqlDbType.Int,4),
					new SqlParameter("@LinkDataJson", SqlDbType.VarChar,300),
					new SqlParameter("@DownLoadTimes", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // A FileId below 1 marks a model that is not stored yet, and its parameter is switched
            // to InputOutput. A positive FileId stays an input, which the update text's where
            // clause needs.
            parameters[0].Value = model.FileId;
			if(model.FileId<1)
				parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.FilePath;
			parameters[2].Value = model.FileName;
			parameters[3].Value = model.FileTypeId;
			parameters[4].Value = model.FileSize;
			parameters[5].Value = model.ParentId;
			parameters[6].Value = model.IsCollect;
			parameters[7].Value = model.IsDelete;
			// DateTime.MinValue stands for "no date" in memory, so it is sent as DBNull and the
			// column gets NULL. For example, a model never deleted keeps DeleteDate at MinValue
			// and writes NULL.
			if (model.DeleteDate != DateTime.MinValue)
				parameters[8].Value = model.DeleteDate;
			else
				parameters[8].Value = DBNull.Value;
			parameters[9].Value = model.CreatorId;
			parameters[10].Value = model.CreatorName;
			// Same mapping for CreateDate: MinValue becomes NULL, any other value is stored as
			// given.
			if (model.CreateDate != DateTime.MinValue)
				parameters[11].Value = model.CreateDate;
			else
				parameters[11].Value = DBNull.Value;
			parameters[12].Value = model.GroupId;
			parameters[13].Value = model.FileSource;
            parameters[14].Value = model.LinkDataJson;
            parameters[15].Value = model.DownLoadTimes;
            parameters[16].Value = model.AccountId;

            return parameters;
		}

        public static StringBuilder GetSqlString_Insert(string strSQL)
		{
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Document ( 
 [FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId] 
) values (
 @FilePath,@FileName,@FileTypeId,@FileSize,@ParentId,@IsCollect,@IsDelete,@DeleteDate,@CreatorId,@CreatorName,@CreateDate,@GroupId,@FileSource,@LinkDataJson,@DownLoadTimes,@AccountId 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// The default sets 15 columns. FileId and CreatorId appear only in the where clause, so a
        /// row changes only when both match the model, and CreatorId itself is never rewritten. For
        /// example, a model with FileId 8 and CreatorId 3 changes nothing if row 8 belongs to
        /// creator 4.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Document set [FilePath]=@FilePath,[FileName]=@FileName,[FileTypeId]=@FileTypeId,[FileSize]=@FileSize,[ParentId]=@ParentId,
[IsCollect]=@IsCollect,[IsDelete]=@IsDelete,[DeleteDate]=@DeleteDate,[CreatorName]=@CreatorName,
[CreateDate]=@CreateDate,[GroupId]=@GroupId,[FileSource]=@FileSource,[LinkDataJson]=@LinkDataJson,[DownLoadTimes]=@DownLoadTimes,
[AccountId]=@AccountId
 where [FileId]=@FileId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        //====ExeSQL
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Document modelObj, string strInsertSQL)
        {
            // Returns a one-element list. Unlike the update and delete entries below, the insert
            // CommandInfo is built without an EffentNextType argument.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(new CommandInfo(Ixmefen_Document.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_Document.GetSqlParameter(modelObj)));
            return cmdList;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Document modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            // Same text and parameters that Update uses, tagged with
            // EffentNextType.ExcuteEffectRows like the delete commands.
            cmdList.Add(new CommandInfo(Ixmefen_Document.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_Document.GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return cmdList;
        }        
        //====Cmd
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Document model)
        {
            // The order matters: AddParameters creates the named parameters that SetParameters
            // looks up. Looking up a missing name through the SqlParameterCollection indexer
            // throws, so SetParameters cannot run first.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Document model)
        {
            // A null command is replaced by a new SqlCommand and handed back through ref. A
            // command the caller passes in keeps its text and connection.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means a second call on the same command does not add duplicate
            // parameter names.
            cmd.Parameters.Clear();
			cmd.Parameters.Add("@FileId", SqlDbType.Int,4);
			cmd.Parameters.Add("@FilePath", SqlDbType.VarChar,500);
			cmd.Parameters.Add("@FileName", SqlDbType.VarChar,300);
			cmd.Parameters.Add("@FileTypeId", SqlDbType.SmallInt,2);
			cmd.Parameters.Add("@FileSize", SqlDbType.Int,4);
			cmd.Parameters.Add("@ParentId", SqlDbType.Int,4);
			cmd.Parameters.Add("@IsCollect", SqlDbType.Bit,1);
			cmd.Parameters.Add("@IsDelete", SqlDbType.Bit,1);
			cmd.Parameters.Add("@DeleteDate", SqlDbType.DateTime);
			cmd.Parameters.Add("@CreatorId", SqlDbType.Int,4);
			cmd.Parameters.Add("@CreatorName", SqlDbType.VarChar,50);
			cmd.Parameters.Add("@CreateDate", SqlDbType.DateTime);
			cmd.Parameters.Add("@GroupId", SqlDbType.SmallInt,2);
			cmd.Parameters.Add("@FileSource", SqlDbType.Int,4);
			cmd.Parameters.Add("@LinkDataJson", SqlDbType.VarChar,300);
			cmd.Parameters.Add("@DownLoadTimes", SqlDbType.Int,4);
            cmd.Parameters.Add("@AccountId", SqlDbType.Int, 4);
            return true;
        }        
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Document model)
        {
            // Unlike GetSqlParameter, this leaves @FileId as a plain input even when FileId is
            // below 1. Every parameter keeps the default Input direction.
            cmd.Parameters["@FileId"].Value = model.FileId;
            cmd.Parameters["@FilePath"].Value = model.FilePath;
            cmd.Parameters["@FileName"].Value = model.FileName;
            cmd.Parameters["@FileTypeId"].Value = model.FileTypeId;
            cmd.Parameters["@FileSize"].Value = model.FileSize;
            cmd.Parameters["@ParentId"].Value = model.ParentId;
            cmd.Parameters["@IsCollect"].Value = model.IsCollect;
            cmd.Parameters["@IsDelete"].Value = model.IsDelete;
            // Same MinValue-to-DBNull rule as GetSqlParameter for both date columns.
            if (model.DeleteDate != DateTime.MinValue)
                cmd.Parameters["@DeleteDate"].Value = model.DeleteDate;
            else
                cmd.Parameters["@DeleteDate"].Value = DBNull.Value;
            cmd.Parameters["@CreatorId"].Value = model.CreatorId;
            cmd.Parameters["@CreatorName"].Value = model.CreatorName;
            if (model.CreateDate != DateTime.MinValue)
                cmd.Parameters["@CreateDate"].Value = model.CreateDate;
            else
                cmd.Parameters["@CreateDate"].Value = DBNull.Value;
            cmd.Parameters["@GroupId"].Value = model.GroupId;
            cmd.Parameters["@FileSource"].Value = model.FileSource;
            cmd.Parameters["@LinkDataJson"].Value = model.LinkDataJson;
            cmd.Parameters["@DownLoadTimes"].Value = model.DownLoadTimes;
            cmd.Parameters["@AccountId"].Value = model.AccountId;
            return true;
        }
        
        //====
        //====
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int fileId,int creatorId)
        {
            // Wraps the creator-checked delete in a one-element list.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(fileId,creatorId));
            return cmdList;
        } 
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int fileId)
        {
            // Wraps the delete by FileId alone, which ignores the creator.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(fileId));
            return cmdList;
        } 

        /// <summary>
        /// Same text and parameters as GetSqlCmdList_Insert, returned without the list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Document modelObj, string strInsertSQL)
        {
            return new CommandInfo(Ixmefen_Document.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_Document.GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Same text, parameters and ExcuteEffectRows tag as the update list form.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Document modelObj, string strUpdateSQL)
        {
            return new CommandInfo(Ixmefen_Document.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_Document.GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// Deletes a row only when both the id and the creator match. A file owned by another
        /// creator is left alone, and no rows are affected.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId,int creatorId)
        {
            string strSQL = "delete  From [Ixmefen_Document]  where [FileId]=@FileId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@FileId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// Deletes by FileId alone, whoever created the row.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int fileId)
        {
            string strSQL = "delete  From [Ixmefen_Document]  where [FileId]=@FileId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region 增删改查

        /// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_Document model, string strAddSQL, string myConnectionString)
		{ 
			// Builds the insert text (the default unless strAddSQL is given) and the parameters,
			// then reads the first value that DbHelperSQL.GetSingle returns. If the database
			// assigns identity 1024, that text reads back 1024 and Add returns 1024.
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
            object obj;
			if (myConnectionString != null && myConnectionString != "")
				obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
			else
				obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

			// A null result from GetSingle is reported as -1, which callers can tell apart from
			// any real identity value.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// Convert.ToInt32 accepts the boxed numeric type that the select returns, whatever
				// the helper boxes it as.
				return Convert.ToInt32(obj);
			}		 				
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Document model, string myConnectionString)
        {
            // Passing null for the SQL text makes GetSqlString_Insert use its default insert
            // statement.
            return Add(model, null,myConnectionString);
        } 
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_Document model, string strUpdateSQL, string myConnectionString)
		{ 
			// Returns the bool that DbHelperSQL.ExecuteNonQuery gives for this statement. With the
			// default text, a row changes only when both FileId and CreatorId match.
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
        public static bool Update(Ixmefen.Model.Ixmefen_Document model, string myConnectionString)
        {
            // Null selects the default update text inside GetSqlString_Update.
            return Update(model, null,myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int fileId,int creatorId,string myConnectionString)
		{			
			// Runs at once the same creator-checked delete that GetCommandInfo_Delete only
			// packages.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {					
					new SqlParameter("@FileId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Deletes by FileId only; the creator is not checked.
		/// </summary>
		public static bool Delete(int fileId,string myConnectionString)
		{			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// No where clause, so every row in the table is removed.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Document] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
                
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Document GetModel(int fileId,int creatorId,string myConnectionString)
		{
			
			// "top 1" with both filters returns at most one row for that file and creator.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   from [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
			parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
			
			// This placeholder is replaced by ConvertToObj's result, or dropped when null is
			// returned.
			Ixmefen.Model.Ixmefen_Document model = new Ixmefen.Model.Ixmefen_Document();
			// Unlike most methods here, the connection string goes to DbHelperSQL.Query unchanged,
			// with no null-or-empty check.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
			// Returns null when the data set is missing, has no tables, or has no rows. Otherwise
			// it maps only the first row.
			if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)			{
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
		/// Same as the two-key GetModel but filters by FileId alone. It also passes the connection
		/// string on unchecked.
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Document GetModel(int fileId,string myConnectionString)
		{
			
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   from [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
			parameters[0].Value = fileId;
			
			Ixmefen.Model.Ixmefen_Document model = new Ixmefen.Model.Ixmefen_Document();
			DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)			{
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
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			// Returns the data set as DbHelperSQL produces it; callers map rows themselves or use
			// GetModelList.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Document] ");
            
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Utils.StrIsNullOrEmpty decides whether a where clause is appended, so a null or
            // empty filter returns the whole table.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		public static DataSet GetList(string strWhere,string myConnectionString,params SqlParameter[] cmdParms)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Document] ");
            
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            
			// Both branches pass cmdParms, so the filter's @names resolve on either connection.
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString, cmdParms);
			else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}
        /// <summary>
        /// 获得指定字段的数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();

            // strFields is cleaned and then spliced straight after "select". It must therefore be
            // a usable column list such as "[FileId],[FileName]"; a blank value would leave no
            // columns before FROM.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Document] ");
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            //防止SQL注入
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // An order clause is added only if strOrderBy is still non-empty after cleaning. It is
            // given without the keywords, for example "[CreateDate] desc".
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
        /// 获得前n行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
	        StringBuilder strSql=new StringBuilder();
	        // n is written into the top clause as digits; for example, n = 5 gives "select top 5
	        // [FileId],...".
	        strSql.Append("select top "+n.ToString()+"  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_Document] ");
            
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
	        if (!Utils.StrIsNullOrEmpty(strWhere))
	        {
		        strSql.Append(" where "+strWhere);
	        }

	        if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
	        else
		        return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Document> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when no rows come back. Callers must check
            // for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, which
            // ConvertObjToEntityList needs.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据条件分页查询
        /// </summary>
        /// <param name="start">起始记录数:>=0</param>
        /// <param name="limit">偏移记录数:一页多少条记录</param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is clamped to 0, so it takes the first-page branch.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page: the first limit rows by ascending FileId, after the optional filter.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Document] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip by key, not by row number. The subquery finds the largest
                // FileId among the first start matching rows, and the outer query takes the next
                // limit rows above it. For example, start 20 and limit 10 return matching rows 21
                // to 30 in FileId order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Document] ");
                strSql.Append("  where [FileId]> ");//主键
                strSql.Append(" (select max ([FileId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is wrapped in a derived table, so "top start" counts only rows
                    // that match it, not the whole table.
                    strSql.Append(" (select * from [Ixmefen_Document] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Document] ");
                strSql.Append(" order by [FileId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside, so rows above the cut-off must also match.
                    // Without it, non-matching rows with larger ids would fill the page.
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
        /// 根据条件分页查询
        /// </summary>
        /// <param name="start">起始记录数:>=0</param>
        /// <param name="limit">偏移记录数:一页多少条记录</param>
        /// <param name="strWhere"></param>
        /// <param name="strSort">排序字段  例如  strSort=" order by SortOrder desc,行业ID asc"</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other sort arguments, strSort must carry its own "order by" keywords, as
            // in the parameter note above. It is added after a single space.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Document] ");
                // First page: top limit rows in strSort order, after the optional filter.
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
                strSql.Append("  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Document] ");
                // Later pages exclude, with "not in", the FileIds of the first start rows under
                // the same filter and sort, then take the next limit rows. For example, start 40
                // and limit 20 give rows 41 to 60 in strSort order.
                strSql.Append("  where [FileId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Document] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Document] ");
                // The same strSort closes both the subquery and the outer query. The skipped rows
                // are then exactly the ones that come before the page in that order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside the subquery so that only matching rows
                    // fill the page.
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
        /// limit分页用的方法
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // First page in descending FileId order, so the highest ids come first.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Document] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FileId] desc"); //主键倒序排列
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Document] ");
                // Later pages drop the top start ids in descending order, then take the next
                // limit. With ids 1 to 100 and no filter, start 10 and limit 10 skip 100 to 91 and
                // return 90 to 81.
                strSql.Append("  where [FileId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FileId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Document] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Document] ");
                // The subquery sorts in descending order too, so the skipped ids are the ones that
                // sit before this page.
                strSql.Append(" order by  [FileId] desc) ");//子查询倒序
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FileId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 查询按模块分页用 Ixmefen_Document
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            //防止SQL注入
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            // The condition and order text are cleaned, then the work is handed to
            // DbHelperSQL.Query_page with the full column list, KeyField and TableName. The four
            // counts are ref parameters, so the helper can write page sizes, indexes and totals
            // back to the caller.
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, @" [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        public static DataRow GetDataRow(int fileId,int creatorId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same query as GetDataSet and GetReader below; only the returned shape differs (a
            // row, a data set or a reader).
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            // Returns what DbHelperSQL.Query_FirstRow gives for this statement, chosen by the
            // usual connection-string test.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        public static DataSet GetDataSet(int fileId,int creatorId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Filters on both FileId and CreatorId, so a file owned by another creator yields an
            // empty result.
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }        
        public static SqlDataReader GetReader(int fileId,int creatorId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = fileId;
            parameters[1].Value = creatorId;
            // Returns the SqlDataReader straight from DbHelperSQL.ExecuteReader; no rows are read
            // in this method.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else                
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Single-key form: FileId only, with no creator check.
        /// </summary>
        public static DataRow GetDataRow(int fileId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Data set by FileId alone.
        /// </summary>
        public static DataSet GetDataSet(int fileId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }        
        /// <summary>
        /// Reader by FileId alone.
        /// </summary>
        public static SqlDataReader GetReader(int fileId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [FileId]=@FileId");
            SqlParameter[] parameters = {
					new SqlParameter("@FileId", SqlDbType.Int,4)			};
            parameters[0].Value = fileId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            // The filter is trimmed before the emptiness test, so a filter of only spaces returns
            // every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else                
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        public static SqlDataReader GetReader_byCreatorId(int creatorId,string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
	        // Every document of one creator, across all folders.
	        strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
	        strSql.Append(" FROM [Ixmefen_Document] ");
	        strSql.Append(" where [CreatorId]=@CreatorId");
             SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString,parameters);
            else                
                return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
        }
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId,string myConnectionString)
        {
            {
                SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
                parameters[0].Value = creatorId;
                // The filter refers to @CreatorId by name, so the value travels as a parameter
                // through GetList's parameterised overload.
                DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
                // drs stays null when no data set or table comes back. A table with no rows gives
                // an empty array instead.
                DataRow[] drs = null;
                if (ds != null && ds.Tables.Count > 0)
                {
                    drs = ds.Tables[0].Select();
                }
                return drs;
            }
        }
        /// <summary>
        /// Same query as GetDataRowS_byCreatorId, returned as the raw data set.
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId,string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;   
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        public static List<Ixmefen.Model.Ixmefen_Document> GetModelList_byCreatorId(int creatorId,string myConnectionString)
        {
             // ConvertObjToEntityList reads drs.Length directly, so this relies on
             // GetDataRowS_byCreatorId returning an array, not null.
             DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
             return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// Deletes every document of the creator in one statement, whatever folder each is in.
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId,string myConnectionString)
        {            
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Document] ");
			strSql.Append(" where [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {					
					new SqlParameter("@CreatorId", SqlDbType.Int)	};
			parameters[0].Value = creatorId;
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Packages the same creator-wide delete as a CommandInfo, tagged ExcuteEffectRows like the
        /// other deletes.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            string strSQL = "delete  From [Ixmefen_Document]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }    
        //
        public static SqlDataReader GetReader_byCreatorId(int creatorId, int parentId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Narrows the creator's documents to one folder, matched by ParentId.
            strSql.Append("select  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Document] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [ParentId]=@ParentId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@ParentId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            parameters[1].Value = parentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int parentId, string myConnectionString)
        {
            {
                SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@ParentId", SqlDbType.Int)};
                parameters[0].Value = creatorId;
                parameters[1].Value = parentId;
                // Both values are bound as parameters named in the filter text.
                DataSet ds = GetList("[CreatorId]=@CreatorId and [ParentId]=@ParentId", myConnectionString, parameters);
                DataRow[] drs = null;
                if (ds != null && ds.Tables.Count > 0)
                {
                    drs = ds.Tables[0].Select();
                }
                return drs;
            }
        }
        public static DataSet GetDataSet_byCreatorId(int creatorId, int parentId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@ParentId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            parameters[1].Value = parentId;
            // Data set form of the same creator-and-folder query.
            return GetList("[CreatorId]=@CreatorId and [ParentId]=@ParentId", myConnectionString, parameters);
        }
        public static List<Ixmefen.Model.Ixmefen_Document> GetModelList_byCreatorId(int creatorId, int parentId, string myConnectionString)
        {
            // Like the single-filter version, this relies on an array coming back, because
            // ConvertObjToEntityList reads its Length.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, parentId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public static bool DeleteAll_byCreatorId(int creatorId, int parentId, string myConnectionString)
        {
            // Removes only the creator's rows in that one folder; rows in other folders stay.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Document] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [ParentId]=@ParentId ");
            SqlParameter[] parameters = {					
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@ParentId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            parameters[1].Value = parentId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int parentId)
        {
            // CommandInfo form of the creator-and-folder delete.
            string strSQL = "delete  From [Ixmefen_Document]  where [CreatorId]=@CreatorId and [ParentId]=@ParentId ";
            SqlParameter[] parameters = {					
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@ParentId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            parameters[1].Value = parentId;
            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion  CommandInfo
        /// <summary>
        /// The instance methods from here on only forward to the static overloads, supplying the
        /// ConnectionString field.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        public int Add(Ixmefen.Model.Ixmefen_Document model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(Ixmefen.Model.Ixmefen_Document model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(int fileId, int creatorId)
        {
            return Delete(fileId, creatorId, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }    
        /// <summary>
        /// Forwards ConnectionString unchecked to GetModel, which hands it to DbHelperSQL.Query as
        /// given, even when it is empty.
        /// </summary>
        public Ixmefen.Model.Ixmefen_Document GetModel(int fileId, int creatorId)
        {
            return GetModel(fileId, creatorId, ConnectionString);
        }              
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// strOrderBy is given without the "order by" keywords, as in the static overload.
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// Descending paging with the instance connection.
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        public DataRow GetDataRow(int fileId, int creatorId)
        {
            return GetDataRow(fileId, creatorId, ConnectionString);
        }
        public DataSet GetDataSet(int fileId, int creatorId)
        {
            return GetDataSet(fileId, creatorId, ConnectionString);
        }        
        public SqlDataReader GetReader(int fileId, int creatorId)
        {
            return GetReader(fileId, creatorId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// Can return null, as the static form does.
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
        public List<Ixmefen.Model.Ixmefen_Document> GetModelList_byCreatorId(int creatorId)
        {
             return GetModelList_byCreatorId(creatorId, ConnectionString);
        }
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }   
        public SqlDataReader GetReader_byCreatorId(int creatorId, int parentId)
        {
            return GetReader_byCreatorId(creatorId, parentId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int parentId)
        {
            return GetDataRowS_byCreatorId(creatorId, parentId, ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId, int parentId)
        {
            return GetDataSet_byCreatorId(creatorId, parentId, ConnectionString);
        }
        public List<Ixmefen.Model.Ixmefen_Document> GetModelList_byCreatorId(int creatorId, int parentId)
        {
            return GetModelList_byCreatorId(creatorId, parentId, ConnectionString);
        }
        public bool DeleteAll_byCreatorId(int creatorId, int parentId)
        {
            return DeleteAll_byCreatorId(creatorId, parentId, ConnectionString);
        } 
        #endregion  ExtensionMethod

        #region  GetEntity by Where
        /// <summary>
        /// Reads from the cached table rather than the database, and maps with ConvertToObj. A row
        /// not found in the cache gives a null model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Document GetIxmefen_DocumentModel(int fileId, int creatorId)
        {
            DataRow dr = Ixmefen_Document.Get_Ixmefen_Document_byKeyField(fileId, creatorId);
            return ConvertToObj(dr);
        }
        /// <summary>
        /// Cache lookup by FileId alone.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Document GetIxmefen_DocumentModel(int fileId)
        {
            DataRow dr = Ixmefen_Document.Get_Ixmefen_Document_byKeyField(fileId);
            return ConvertToObj(dr);
        }
        #endregion

        #region Cache 
        /// <summary>
		/// 取得所有数据
		/// 缓存时间43200 分钟
		/// </summary>
		public static DataTable GetAll_Ixmefen_Document()
		{
			// Shares the cache key "/Ixmefen_Document" with the lookups below. The first caller to
			// find it empty loads every row through DbHelperSQL.Query with no connection argument
			// and stores the first table, with 43200 as the duration.
			DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Document") as DataTable;
			if (dt == null)
			{
				DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   FROM [Ixmefen_Document] ");
				// Add, Update and Delete in this class never touch this cache entry. Reads through
				// it therefore show the table as it was when the entry was filled, until the entry
				// is replaced.
				Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Document", ds.Tables[0], 43200);
				dt = ds.Tables[0];
			}
			return dt;
		}

        public static DataRow Get_Ixmefen_Document_byKeyField(int fileId, int creatorId)
		{
			// Same load-on-miss step as GetAll_Ixmefen_Document, repeated here so the lookup does
			// not call it.
			DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Document") as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   FROM [Ixmefen_Document] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Document", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
			if(dt == null)
				return null;
            // A DataTable.Select expression is run in memory, not sent to SQL Server. For fileId 5
            // and creatorId 7 the filter reads "FileId='5'  and CreatorId=7". The first matching
            // row is returned, or null if none match.
            DataRow[] drs = dt.Select("FileId='" + fileId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
		}
        public static DataRow Get_Ixmefen_Document_byKeyField(int fileId)
		{
			DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_Document") as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FileId],[FilePath],[FileName],[FileTypeId],[FileSize],[ParentId],[IsCollect],[IsDelete],[DeleteDate],[CreatorId],[CreatorName],[CreateDate],[GroupId],[FileSource],[LinkDataJson],[DownLoadTimes],[AccountId]   FROM [Ixmefen_Document] ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_Document", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
			if(dt == null)
				return null;
            // FileId only; for fileId 5 the filter is "FileId='5' ".
            DataRow[] drs = dt.Select("FileId='" + fileId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
		}
		/// <summary>
		/// strWhere is used as a DataTable.Select expression on the cached table, not as SQL, so
		/// only expression syntax works; bracketed column names are accepted. An empty string
		/// selects every row, and a missing table gives null.
		/// </summary>
		public static DataRow[] Get_Ixmefen_Document_BystrWhere(string strWhere)
		{
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt =  Ixmefen_Document.GetAll_Ixmefen_Document();
            if (dt == null)
                return null;
            return  dt.Select(strWhere);
		}

		public static List<Ixmefen.Model.Ixmefen_Document> GetAllModel_ByWhere(string strWhere)
		{
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// @strWhere is the C# verbatim identifier for the same local variable, not a SQL
			// parameter. The text is cleaned here and again inside
			// Get_Ixmefen_Document_BystrWhere.
			DataRow[] drAry =  Ixmefen_Document.Get_Ixmefen_Document_BystrWhere(@strWhere);
			return ConvertObjToEntityList(ref drAry);
		}    

		public static DataRow[] Get_Ixmefen_Document_byCreatorId(int creatorId)
		{
			// creatorId is written into the expression as digits; 12 gives "[CreatorId]=12".
			return Ixmefen_Document.Get_Ixmefen_Document_BystrWhere("[CreatorId]=" + creatorId);
		}

		public static List<Ixmefen.Model.Ixmefen_Document> GetAllModel_ByCreatorId(int creatorId)
		{
			// ConvertObjToEntityList reads the array's Length, so a null result from the cache
			// lookup cannot be passed through.
			DataRow[] drAry =  Ixmefen_Document.Get_Ixmefen_Document_byCreatorId(creatorId);
			return ConvertObjToEntityList(ref drAry);
		}    

        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row. The returned
            // table is separate from the cached one, so changes to it leave the cache as it was.
            DataTable dtOrg = Ixmefen_Document.GetAll_Ixmefen_Document();
            DataTable dtNew = dtOrg.Clone();
            DataRow[] drs = dtOrg.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs)
                dtNew.ImportRow(dr);
            return dtNew;
        }

		public static DataRow[] Get_Ixmefen_Document_byCreatorId(int creatorId, int parentId)
		{
			// For creator 12 and folder 0 the expression reads "[CreatorId]=12 and [ParentId]=0".
			return Ixmefen_Document.Get_Ixmefen_Document_BystrWhere("[CreatorId]=" + creatorId + " and [ParentId]=" + parentId);
		}

		public static List<Ixmefen.Model.Ixmefen_Document> GetAllModel_ByCreatorId(int creatorId, int parentId)
		{
			DataRow[] drAry =  Ixmefen_Document.Get_Ixmefen_Document_byCreatorId(creatorId, parentId);
			return ConvertObjToEntityList(ref drAry);
		}    

        public static DataTable GetDataTable_ByCreatorId(int creatorId, int parentId)
        {
            DataTable dtOrg = Ixmefen_Document.GetAll_Ixmefen_Document();
            DataTable dtNew = dtOrg.Clone();
            // Same copy-out approach as the single-filter version, with both conditions.
            DataRow[] drs = dtOrg.Select("[CreatorId]=" + creatorId + " and [ParentId]=" + parentId);
            foreach (DataRow dr in drs)
                dtNew.ImportRow(dr);
            return dtNew;
        }
        #endregion ------------Get By KeyField
        #region 复合功能区

        /// <summary>
        /// 得到我的所有文件和文件夹信息
        /// </summary>
        /// <param name="parentId">父文件夹ID</param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Document> GetMyDocumentList(int parentId, int pageSize, int pageIndex, int userId, int groupId)
        {

            // Passes null for both dates, so no date range is applied by this overload.
            return GetMyDocumentList(parentId, pageSize, pageIndex, userId,  groupId, null, null);
        }

        /// <summary>
        /// 得到指定文件夹、或我的所有文件自定义时间内(默认全部文件DataTimeMin-DataTimeMax)
        /// </summary>
        /// <param name="parentId">父文件夹ID</param>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="fromDate">文件上传开始时间</param>
        /// <param name="toDate">文件上传结束时间</param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_Document> GetMyDocumentList(int parentId, int userId, int groupId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            // Sends 0 for both page size and page index.
            return GetMyDocumentList(parentId, 0, 0, userId, groupId, fromDate, toDate);
        }        
        /// <summary>
        /// 得到文件
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Document> GetMyDocumentList(int parentId, int pageSize, int pageIndex, int userId, int groupId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            // The total that the full overload writes back is kept in this local and dropped.
            int count = 0; 
            return GetMyDocumentList(parentId, pageSize, pageIndex, userId,  groupId, fromDate, toDate, ref count);
           
          
        }
        /// <summary>
        /// 模块4得到文件
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Document> GetMyDocumentList(int parentId, int pageSize, int pageIndex, int userId, int groupId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, ref int count)
        {
            // The userId argument is replaced by the session's user id, so the value the caller
            // passes has no effect. The same id is also handed to RunProcedure as text.
            userId = GalroliaHelper.GetUserId_FromSession();            
            

            IDataParameter[] parameters = {
					    new SqlParameter("@pageSize",     SqlDbType.Int, 4),
                        new SqlParameter("@pageIndex",    SqlDbType.Int, 4),
                        new SqlParameter("@userId",       SqlDbType.Int, 4),
                        new SqlParameter("@fromDate",     SqlDbType.DateTime),
                        new SqlParameter("@toDate",       SqlDbType.DateTime),
                        new SqlParameter("@groupId",      SqlDbType.Int),
                        new SqlParameter("@parentId",     SqlDbType.Int)};
            
            parameters[0].Value = pageSize;
            parameters[1].Value = pageIndex;
            parameters[2].Value = userId;
            // A date equal to DateTime.MinValue is sent as DBNull; any other value is passed as
            // given.
            if (fromDate != DateTime.MinValue)
                parameters[3].Value = fromDate;
            else
                parameters[3].Value = DBNull.Value;
            if (toDate != DateTime.MinValue)
                parameters[4].Value = toDate;
            else
                parameters[4].Value = DBNull.Value;            
            parameters[5].Value = groupId;
            // The parameters are bound by name, so their order in the array does not need to match
            // the procedure's declaration order.
            parameters[6].Value = parentId;
            //【入库操作数据库连接字符串】            
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Document_GetList", parameters, userId.ToString(), ConnectString.GetConnectionString_ByWebConfig());
            
            // entityList stays null when the first table has no rows. Rows are mapped with
            // ConvertToObj2, which reads only the columns the procedure results need.
            List<Ixmefen.Model.Ixmefen_Document> entityList = null;            
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow[] drs = ds.Tables[0].Select();
                entityList = ConvertObjToEntityList2(ref drs);
            }
            //第一页时使用存储过程返回的总数
            if (pageIndex <= 1 && ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                // On page 1 (or below) the total comes from the first cell of the second result
                // table. For example, a second table holding 57 sets count to 57. On later pages
                // count becomes the number of rows on the page, and with no rows it keeps the
                // caller's value.
                count = TypeConverter.StrToInt(ds.Tables[1].Rows[0][0].ToString());
            }
            else if(entityList!=null)
                count = entityList.Count;

            
            // Can return null, so callers must check before iterating.
            return entityList;
        }

       
        /// <summary>
        /// 删除文件：只能删自己的文件，userId从session中获取，传入fileId
        /// </summary>
        public static bool DeleteDocument(int userId, int fileId)
        {
            // As in GetMyDocumentList, the caller's userId is replaced by the session user, so
            // only that user's own file can be named.
            userId = GalroliaHelper.GetUserId_FromSession();   
           
            IDataParameter[] parameters = {
					    new SqlParameter("@userId",       SqlDbType.Int, 4),
                        new SqlParameter("@fileId",       SqlDbType.Int, 4)};


            parameters[0].Value = userId;
            parameters[1].Value = fileId;
            // ret starts at -1 and is filled through the out argument of RunProcedure. Only a
            // value above 0 counts as success.
            int ret = -1;
            //【入库操作数据库连接字符串】
            DbHelperSQL.RunProcedure("IxmefenRun_Document_Delete", parameters, out ret, ConnectString.GetConnectionString_ByWebConfig());            
            if (ret > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 删除我的所有文件：userId从session中获取
        /// </summary>
        public static bool DeleteMyAllDocument(int userId)
        {
            // The userId argument is ignored again; the session user is the one whose documents
            // the procedure receives.
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parameters = {
					    new SqlParameter("@userId",       SqlDbType.Int, 4)};


            parameters[0].Value = userId;

            // Same out-value rule: success only when ret is above 0.
            int ret = -1;
            //【入库操作数据库连接字符串】
            DbHelperSQL.RunProcedure("IxmefenRun_Document_DeleteAll", parameters, out ret, ConnectString.GetConnectionString_ByWebConfig());
            
            if (ret > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取用户的最新文件列表
        /// </summary>
        /// <param name="userId"></param>
        public static List<Ixmefen.Model.Ixmefen_Document> GetTopMsgList(int userId)
        {
            // A user id below 1 returns null before any database call. Unlike the methods above,
            // the userId passed in is used as given.
            if (userId < 1)
                return null;
            IDataParameter[] parameters = {
					    new SqlParameter("@userId",       SqlDbType.Int, 4)};

            parameters[0].Value = userId;

            // Passes null as the connection argument, leaving the choice of connection to
            // RunProcedure.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Document_GetTopDocument", parameters, userId.ToString(), null);

            // Returns null for a missing data set, no tables or no rows. Rows are mapped with the
            // full ConvertToObj, so the procedure's first table must carry all 17 columns.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 设置分组
        /// </summary>
        public static bool SetGroup(int fileId, int userId, int groupId)
        {
            // A user id below 1 returns false without touching the database.
            if (userId < 1)
                return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE [Ixmefen_Document] ");
            // groupId is an int written into the SQL as digits, so only digits and a minus sign
            // can reach the text; 3 gives "SET [groupId] = 3". The owner and file ids are bound as
            // parameters, so only a row that belongs to userId changes.
            strSql.Append(" SET [groupId] = " + groupId + " where [CreatorId]=@userId and  [FileId]=@fileId  ");
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),
                    new SqlParameter("@fileId", SqlDbType.Int)                    };
            parameters[0].Value = userId;
            parameters[1].Value = fileId;

            // Uses the web.config connection, not a caller-supplied one.
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), ConnectString.GetConnectionString_ByWebConfig(), parameters);
        }

        
        /// <summary>
        /// 获取首次获取列表数据（获得文件列表文件数，脱机服务信息，最近新闻列表）
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="groupId"></param>
        /// <param name="pageSize"></param>
        public static DocumentMain GetForFirstTime(int parentId, int groupId, int pageSize)
        {
            // The user comes from the session. The DocumentMain is created before the check, but a
            // user id below 1 returns null, not the empty object.
            int userId = GalroliaHelper.GetUserId_FromSession();
            DocumentMain main = new DocumentMain();

            if (userId < 1)
                return null;
            IDataParameter[] parameters = {
					    new SqlParameter("@userId2",     SqlDbType.Int, 4),
                        new SqlParameter("@pageSize2",   SqlDbType.Int, 4),
                        new SqlParameter("@groupId2",    SqlDbType.Int, 4),
                        new SqlParameter("@parentId2",    SqlDbType.Int, 4)};
            parameters[0].Value = userId;
            parameters[1].Value = pageSize;
            parameters[2].Value = groupId;
            parameters[3].Value = parentId;
            // One procedure call returns all three parts of the first screen at once; connection
            // selection is again left to RunProcedure via null.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Document_GetForFirstTime", parameters, userId.ToString(), null);


            // At least three result tables are required. Table 2 must also hold a row, because
            // Rows[0] is read directly for the message count.
            if (ds == null || ds.Tables.Count < 3)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            // The first table fills the main list, mapped through the reduced ConvertToObj2.
            main.List = ConvertObjToEntityList2(ref drs);


            drs = ds.Tables[1].Select();
            // The second table fills TopList with the same mapping.
            main.TopList = ConvertObjToEntityList2(ref drs);
            //msgCount直接输出
            main.MsgCount = TypeConverter.StrToInt(ds.Tables[2].Rows[0][0].ToString());

            return main;
        }
       
         /// <summary>
        ///  Convert单行数据 to entity
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Document ConvertToObj2(DataRow dr)
        {
            // Reads only 13 of the 17 columns, so the procedure result sets need not carry
            // IsDelete, DeleteDate, DownLoadTimes or AccountId. On the returned model, those four
            // keep the values a new model starts with.
            Ixmefen.Model.Ixmefen_Document model = new Ixmefen.Model.Ixmefen_Document();
            if (dr != null)
            {

                model.FileId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.FilePath = dr["FilePath"].ToString().Trim();
                model.FileName = dr["FileName"].ToString().Trim();
                model.FileTypeId = TypeConverter.StrToInt(dr["FileTypeId"].ToString().Trim());
                model.FileSize = TypeConverter.StrToInt(dr["FileSize"].ToString().Trim());
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                // IsDelete and DeleteDate are skipped here, unlike ConvertToObj.
                model.IsCollect = TypeConverter.StrToBool(dr["IsCollect"].ToString().Trim());                
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.CreatorName = dr["CreatorName"].ToString().Trim();
                model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                model.GroupId = TypeConverter.StrToInt(dr["GroupId"].ToString().Trim());
                model.FileSource = TypeConverter.StrToInt(dr["FileSource"].ToString().Trim());
                // DownLoadTimes and AccountId are not read after this.
                model.LinkDataJson = dr["LinkDataJson"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Convert Entity Array to Entity List 
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Document> ConvertObjToEntityList2(ref DataRow[] drs)
        {
            // Same loop as ConvertObjToEntityList but mapped with ConvertToObj2. drs must be
            // non-null, and a null row adds a null entry.
            List<Ixmefen.Model.Ixmefen_Document> list = new List<Ixmefen.Model.Ixmefen_Document>();
            Ixmefen.Model.Ixmefen_Document model = new Ixmefen.Model.Ixmefen_Document();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj2(drs[i]);
                list.Add(model);
            }
            return list;
        }

        #endregion

    }
}
