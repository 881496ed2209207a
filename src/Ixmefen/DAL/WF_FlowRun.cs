/*
 * Maps rows of the WF_FlowRun table to Ixmefen.Model.WF_FlowRun objects and builds the SQL text
 * and parameters used to count, look up, insert, update and delete those rows. Reads go through
 * ConvertToObj, which turns each DataRow column into a model property. Writes go the other way
 * through GetSqlParameter or the GetSqlCommand pair, which fill parameters in one fixed positional
 * order that the insert and update statements reference by name. Callers either run work at once
 * through DbHelperSQL (GetCount, the Exists overloads, Add) or take CommandInfo objects to execute
 * themselves. DateTime.MinValue stands for an unset date both when reading and when writing.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_FlowRun。
	/// 日期时间：2014/10/15 1:02:15
	/// </summary>
 	public partial class WF_FlowRun
	{      
		public const string OrderByStr = null;
        /// <summary>
        /// GetMaxId and ConvertToObj read the primary key through this constant, while the SQL
        /// strings below spell out [RunId] literally, so renaming the key needs both places
        /// changed.
        /// </summary>
        public const string KeyField = "RunId";//KeyField,主键   
		/// <summary>
		/// GetMaxId and two of the Exists overloads hand this name to DbHelperSQL, but the select,
		/// insert, update and delete texts name the table literally, so a rename has to touch both.
		/// </summary>
		public const string TableName="WF_FlowRun";
        /// <summary>
        /// Set by the constructors; the static methods in this class take their connection string
        /// as an argument instead of reading this field.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Field initialisers run before the constructor body, so every new instance reads the web
        /// configuration connection string once, whichever constructor is used.
        /// </summary>
        public string MyConnectionStr = ConnectString.GetConnectionString_ByWebConfig();

		public WF_FlowRun()
		{
            this.ConnectionString = "";
		}
        public WF_FlowRun(string connectionString)
		{
            this.ConnectionString = connectionString;
		}
        #region        //通用基础方法

        /// <summary>
        /// 得到表WF_FlowRun的最大的ID值
        /// </summary>
        /// <param name="myConnectionString">远程数据库连接字符串，为空时，则使用本地数据库链接</param>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // Only null and "" select the overload without a connection string, which uses
            // DbHelperSQL's default connection; a whitespace-only string is passed on as a
            // connection string.
            if (myConnectionString != null && myConnectionString != "")
            return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField,TableName,myConnectionString); 
            else
            return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField,TableName);
        }
        /// <summary>
        /// 取记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="myConnectionString">远程数据库连接字符串，为空时，则使用本地数据库链接</param>
        /// <returns>返回受筛选的记录数</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every column of every matching row and reading the row count of
            // the result, so the cost grows with both the number of matching rows and the size of
            // wide columns such as HtmlStr and Feedback.
            StringBuilder strSql = new StringBuilder();            
			strSql.Append("select  [RunId],[RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId] " );
			strSql.Append(" from [WF_FlowRun]");
			// The filter goes through GalroliaHelper.RemoveUnSafeOfSql and is then appended as raw
			// text after "where"; Trim is called on the returned string next, so a null return
			// would throw.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank or whitespace-only filter leaves the query without a where clause, so the
            // count covers the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);                
            }
            DataSet ds=null;
            // Same connection rule as GetMaxId: null or "" runs DbHelperSQL.Query on the default
            // connection, anything else runs Query_MyConnString against the given database.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the result set; for example, three rows matching the filter
            // give 3, and no match gives 0.
            return ds.Tables[0].Rows.Count;
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int runId,string myConnectionString)
		{
			// count(1) keeps the check to a single scalar, and runId travels as a typed Int
			// parameter instead of being spliced into the text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_FlowRun]");
			strSql.Append(" where [RunId]=@RunId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
			parameters[0].Value = runId;
            // Null or "" uses DbHelperSQL's default connection, as in GetMaxId.
            if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value are cleaned by two separate helpers before DbHelperSQL.Exists builds
            // the lookup against TableName; isInt is passed on unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
		/// <summary>
		/// 是否存在
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public static bool Exists(string strWhere)
		{
            // Unlike the other two overloads, this one has no connection argument and always
            // targets the connection read from the web configuration at call time.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

        #endregion  //通用基础方法
        
        #region        //ConvertToObj,WF_FlowRun,实体转换

        /// <summary>
        /// 转换一个 System.Data.DataRow 为 Ixmefen.Model.WF_FlowRun 实体对象
        /// </summary>
        public static Ixmefen.Model.WF_FlowRun ConvertToObj(System.Data.DataRow dr)
        {
            Ixmefen.Model.WF_FlowRun model=new Ixmefen.Model.WF_FlowRun();
            // A null row gives null rather than an empty model, so ConvertObjToEntityList can
            // return null entries.
            if (dr != null)
            {
                // Every column is read by name through ToString().Trim(): a DBNull cell becomes ""
                // before conversion, and a column missing from the row makes the DataRow indexer
                // throw, so the source query must select all of these columns.
                model.RunId= TypeConverter.StrToInt(dr[KeyField].ToString().Trim());//Id
				model.RunName= dr["RunName"].ToString().Trim();
				model.FlowId= TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
				model.FlowName= dr["FlowName"].ToString().Trim();
				model.AttachmentId= dr["AttachmentId"].ToString().Trim();
				model.AttachmentName= dr["AttachmentName"].ToString().Trim();
				model.HtmlStr= dr["HtmlStr"].ToString().Trim();
				model.FlowLsh= dr["FlowLsh"].ToString().Trim();
				model.CreatorName= dr["CreatorName"].ToString().Trim();
				model.FinishFlag= TypeConverter.StrToInt(dr["FinishFlag"].ToString().Trim());
				model.FormItems= dr["FormItems"].ToString().Trim();
				model.EntId= TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				model.EntName= dr["EntName"].ToString().Trim();
				model.DbTableName= dr["DbTableName"].ToString().Trim();
				// model.KeyField is a column value of the row, not the class constant KeyField
				// used for the primary key above.
				model.KeyField= dr["KeyField"].ToString().Trim();
				model.KeyFieldValue= dr["KeyFieldValue"].ToString().Trim();
				model.Feedback= dr["Feedback"].ToString().Trim();
				model.Feedback2= dr["Feedback2"].ToString().Trim();
				model.IsFreeFlow= TypeConverter.StrToBool(dr["IsFreeFlow"].ToString().Trim());
				model.IsPause= TypeConverter.StrToBool(dr["IsPause"].ToString().Trim());
				model.IsClose= TypeConverter.StrToBool(dr["IsClose"].ToString().Trim());
				model.CreatorId= TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				// DateTime.MinValue is passed as the fallback for dates, the same value
				// GetSqlParameter and GetSqlCommand_SetParameters send back as DBNull, so an empty
				// date reads and writes as an unset date.
				model.CreateTime= TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
				model.EditorId= TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
				model.EditTime= TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
				model.CreatorBoss= dr["CreatorBoss"].ToString().Trim();
				model.PauseUserId= TypeConverter.StrToInt(dr["PauseUserId"].ToString().Trim());
				model.PauseUserName= dr["PauseUserName"].ToString().Trim();
				model.PauseDate= TypeConverter.StrToDateTime(dr["PauseDate"].ToString().Trim(), DateTime.MinValue);
				model.CancelPauseDate= TypeConverter.StrToDateTime(dr["CancelPauseDate"].ToString().Trim(), DateTime.MinValue);
				model.RecoverUserId= TypeConverter.StrToInt(dr["RecoverUserId"].ToString().Trim());
				model.RecoverUserName= dr["RecoverUserName"].ToString().Trim();
				model.RecoverDate= TypeConverter.StrToDateTime(dr["RecoverDate"].ToString().Trim(), DateTime.MinValue);
				model.DeleteUserId= TypeConverter.StrToInt(dr["DeleteUserId"].ToString().Trim());
				model.DeleteUserName= dr["DeleteUserName"].ToString().Trim();
				model.DeleteDate= TypeConverter.StrToDateTime(dr["DeleteDate"].ToString().Trim(), DateTime.MinValue);
				model.AccountId= TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 转换一批 System.Data.DataRow 为 Ixmefen.Model.WF_FlowRun 实体对象
        /// </summary>
        /// <returns>返回一个 Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRun>实体对象集合</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRun> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRun> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowRun>();
            Ixmefen.Model.WF_FlowRun model = new Ixmefen.Model.WF_FlowRun();
            // One entry per input element in the same order; an empty array yields an empty list,
            // and a null element yields a null entry.
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                list.Add(model);
            }
            return list;
        }
        #endregion //ConvertToObj,WF_FlowRun,实体转换
        

        #region        //GetSqlParameter       
        /// <summary>
        /// Builds 37 parameters in table column order; the indexes 0 to 36 used below must stay
        /// aligned with this array, and the names must match those in the insert and update texts.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRun model)
        {
            // A VarChar size of -1 declares varchar(max), used here for AttachmentName, HtmlStr,
            // Feedback and Feedback2.
            SqlParameter[] parameters = 
            {
			new SqlParameter("@RunId", SqlDbType.Int,4),
			new SqlParameter("@RunName", SqlDbType.VarChar,200),
			new SqlParameter("@FlowId", SqlDbType.Int,4),
			new SqlParameter("@FlowName", SqlDbType.VarChar,200),
			new SqlParameter("@AttachmentId", SqlDbType.VarChar,200),
			new SqlParameter("@AttachmentName", SqlDbType.VarChar,-1),
			new SqlParameter("@HtmlStr", SqlDbType.VarChar,-1),
			new SqlParameter("@FlowLsh", SqlDbType.VarChar,500),
			new SqlParameter("@CreatorName", SqlDbType.VarChar,50),
			new SqlParameter("@FinishFlag", SqlDbType.TinyInt,1),
			new SqlParameter("@FormItems", SqlDbType.VarChar,8000),
			new SqlParameter("@EntId", SqlDbType.Int,4),
			new SqlParameter("@EntName", SqlDbType.VarChar,500),
			new SqlParameter("@DbTableName", SqlDbType.VarChar,100),
			new SqlParameter("@KeyField", SqlDbType.VarChar,500),
			new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,100),
			new SqlParameter("@Feedback", SqlDbType.VarChar,-1),
			new SqlParameter("@Feedback2", SqlDbType.VarChar,-1),
			new SqlParameter("@IsFreeFlow", SqlDbType.Bit,1),
			new SqlParameter("@IsPause", SqlDbType.Bit,1),
			new SqlParameter("@IsClose", SqlDbType.Bit,1),
			new SqlParameter("@CreatorId", SqlDbType.Int,4),
			new SqlParameter("@CreateTime", SqlDbType.DateTime),
			new SqlParameter("@EditorId", SqlDbType.Int,4),
			new SqlParameter("@EditTime", SqlDbType.DateTime),
			new SqlParameter("@CreatorBoss", SqlDbType.VarChar,100),
			new SqlParameter("@PauseUserId", SqlDbType.Int,4),
			new SqlParameter("@PauseUserName", SqlDbType.VarChar,100),
			new SqlParameter("@PauseDate", SqlDbType.DateTime),
			new SqlParameter("@CancelPauseDate", SqlDbType.DateTime),
			new SqlParameter("@RecoverUserId", SqlDbType.Int,4),
			new SqlParameter("@RecoverUserName", SqlDbType.VarChar,100),
			new SqlParameter("@RecoverDate", SqlDbType.DateTime),
			new SqlParameter("@DeleteUserId", SqlDbType.Int,4),
			new SqlParameter("@DeleteUserName", SqlDbType.VarChar,100),
			new SqlParameter("@DeleteDate", SqlDbType.DateTime),
			new SqlParameter("@AccountId", SqlDbType.Int,4)			};
            // When RunId is below 1, as for a new model holding 0, the parameter becomes
            // InputOutput; the built-in insert text does not reference @RunId and returns the new
            // key through select @@IDENTITY instead.
            parameters[0].Value = model.RunId;
            if (model.RunId < 1) parameters[0].Direction = ParameterDirection.InputOutput; //主键设为 InputOutput,使之能获取之;
			parameters[1].Value = model.RunName;
			parameters[2].Value = model.FlowId;
			parameters[3].Value = model.FlowName;
			parameters[4].Value = model.AttachmentId;
			parameters[5].Value = model.AttachmentName;
			parameters[6].Value = model.HtmlStr;
			parameters[7].Value = model.FlowLsh;
			parameters[8].Value = model.CreatorName;
			parameters[9].Value = model.FinishFlag;
			parameters[10].Value = model.FormItems;
			parameters[11].Value = model.EntId;
			parameters[12].Value = model.EntName;
			parameters[13].Value = model.DbTableName;
			parameters[14].Value = model.KeyField;
			parameters[15].Value = model.KeyFieldValue;
			parameters[16].Value = model.Feedback;
			parameters[17].Value = model.Feedback2;
			parameters[18].Value = model.IsFreeFlow;
			parameters[19].Value = model.IsPause;
			parameters[20].Value = model.IsClose;
			parameters[21].Value = model.CreatorId;
            // SqlDbType.DateTime cannot represent DateTime.MinValue, so that value is sent as
            // DBNull and the column stores NULL; any other date is sent as is. The same rule
            // covers the six date parameters below.
            if (model.CreateTime != DateTime.MinValue) parameters[22].Value = model.CreateTime; else parameters[22].Value = DBNull.Value;
			parameters[23].Value = model.EditorId;
            if (model.EditTime != DateTime.MinValue) parameters[24].Value = model.EditTime; else parameters[24].Value = DBNull.Value;
			parameters[25].Value = model.CreatorBoss;
			parameters[26].Value = model.PauseUserId;
			parameters[27].Value = model.PauseUserName;
            if (model.PauseDate != DateTime.MinValue) parameters[28].Value = model.PauseDate; else parameters[28].Value = DBNull.Value;
            if (model.CancelPauseDate != DateTime.MinValue) parameters[29].Value = model.CancelPauseDate; else parameters[29].Value = DBNull.Value;
			parameters[30].Value = model.RecoverUserId;
			parameters[31].Value = model.RecoverUserName;
            if (model.RecoverDate != DateTime.MinValue) parameters[32].Value = model.RecoverDate; else parameters[32].Value = DBNull.Value;
			parameters[33].Value = model.DeleteUserId;
			parameters[34].Value = model.DeleteUserName;
            if (model.DeleteDate != DateTime.MinValue) parameters[35].Value = model.DeleteDate; else parameters[35].Value = DBNull.Value;
			parameters[36].Value = model.AccountId;            
            return parameters;
        }
		#endregion  //GetSqlParameter


        #region        //Insert,Update
        
        /// <summary>
        /// Insert,根据strSQL返回相应的 StringBuilder 
        /// <para>Insert语句的查询条件，为空串""或null，则使用系统内置的sql语句</para>
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null, empty or whitespace-only input selects the built-in statement; any other text
            // is used verbatim and must use the same @-names that GetSqlParameter creates.
            if (strSQL == null || strSQL.Trim() == "")
            strSQL = "\n Insert into WF_FlowRun ( \n [RunName],[FlowId],[FlowName],[AttachmentId],[AttachmentName],[HtmlStr],[FlowLsh],[CreatorName],[FinishFlag],[FormItems],[EntId],[EntName],[DbTableName],[KeyField],[KeyFieldValue],[Feedback],[Feedback2],[IsFreeFlow],[IsPause],[IsClose],[CreatorId],[CreateTime],[EditorId],[EditTime],[CreatorBoss],[PauseUserId],[PauseUserName],[PauseDate],[CancelPauseDate],[RecoverUserId],[RecoverUserName],[RecoverDate],[DeleteUserId],[DeleteUserName],[DeleteDate],[AccountId] \n) values (\n @RunName,@FlowId,@FlowName,@AttachmentId,@AttachmentName,@HtmlStr,@FlowLsh,@CreatorName,@FinishFlag,@FormItems,@EntId,@EntName,@DbTableName,@KeyField,@KeyFieldValue,@Feedback,@Feedback2,@IsFreeFlow,@IsPause,@IsClose,@CreatorId,@CreateTime,@EditorId,@EditTime,@CreatorBoss,@PauseUserId,@PauseUserName,@PauseDate,@CancelPauseDate,@RecoverUserId,@RecoverUserName,@RecoverDate,@DeleteUserId,@DeleteUserName,@DeleteDate,@AccountId \n) \n ;select @@IdENTITY ";
            // The built-in text leaves out RunId so the database assigns it, and its last
            // statement, select @@IDENTITY, is the single value Add reads as the new key.
            return new StringBuilder(strSQL);
        }

		/// <summary>
        /// Update,根据strSQL返回相应的 StringBuilder 
        /// <para>Update语句的查询条件，为空串""或null，则使用系统内置的sql语句</para>
		/// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same blank-input rule as the insert builder; the built-in statement writes every
            // column except RunId and matches the row by @RunId, so the model must carry the
            // existing key, and a RunId with no row updates nothing.
            if (strSQL == null || strSQL.Trim() == "")
			strSQL="update WF_FlowRun set [RunName]=@RunName,[FlowId]=@FlowId,[FlowName]=@FlowName,[AttachmentId]=@AttachmentId,[AttachmentName]=@AttachmentName,\n[HtmlStr]=@HtmlStr,[FlowLsh]=@FlowLsh,[CreatorName]=@CreatorName,[FinishFlag]=@FinishFlag,[FormItems]=@FormItems,\n[EntId]=@EntId,[EntName]=@EntName,[DbTableName]=@DbTableName,[KeyField]=@KeyField,[KeyFieldValue]=@KeyFieldValue,\n[Feedback]=@Feedback,[Feedback2]=@Feedback2,[IsFreeFlow]=@IsFreeFlow,[IsPause]=@IsPause,[IsClose]=@IsClose,\n[CreatorId]=@CreatorId,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[EditTime]=@EditTime,[CreatorBoss]=@CreatorBoss,\n[PauseUserId]=@PauseUserId,[PauseUserName]=@PauseUserName,[PauseDate]=@PauseDate,[CancelPauseDate]=@CancelPauseDate,[RecoverUserId]=@RecoverUserId,\n[RecoverUserName]=@RecoverUserName,[RecoverDate]=@RecoverDate,[DeleteUserId]=@DeleteUserId,[DeleteUserName]=@DeleteUserName,[DeleteDate]=@DeleteDate,\n[AccountId]=@AccountId\n where [RunId]=@RunId";
            return new StringBuilder(strSQL);
        }
                        


        /// <summary>
        /// Insert,取数据库操作命令 List<Ixmefen.DBUtility.CommandInfo>，根据strSQL
        /// <para>Insert语句的查询条件，为空串""或null，则使用系统内置的sql语句</para>
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRun modelObj, string strInsertSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> listCommand = new List<Ixmefen.DBUtility.CommandInfo>();
            // Wraps a single insert command in a list; no EffentNextType is passed here, unlike
            // the update and delete commands.
            listCommand.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return listCommand;
        }

        /// <summary>
        /// Update,取数据库操作命令 List<Ixmefen.DBUtility.CommandInfo>，根据strSQL
        /// <para>Update语句的查询条件，为空串""或null，则使用系统内置的sql语句</para>
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRun modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> listCommand = new List<Ixmefen.DBUtility.CommandInfo>();
            // Holds the same command GetCommandInfo_Update returns, wrapped in a one-item list.
            listCommand.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows));
            return listCommand;
        }


        /// <summary>
        /// Insert,向SqlCommand 添加预处理参数
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowRun model)
        {
            // Parameters are rebuilt first and then filled; the filling step assigns by position,
            // so it depends on this order. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// Insert,根据model向SqlCommand 添加预处理SqlParameter
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowRun model)
        {
            // A null command is replaced by a new SqlCommand through the ref argument.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets one command be reused for several models without adding
            // duplicate parameter names.
            cmd.Parameters.Clear(); 
            // The order here must match GetSqlParameter, because GetSqlCommand_SetParameters
            // assigns values by index 0 to 36.
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@AttachmentId", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@AttachmentName", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@HtmlStr", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@FlowLsh", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@FinishFlag", SqlDbType.TinyInt,1));
			cmd.Parameters.Add(new SqlParameter("@FormItems", SqlDbType.VarChar,8000));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@DbTableName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@KeyField", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@Feedback", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@Feedback2", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@IsFreeFlow", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsPause", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsClose", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@CreatorBoss", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@PauseUserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@PauseUserName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@PauseDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@CancelPauseDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@RecoverUserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RecoverUserName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@RecoverDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@DeleteUserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DeleteUserName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@DeleteDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));            
            return true;
        }
        /// <summary>
        /// Insert,根据model向SqlCommand预处理SqlParameter 设置参数值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd , ref Ixmefen.Model.WF_FlowRun model)
        {
            // Assumes GetSqlCommand_AddParameters has already run on this command, otherwise the
            // index lookups throw. RunId keeps the default Input direction here, unlike in
            // GetSqlParameter.
            cmd.Parameters[0].Value = model.RunId;			
			cmd.Parameters[1].Value = model.RunName;
			cmd.Parameters[2].Value = model.FlowId;
			cmd.Parameters[3].Value = model.FlowName;
			cmd.Parameters[4].Value = model.AttachmentId;
			cmd.Parameters[5].Value = model.AttachmentName;
			cmd.Parameters[6].Value = model.HtmlStr;
			cmd.Parameters[7].Value = model.FlowLsh;
			cmd.Parameters[8].Value = model.CreatorName;
			cmd.Parameters[9].Value = model.FinishFlag;
			cmd.Parameters[10].Value = model.FormItems;
			cmd.Parameters[11].Value = model.EntId;
			cmd.Parameters[12].Value = model.EntName;
			cmd.Parameters[13].Value = model.DbTableName;
			cmd.Parameters[14].Value = model.KeyField;
			cmd.Parameters[15].Value = model.KeyFieldValue;
			cmd.Parameters[16].Value = model.Feedback;
			cmd.Parameters[17].Value = model.Feedback2;
			cmd.Parameters[18].Value = model.IsFreeFlow;
			cmd.Parameters[19].Value = model.IsPause;
			cmd.Parameters[20].Value = model.IsClose;
			cmd.Parameters[21].Value = model.CreatorId;
            // Applies the same MinValue-to-DBNull rule as GetSqlParameter to the same six date
            // parameters.
            if (model.CreateTime != DateTime.MinValue) cmd.Parameters[22].Value = model.CreateTime; else cmd.Parameters[22].Value = DBNull.Value;
			cmd.Parameters[23].Value = model.EditorId;
            if (model.EditTime != DateTime.MinValue) cmd.Parameters[24].Value = model.EditTime; else cmd.Parameters[24].Value = DBNull.Value;
			cmd.Parameters[25].Value = model.CreatorBoss;
			cmd.Parameters[26].Value = model.PauseUserId;
			cmd.Parameters[27].Value = model.PauseUserName;
            if (model.PauseDate != DateTime.MinValue) cmd.Parameters[28].Value = model.PauseDate; else cmd.Parameters[28].Value = DBNull.Value;
            if (model.CancelPauseDate != DateTime.MinValue) cmd.Parameters[29].Value = model.CancelPauseDate; else cmd.Parameters[29].Value = DBNull.Value;
			cmd.Parameters[30].Value = model.RecoverUserId;
			cmd.Parameters[31].Value = model.RecoverUserName;
            if (model.RecoverDate != DateTime.MinValue) cmd.Parameters[32].Value = model.RecoverDate; else cmd.Parameters[32].Value = DBNull.Value;
			cmd.Parameters[33].Value = model.DeleteUserId;
			cmd.Parameters[34].Value = model.DeleteUserName;
            if (model.DeleteDate != DateTime.MinValue) cmd.Parameters[35].Value = model.DeleteDate; else cmd.Parameters[35].Value = DBNull.Value;
			cmd.Parameters[36].Value = model.AccountId;            
            return true;
        }									
		#endregion  //Insert,Update

        #region        //Delete

        /// <summary>
        /// 删除记录，取数据库操作命令 List<Ixmefen.DBUtility.CommandInfo>，根据runId
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int runId)
        {
            // A one-item list around GetCommandInfo_Delete, matching the list shape of the insert
            // and update builders.
            List<Ixmefen.DBUtility.CommandInfo> listCommand = new List<Ixmefen.DBUtility.CommandInfo>();
            listCommand.Add(GetCommandInfo_Delete(runId));
            return listCommand;
        }		
        #endregion  //Delete

        
        #region        //CommandInfo,WF_FlowRun,取数据库操作命令
        
        /// <summary>
        /// Insert,取数据库操作命令，根据modelObj
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRun modelObj, string strInsertSQL)
        {
            // Same text and parameters as the single item of GetSqlCmdList_Insert, returned
            // without the list.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }


        /// <summary>
        /// Update,取数据库操作命令，根据modelObj
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRun modelObj, string strUpdateSQL)
        {
            // Passes EffentNextType.ExcuteEffectRows, as the delete command does, while the insert
            // command leaves it out.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// Delete,取数据库操作命令，根据主键 runId
        /// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int runId)
		{
			// Deletes by primary key only; a runId with no matching row deletes nothing.
			string strSQLDelete="delete  From [WF_FlowRun]  where [RunId]=@RunId ";
			SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)			};
			parameters[0].Value = runId;

			// Carries the same EffentNextType.ExcuteEffectRows value as the update command.
			return new Ixmefen.DBUtility.CommandInfo(strSQLDelete, parameters , Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}
		
		#endregion  //取数据库操作命令




        #region        //Add/Insert,Update

        /// <summary>
        /// 向数据库 WF_FlowRun 表添加一行记录
        /// <para>Insert语句的查询条件，为空串""或null，则使用系统内置的sql语句</para>
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRun model, string strAddSQL, string myConnectionString)
        {
            // A null RunName returns -1 without touching the database; an empty RunName still goes
            // on to the insert.
            if (model.RunName == null) return -1;
            // Builds the statement and parameters the same way GetCommandInfo_Insert does, but
            // runs them at once through GetSingle.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameterList = GetSqlParameter(model);            
            object obj = null;
            // Null or "" runs on DbHelperSQL's default connection; any other value is passed as
            // the target connection string.
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameterList);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameterList);
            // A null scalar from GetSingle is reported as -1, the same value as a null RunName, so
            // a caller cannot tell the two cases apart from the return value.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // With the built-in text the scalar is the select @@IDENTITY result; for example,
                // if the database assigns 57 to the new row, 57 is returned. A custom strAddSQL
                // needs a final query of its own for this value to mean anything.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 向数据库 WF_FlowRun 表添加一行记录
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowRun model, string myConnectionString)
        {
            // Passes null for strAddSQL, so this overload always uses the built-in insert text.
            return Add(model, null, myConnectionString);
        }
		#endregion  //Add/Insert,Update

        
    }
}
