/*
 * Reads and writes rows of the WF_FlowRunHsty table through SqlClient, and maps each row to and
 * from the Ixmefen.Model.WF_FlowRunHsty entity. Most static methods take a connection string. When
 * that string is null or empty they call the DbHelperSQL overload that has no connection string,
 * and the instance methods near the end pass the ConnectionString field into the same statics.
 * Inserts and updates share GetSqlParameter and the Insert/Update text builders. Add and Update
 * run that SQL at once, while the CommandInfo builders hand it to a caller to run as a batch.
 * Reads either query the database on each call or, in the last region, filter one cached DataTable
 * holding the whole table under the key "/WF_FlowRunHsty".
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Model;

namespace Ixmefen.DAL
{

	/// <summary>
	/// WF_FlowRunHsty
	/// </summary>
	public class WF_FlowRunHsty
	{
		/// <summary>
		/// Appended after the WHERE text by GetList and by the first-page branch of Query, so it
		/// begins with spaces to keep it apart from the filter; it sorts rows by highest MsgId
		/// first.
		/// </summary>
		public const string OrderByStr = "  order by  MsgId desc ";
		/// <summary>
		/// Name of the key column as used by GetMaxId, ConvertToObj and Query_page. The SQL strings
		/// in this class spell [MsgId] out by hand, so renaming the column means editing those
		/// strings as well as this constant.
		/// </summary>
		public const string KeyField = "MsgId";
		public const string TableName = "WF_FlowRunHsty";

		/// <summary>
		/// Connection string used only by the instance wrappers. While it stays empty, every
		/// wrapped static call takes its branch that uses the helper's default connection.
		/// </summary>
		public string ConnectionString = "";

		public WF_FlowRunHsty()
		{
			ConnectionString = "";
		}

		public WF_FlowRunHsty(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>
		/// 取得最大流水号
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// Null and empty are treated alike and both select the default-connection overload;
			// the same two-way test is repeated in nearly every method below.
			if (myConnectionString != null && myConnectionString != "") {
				return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
			} else {
				return DbHelperSQL.GetMaxId(KeyField, TableName);
			}

		}

		/// <summary>
		/// 取得符合条件的记录数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by selecting the full matching rows and returning how many rows the first
			// returned table holds; with an empty filter that is every row in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]  from [WF_FlowRunHsty]");
            // The filter is raw SQL text, so it passes through RemoveUnSafeOfSql before being
            // spliced after WHERE; a result that trims to nothing adds no WHERE clause at all.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if ( strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=null;
			if (myConnectionString != null && myConnectionString != "") {
				ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			} else {
				ds = DbHelperSQL.Query(strSql.ToString()); 
			}
			// Tables[0] is read without a check, so the query helper must hand back a DataSet with
			// at least one table for this line to succeed.
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int msgId, string myConnectionString)
		{
			// Looks the key up with a parameterised count query, so msgId never becomes part of
			// the SQL text; turning the count into a bool is left to DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_FlowRunHsty]");
			strSql.Append(" where [MsgId]=@MsgId " );
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;
			if (myConnectionString != null && myConnectionString != "") {
				return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
			} else {
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{

            // The column name and the value are cleaned by separate helpers, one for identifiers
            // and one for values, before DbHelperSQL builds the lookup; isInt is passed through
            // unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName); 
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue); 
			if (myConnectionString != null && myConnectionString != "") {
				return DbHelperSQL.Exists(isInt, fieldName, fieldValue , TableName, myConnectionString);
			} else {
				return DbHelperSQL.Exists(isInt, fieldName, fieldValue , TableName); 
			}
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
		    // Unlike the other Exists overloads this one takes no connection string and always
		    // uses the connection string read from the web config.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
		    return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

		#region 获取记录集

        /// <summary>
        /// 将 DataRow 转换为数据实体类
        /// </summary>
        /// <param name="dr">包含信息的 DataRow</param>
        /// <returns>返回一个新的数据实体类</returns>
        public static Ixmefen.Model.WF_FlowRunHsty ConvertToObj(DataRow dr)
        {
            // A null row yields null rather than an empty entity, so callers of the byKeyField
            // methods get null back when no cached row matches.
            if (dr != null)
            {
                Ixmefen.Model.WF_FlowRunHsty model = new Ixmefen.Model.WF_FlowRunHsty();

				// Every numeric column is read through its string form and TypeConverter.StrToInt,
				// so a DBNull cell reaches the converter as an empty string; the number that
				// yields is decided by StrToInt.
				model.MsgId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
				model.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
				model.PrcsId = TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
				model.NodeId = TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
				// Text columns are trimmed, so trailing spaces stored in the table are lost on a
				// read-modify-write round trip, and DBNull arrives as an empty string rather than
				// null.
				model.MsgContent = dr["MsgContent"].ToString().Trim();
				model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				model.CreatorName = dr["CreatorName"].ToString().Trim();
				// An empty or unparsable CreateDate becomes DateTime.MinValue. GetSqlParameter and
				// GetSqlCommand_SetParameters turn MinValue back into DBNull on write, so a null
				// date survives a read followed by an update.
				model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
				model.PrcsName = dr["PrcsName"].ToString().Trim();
				model.KeyFieldValue = dr["KeyFieldValue"].ToString().Trim();
				model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				model.EntName = dr["EntName"].ToString().Trim();
				model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
				model.FileJson = dr["FileJson"].ToString().Trim();
				model.OpType = TypeConverter.StrToInt(dr["OpType"].ToString().Trim());
				model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            return null;
        }

        /// <summary>
        /// 将DataRow[]转换为list
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunHsty> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Rows are converted in array order, so the list keeps whatever order the
            // DataTable.Select call produced, which for GetList-based callers is descending MsgId.
            List<Ixmefen.Model.WF_FlowRunHsty> modelList = new List<Ixmefen.Model.WF_FlowRunHsty>();
            Ixmefen.Model.WF_FlowRunHsty model = new Ixmefen.Model.WF_FlowRunHsty();

            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        #endregion 获取记录集


        #region 取得SqlParameter[] 和 SqlString
        /// <summary>
        /// 取得SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRunHsty model)
        {
            // The seventeen parameters follow the table's column order, and their positions are
            // fixed because the lines below assign values by index; inserting or moving an entry
            // shifts every later index. Size -1 on a VarChar is how SqlClient declares
            // varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@NodeId", SqlDbType.Int,4),
					new SqlParameter("@MsgContent", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,70),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@PrcsName", SqlDbType.VarChar,100),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,50),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@FileJson", SqlDbType.VarChar,-1),
					new SqlParameter("@OpType", SqlDbType.SmallInt,2),
					new SqlParameter("@AccountId", SqlDbType.Int,4)
              };


			parameters[0].Value = model.MsgId;
			// For a new entity with MsgId below 1, the key parameter is marked InputOutput. The
			// default insert text never refers to @MsgId and returns the new key with select
			// @@IDENTITY instead, which is how Add obtains it.
			if (model.MsgId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.FlowId;
			parameters[2].Value = model.RunId;
			parameters[3].Value = model.PrcsId;
			parameters[4].Value = model.NodeId;
			parameters[5].Value = model.MsgContent;
			parameters[6].Value = model.CreatorId;
			parameters[7].Value = model.CreatorName;
            // DateTime.MinValue is the entity's marker for no date and is sent as SQL NULL;
            // MinValue itself lies before the earliest value SQL Server's datetime type can hold.
            if (model.CreateDate != DateTime.MinValue)
				parameters[8].Value = model.CreateDate;
            else
                parameters[8].Value = DBNull.Value;
			parameters[9].Value = model.PrcsName;
			parameters[10].Value = model.KeyFieldValue;
			parameters[11].Value = model.EntId;
			parameters[12].Value = model.EntName;
			parameters[13].Value = model.MenuId;
			parameters[14].Value = model.FileJson;
			// OpType is bound as SmallInt, so only values from -32768 to 32767 fit that parameter.
			parameters[15].Value = model.OpType;
			parameters[16].Value = model.AccountId;

            return parameters;

        }

        /// <summary>
        /// 取得Insert Sql 字符串
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default statement, which omits MsgId so the
            // database assigns it and ends with select @@IDENTITY so the batch returns the new key
            // as one scalar. Replacement text may refer only to the seventeen @-names that
            // GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
			    strSQL = "\n Insert into WF_FlowRunHsty ( \n [FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId] \n) values (\n @FlowId,@RunId,@PrcsId,@NodeId,@MsgContent,@CreatorId,@CreatorName,@CreateDate,@PrcsName,@KeyFieldValue,@EntId,@EntName,@MenuId,@FileJson,@OpType,@AccountId \n) \n ;select @@IdENTITY ";
             return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 取得Update Sql 字符串
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement matches on MsgId, FlowId and RunId together. A row changes
            // only when all three equal the model's values, and FlowId and RunId are written back
            // with the same values they were matched on.
            if (strSQL == null || strSQL.Trim() == "")
			    strSQL = "update WF_FlowRunHsty set [FlowId]=@FlowId,[RunId]=@RunId,[PrcsId]=@PrcsId,[NodeId]=@NodeId,[MsgContent]=@MsgContent,\n[CreatorId]=@CreatorId,[CreatorName]=@CreatorName,[CreateDate]=@CreateDate,[PrcsName]=@PrcsName,[KeyFieldValue]=@KeyFieldValue,\n[EntId]=@EntId,[EntName]=@EntName,[MenuId]=@MenuId,[FileJson]=@FileJson,[OpType]=@OpType,\n[AccountId]=@AccountId\n where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId";
            return new StringBuilder(strSQL);
        }
        #endregion
		    


        #region 取得SqlCommand
        /// <summary>
        /// 取得Insert SqlCommand
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRunHsty modelObj, string strInsertSQL)
        {
            // Wraps the insert in a one-element list so it can be joined with other CommandInfo
            // lists into one batch run by the caller; unlike the update and delete builders it
            // passes no EffentNextType.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();

            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            
            return sqllist;
        }

        /// <summary>
        /// 取得Update SqlCommand
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRunHsty modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();

            // Hands EffentNextType.WhenHaveContinue to CommandInfo alongside the update; what that
            // flag does is decided by whatever executes the list.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinue));

            return sqllist;
        }

        /// <summary>
        /// 设置SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRunHsty model)
        {
            // The order matters: AddParameters rebuilds the collection and SetParameters then
            // fills it by index, so running them the other way round would write into a missing or
            // stale parameter. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 设置 SqlCommand 参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunHsty model)
        {
            // Because cmd is passed by ref, a null command is replaced with a new SqlCommand that
            // the caller receives back. Its CommandText and connection are not set here and remain
            // the caller's job.
            if (cmd == null) cmd = new SqlCommand();

            // Clearing first lets one command be reused for many entities without piling up
            // duplicate parameter names.
            cmd.Parameters.Clear();
			// The adds follow the same names, types and order as GetSqlParameter, which
			// GetSqlCommand_SetParameters relies on when it writes Parameters[0] to
			// Parameters[16].
			cmd.Parameters.Add(new SqlParameter("@MsgId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@MsgContent", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,70));
			cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@PrcsName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FileJson", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@OpType", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));

			return true;
        }

        /// <summary>
        /// 设置 SqlCommand 参数值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunHsty model)
        {
			// Assumes GetSqlCommand_AddParameters already ran on this command, since each value
			// goes to a fixed index, and an empty collection throws on the first assignment.
			// Unlike GetSqlParameter, this leaves MsgId as a plain input even when it is below 1.
			cmd.Parameters[0].Value = model.MsgId;
			cmd.Parameters[1].Value = model.FlowId;
			cmd.Parameters[2].Value = model.RunId;
			cmd.Parameters[3].Value = model.PrcsId;
			cmd.Parameters[4].Value = model.NodeId;
			cmd.Parameters[5].Value = model.MsgContent;
			cmd.Parameters[6].Value = model.CreatorId;
			cmd.Parameters[7].Value = model.CreatorName;
            if (model.CreateDate != DateTime.MinValue)
				cmd.Parameters[8].Value = model.CreateDate;
            else
                cmd.Parameters[8].Value = DBNull.Value;
			cmd.Parameters[9].Value = model.PrcsName;
			cmd.Parameters[10].Value = model.KeyFieldValue;
			cmd.Parameters[11].Value = model.EntId;
			cmd.Parameters[12].Value = model.EntName;
			cmd.Parameters[13].Value = model.MenuId;
			cmd.Parameters[14].Value = model.FileJson;
			cmd.Parameters[15].Value = model.OpType;
			cmd.Parameters[16].Value = model.AccountId;
            return true;
        }

        /// <summary>
        /// 取得Delete SqlCommand
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int msgId, int flowId, int runId)
        {
            // List form of the three-key delete, so it can be joined with other command lists and
            // run in a single batch.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();

            sqllist.Add(GetCommandInfo_Delete(msgId, flowId, runId));

            return sqllist;
        }

        /// <summary>
        /// 取得Delete SqlCommand
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int msgId)
        {
            // List form of the MsgId-only delete, for the same batching use as the three-key
            // overload above.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();

            sqllist.Add(GetCommandInfo_Delete(msgId));
            
            return sqllist;
        }



        /// <summary>
        /// 取得Insert CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRunHsty modelObj, string strInsertSQL)
        {
            // Builds the same command that GetSqlCmdList_Insert puts in its list, returned on its
            // own for callers that assemble their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 取得Update CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRunHsty modelObj, string strUpdateSQL)
        {
            // Single update command with the same WhenHaveContinue flag that GetSqlCmdList_Update
            // uses, for callers that build their own list.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinue);
        }



        /// <summary>
        /// 取得Delete CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int msgId, int flowId, int runId)
        {
			// The three-key delete removes a row only when MsgId, FlowId and RunId all match; a
			// mismatch in any of them deletes nothing.
			string strDeleteSQL="delete  From [WF_FlowRunHsty]  where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId ";
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = msgId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContinue);
        }
        /// <summary>
        /// 取得Delete CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int msgId)
        {
			// Matches on MsgId alone; FlowId and RunId are not checked by this form.
			string strDeleteSQL="delete  From [WF_FlowRunHsty]  where [MsgId]=@MsgId ";
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContinue);
        }
        #endregion

		#region  基本方法

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.WF_FlowRunHsty model, string strAddSQL, string myConnectionString)
		{
            // A null MsgContent, CreatorName or PrcsName returns -1 before anything is sent. That
            // is the same value used when the insert returns no scalar, so -1 covers both cases.
            if (model.MsgContent == null)
                return -1;
            if (model.CreatorName == null)
                return -1;
            if (model.PrcsName == null)
                return -1;

			StringBuilder strSql= GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // obj receives the scalar that GetSingle returns for the batch; with the default
            // insert text that is the value picked by select @@IDENTITY.
            Object obj = null; ;
            if (myConnectionString != null && myConnectionString != "")
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            }
            if (obj == null)
            {
                return -1;
            }
            // @@IDENTITY comes back as a numeric value, which surfaces in .NET as a decimal rather
            // than an int, hence Convert.ToInt32; for example, a returned 1024 becomes the int
            // 1024.
            return Convert.ToInt32(obj); 
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRunHsty model, string myConnectionString)
        {
            // Passing null for the SQL makes Add use the default insert text from
            // GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.WF_FlowRunHsty model, string strUpdateSQL, string myConnectionString)
		{     
            // The result is whatever bool DbHelperSQL.ExecuteNonQuery reports for the statement;
            // the update text's WHERE clause decides which row, if any, is touched.
            StringBuilder strSql= GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowRunHsty model, string myConnectionString)
        {
            // Null for the SQL selects the default update text that matches on all three of MsgId,
            // FlowId and RunId.
            return Update(model, null, myConnectionString);
        }


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int msgId, int flowId, int runId, string myConnectionString)
		{
		  
			// Runs the same three-key delete that GetCommandInfo_Delete builds, but executes it at
			// once instead of returning it for a batch.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = msgId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

	
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int msgId, string myConnectionString)
		{
		  
			// Runs the MsgId-only delete immediately on the chosen connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId " );
			SqlParameter[] parameters = {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

	
		/// <summary>
		/// 删除这个表的所有连接记录
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
		  
			// With no WHERE clause this removes every row of the table on the chosen connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowRunHsty] ");
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            }
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_FlowRunHsty GetModel(int msgId, int flowId, int runId, string myConnectionString)
		{
		  
			// top 1 keeps the result to at most one row even if the three keys match several.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   from [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId " );
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4) ,
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = msgId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;

			Ixmefen.Model.WF_FlowRunHsty model=new Ixmefen.Model.WF_FlowRunHsty();
            // Unlike most methods here, the connection string goes straight to Query without the
            // empty check, so the connection an empty string yields is decided by that overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			
            // No DataSet, no table or no row gives null; otherwise only the first row is converted
            // to an entity.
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
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_FlowRunHsty GetModel(int msgId, string myConnectionString)
		{
		  
			// MsgId-only lookup with the same top 1 limit, the same direct hand-off of the
			// connection string, and the same null result when nothing is found.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   from [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId " );
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;

			Ixmefen.Model.WF_FlowRunHsty model=new Ixmefen.Model.WF_FlowRunHsty();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			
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
			// The filter is cleaned and spliced after WHERE, then OrderByStr is appended, so rows
			// come back in descending MsgId order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where " + strWhere);
			}
			if (OrderByStr.Trim()!="")
			{
			    strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表, 带参数
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// Lets the filter refer to @-named parameters supplied in cmdParms, as
			// GetDataRowS_byFlowId and GetDataSet_byFlowId do with @FlowId and @RunId; the values
			// travel as parameters and only the filter text is spliced in.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where " + strWhere);
			}
			if (OrderByStr.Trim()!="")
			{
			    strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
            {
                // This branch calls Query rather than Query_MyConnString because Query is the
                // overload that carries cmdParms.
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            }
			return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}

        /// <summary>
        /// 获得数据列表, 指定字段
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // All three fragments are caller text spliced into SQL after RemoveUnSafeOfSql. The
            // method adds the 'Order by' keyword itself, so strOrderBy should hold only the sort
            // terms, for example "CreateDate desc".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRunHsty] ");
            
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }

            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (Utils.StrIsNullOrEmpty(strOrderBy) == false)
            {
                strSql.Append(" Order by " + strOrderBy);
            }


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }



		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// n is an int and goes straight into top n. No ORDER BY is added, so which n rows come
			// back is left to the server.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
			{
				strSql.Append(" where " + strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            }
			return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        /// <returns>List<WF_FlowRunHsty></returns>
        public static List<Ixmefen.Model.WF_FlowRunHsty> GetModelList(string strWhere, string myConnectionString)
        {            
            // Returns null rather than an empty list when the query gives no table or no rows, so
            // callers must check for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns all of the table's rows as an array, the form
            // ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }



		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // start is the number of matching rows to skip and limit is the page size; a negative
            // start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;

			StringBuilder strSql=new StringBuilder();
            // The first page needs no exclusion and is a plain top query in OrderByStr order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunHsty] ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
				    strSql.Append(" where "+strWhere);
				}
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages exclude the first start keys in descending MsgId order and take the
                // next limit rows. With start 20 and limit 10, the inner query yields the 20
                // highest matching MsgId values and the outer top 10 returns the 21st to 30th.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunHsty] ");
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select [MsgId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // With a filter, the skipped keys are drawn from a derived table of matching
                    // rows, so only matches count toward start; the same filter is ANDed onto the
                    // outer query after the NOT IN.
                    strSql.Append(" (select * from [WF_FlowRunHsty] where " + strWhere + ") as sub_table ");
                }
                else
                    strSql.Append(" [WF_FlowRunHsty] ");

                // The inner sort is written out here and must agree with OrderByStr; otherwise the
                // skipped rows and the returned page would be ranked differently.
                strSql.Append("  order by  MsgId desc ) as T ");
                strSql.Append(" ) ");


                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and ("+strWhere+")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            }
            return DbHelperSQL.Query(strSql.ToString());

		}

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is spliced in as raw text at both query levels, so it must carry its own
            // keyword, for example "order by CreateDate desc"; an empty sort leaves both the
            // skipped set and the page in no defined order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunHsty] ");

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
                strSql.Append("  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunHsty] ");
                strSql.Append("  where [MsgId] not in ");
                // Here the key subquery reads the table directly with the filter in its own WHERE,
                // rather than going through a derived table as the other Query overload does.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [WF_FlowRunHsty] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunHsty] ");

                // The same strSort closes the subquery and ends the outer query, so both levels
                // rank rows the same way and pages do not overlap.
                strSql.Append(" " + strSort + ") ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging scheme as Query, but with the sort fixed to [MsgId] desc in code rather
            // than taken from OrderByStr.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunHsty] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append("  order by  [MsgId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunHsty] ");
                strSql.Append("  where [MsgId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MsgId] from  ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [WF_FlowRunHsty] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunHsty] ");

                // The closing parenthesis ends the NOT IN list; any filter is then ANDed after it
                // so the page is drawn only from matching rows.
                strSql.Append(" order by  [MsgId] desc) ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by [MsgId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.Query(strSql.ToString());

        }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            // Only the condition and the order text are cleaned here. tableTitle and the four ref
            // counters go to DbHelperSQL.Query_page as given, together with the key column, the
            // full column list and the table name.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow GetDataRow(int msgId, int flowId, int runId, string myConnectionString)
		{
		  
			// Returns the first row in the form Query_FirstRow gives it, without converting it to
			// an entity; GetModel is the converting counterpart.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId " );
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4) ,
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = msgId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataSet GetDataSet(int msgId, int flowId, int runId, string myConnectionString)
		{
		  
			// Returns the whole DataSet for the three keys, leaving the choice of table and row to
			// the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId");
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4) ,
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = msgId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader(int msgId, int flowId, int runId, string myConnectionString)
		{
		  
			// A SqlDataReader stays bound to its open connection while it is read, so reading it
			// and disposing it are left to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId and [FlowId]=@FlowId and [RunId]=@RunId");
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4) ,
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = msgId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow GetDataRow(int msgId, string myConnectionString)
		{
		  
			// MsgId-only counterpart of the three-key GetDataRow.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId " );
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataSet GetDataSet(int msgId, string myConnectionString)
		{
		  
			// MsgId-only counterpart of the three-key GetDataSet.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId");
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.Query(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader(int msgId, string myConnectionString)
		{
		  
			// MsgId-only reader; as with the three-key form, the caller reads and disposes it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [MsgId]=@MsgId");
			SqlParameter[] parameters =
            {
					new SqlParameter("@MsgId", SqlDbType.Int,4)			};
			parameters[0].Value = msgId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Applies the same cleaned-filter rule as GetList, but adds no ORDER BY and returns a
            // reader instead of a DataSet.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunHsty] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString); 
            }
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader_byFlowId(int flowId, int runId, string myConnectionString)
		{
		  
			// Returns every row whose FlowId and RunId both match, with no ORDER BY, as a reader
			// the caller must dispose.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   ");
			strSql.Append(" FROM [WF_FlowRunHsty] ");
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId");
			SqlParameter[] parameters =
            {
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            }
			return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 取得一组 DataRow[] 这组信息来自 DataTable.Select(strWhere)
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // The filter uses @FlowId and @RunId, so the values reach the server as parameters
            // through the parameterised GetList, and the rows come back in descending MsgId order
            // from OrderByStr.
            SqlParameter[] parameters = {
                            new SqlParameter("@FlowId", SqlDbType.Int),
					        new SqlParameter("@RunId", SqlDbType.Int)};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            DataSet ds = GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);

            // Stays null when the DataSet or its tables are missing; an empty table gives an empty
            // array instead.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }



       
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataSet GetDataSet_byFlowId(int flowId, int runId, string myConnectionString)
		{
			// Binds flowId and runId the same way as GetDataRowS_byFlowId and returns the DataSet
			// without picking out its rows.
			SqlParameter[] parameters =
            {
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
            return GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
		}


        
        /// <summary>
        /// 得到数据实体表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunHsty> GetModelList_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // A query that returns an empty table gives an empty list here, whereas GetModelList
            // returns null for no rows.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 删除该流程的所有数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int runId, string myConnectionString)
        {

            // Removes every row of one FlowId/RunId pair, whatever their MsgId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunHsty] ");
            strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
	
        /// <summary>
        /// 取得Delete CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int runId)
        {
			// CommandInfo form of DeleteAll_byFlowId, carrying the same WhenHaveContinue flag as
			// the other delete commands so it can join a batch.
			string strDeleteSQL="delete  From [WF_FlowRunHsty]  where [FlowId]=@FlowId and [RunId]=@RunId ";
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int) ,
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContinue);
        }


        #endregion  基本方法

        #region  扩展方法

        /// <summary>
        /// Each instance wrapper from here on passes this.ConnectionString to the static overload
        /// of the same name, so an object built with the parameterless constructor uses the default
        /// connection.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(this.ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        public int Add(Ixmefen.Model.WF_FlowRunHsty model)
        {
            return Add(model, this.ConnectionString);
        }

        public bool Update(Ixmefen.Model.WF_FlowRunHsty model)
        {
            return Update(model, this.ConnectionString);
        }

        public bool Delete(int msgId, int flowId, int runId)
        {
            return Delete(msgId, flowId, runId, this.ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }

        public Ixmefen.Model.WF_FlowRunHsty GetModel(int msgId, int flowId, int runId)
        {
            return GetModel(msgId, flowId, runId, this.ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }

        public DataRow GetDataRow(int msgId, int flowId, int runId)
        {
            return GetDataRow(msgId, flowId, runId, this.ConnectionString);
        }

        public DataSet GetDataSet(int msgId, int flowId, int runId)
        {
            return GetDataSet(msgId, flowId, runId, this.ConnectionString);
        }

        public SqlDataReader GetReader(int msgId, int flowId, int runId)
        {
            return GetReader(msgId, flowId, runId, this.ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString); ;
        }
        public SqlDataReader GetReader_byFlowId(int flowId, int runId)
        {
            return GetReader_byFlowId(flowId, runId, this.ConnectionString);
        }

        public DataRow[] GetDataRowS_byFlowId(int flowId, int runId)
        {
            return GetDataRowS_byFlowId(flowId, runId, this.ConnectionString);
        }

        public DataSet GetDataSet_byFlowId(int flowId, int runId)
        {
            return GetDataSet_byFlowId(flowId, runId, this.ConnectionString);
        }

        public List<Ixmefen.Model.WF_FlowRunHsty> GetModelList_byFlowId(int flowId, int runId)
        {
            return GetModelList_byFlowId(flowId, runId, this.ConnectionString);
        }

        public bool DeleteAll_byFlowId(int flowId, int runId)
        {
            return DeleteAll_byFlowId(flowId, runId, this.ConnectionString);
        }

        #endregion  扩展方法

        #region 静态扩展方法 -- (StaticMethod_DAL)

        #region byKeyField
        public static Ixmefen.Model.WF_FlowRunHsty GetWF_FlowRunHstyModel(int msgId, int flowId, int runId)
        {
            // Reads through the shared cache rather than the database. When no cached row matches,
            // the lookup yields null and ConvertToObj turns that into a null model.
            return ConvertToObj(Get_WF_FlowRunHsty_byKeyField(msgId, flowId, runId));
        }

        public static Ixmefen.Model.WF_FlowRunHsty GetWF_FlowRunHstyModel(int msgId)
        {
            return ConvertToObj(Get_WF_FlowRunHsty_byKeyField(msgId));
        }


        /// <summary>
        /// 得到所有信息，返回 DataTable
        /// </summary>
        public static DataTable GetAll_WF_FlowRunHsty()
        {
            // This key is shared with both Get_WF_FlowRunHsty_byKeyField overloads, which fill the
            // same entry in the same way, so whichever of these runs first loads the table for all
            // of them.
            string strCacheKey = "/WF_FlowRunHsty";
            DataTable dt = Caches.GetCache(strCacheKey);
            if (dt == null)
            {
                // On a miss the whole table is loaded from the default connection and cached with
                // the lifetime value 43200. Add, Update and the deletes in this class do not touch
                // this entry, so cached rows reflect the table as it was when loaded.
                string strSql = @"SELECT  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   FROM [WF_FlowRunHsty]   order by  MsgId desc ";
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql);
                Caches.AddIntoCache(strCacheKey, ds.Tables[0], 43200);

                return ds.Tables[0];
            }

            return dt;
        }

        public static DataRow Get_WF_FlowRunHsty_byKeyField(int msgId, int flowId, int runId)
        {
            // Repeats the cache-or-load step of GetAll_WF_FlowRunHsty inline, under the same key
            // and with the same lifetime value.
            DataTable dt = Caches.GetCache("/WF_FlowRunHsty");
            if (dt == null)
            {
                string strSql = @"SELECT  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   FROM [WF_FlowRunHsty]   order by  MsgId desc ";
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql);
                Caches.AddIntoCache("/WF_FlowRunHsty", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;

            // The in-memory filter uses DataTable.Select expression syntax, not T-SQL, and only
            // the first matching row is returned.
            DataRow[] drs = dt.Select("MsgId='" + msgId.ToString().Trim() + "'  and FlowId=" + flowId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }

        public static DataRow Get_WF_FlowRunHsty_byKeyField(int msgId)
        {
            // Same inline cache-or-load step as the three-key overload above.
            DataTable dt = Caches.GetCache("/WF_FlowRunHsty");
            if (dt == null)
            {
                string strSql = @"SELECT  [MsgId],[FlowId],[RunId],[PrcsId],[NodeId],[MsgContent],[CreatorId],[CreatorName],[CreateDate],[PrcsName],[KeyFieldValue],[EntId],[EntName],[MenuId],[FileJson],[OpType],[AccountId]   FROM [WF_FlowRunHsty]   order by  MsgId desc ";
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql);
                Caches.AddIntoCache("/WF_FlowRunHsty", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;

            // Filters the cached rows on MsgId alone and returns the first match, or null when
            // there is none.
            DataRow[] drs = dt.Select("MsgId='" + msgId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }




        /// <summary>
        /// 取得符合条件的一组信息
        /// </summary>		
        public static DataRow[] Get_WF_FlowRunHsty_BystrWhere(string strWhere)
        {
            // The filter is evaluated by DataTable.Select on the cached copy, so it must use
            // DataColumn expression syntax, for example "[FlowId]=5 and [RunId]=2"; an empty
            // filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
           
            DataTable dt = GetAll_WF_FlowRunHsty();
            if (dt == null) return null;

            return dt.Select(strWhere);
        }

        /// <summary>
        /// 取得符合条件的一组信息
        /// </summary>		
        public static List<Ixmefen.Model.WF_FlowRunHsty> GetAllModel_ByWhere(string strWhere)
        {

            // Cleans the filter here, and Get_WF_FlowRunHsty_BystrWhere cleans it again before
            // use.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_WF_FlowRunHsty_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataRow[] Get_WF_FlowRunHsty_byFlowId(int flowId, int runId)
        {
            // flowId and runId are ints, so joining them into the filter yields a plain numeric
            // expression such as [FlowId]=7 and [RunId]=3.
            return Get_WF_FlowRunHsty_BystrWhere("[FlowId]=" + flowId + " and [RunId]=" + runId);
        }

        public static List<Ixmefen.Model.WF_FlowRunHsty> GetAllModel_ByFlowId(int flowId, int runId)
        {
            // Converts the cached matches in cache order, which is descending MsgId as loaded.
            DataRow[] drs = Get_WF_FlowRunHsty_byFlowId(flowId, runId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByFlowId(int flowId, int runId)
        {
            // Clone copies only the schema and ImportRow copies each matching row, so the returned
            // table can be changed without altering the cached one.
            DataTable dt = GetAll_WF_FlowRunHsty();
            DataTable retDt = dt.Clone();
            DataRow[] drs = dt.Select("[FlowId]=" + flowId + " and [RunId]=" + runId + "");
            foreach (DataRow dr in drs)
                retDt.ImportRow(dr);
            return retDt;
        }
        #endregion byKeyField

        #endregion 静态扩展方法 -- (StaticMethod_DAL)
	}
}
