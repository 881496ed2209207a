/*
 * Reads and writes rows of the WF_Depute SQL Server table and maps them to Ixmefen.Model.WF_Depute
 * objects. Most members are static and take a connection string. When that string is null or empty
 * they call the DbHelperSQL overload without one, and the instance methods near the end just
 * forward the ConnectionString field. Writes either run directly through DbHelperSQL or come back
 * as CommandInfo objects built from GetSqlParameter, whose parameter names the insert and update
 * texts refer to. A last group of static methods loads the whole table once into the Ixmefen.Cache
 * entry "/WF_Depute". It then answers lookups by filtering that in-memory DataTable instead of
 * querying the database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using System.Collections.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_Depute
	/// </summary>
	public class WF_Depute
	{
        #region OrderBy

        /// <summary>
        /// Appended after the WHERE clause by Query(start, limit, strWhere, ...), and the
        /// surrounding spaces keep it apart from the text on either side. The keyset paging in that
        /// method relies on this ascending Id order.
        /// </summary>
        public const string OrderByStr = " order by [Id] ";
		
		#endregion
		 
		#region KeyField 
		
		/// <summary>
		/// Key column name passed to DbHelperSQL.GetMaxId and Query_page. It must match the [Id]
		/// column written literally in every statement of this class.
		/// </summary>
		public const string KeyField = "Id";
		
		#endregion
		 
		#region TableName
		
		/// <summary>
		/// Table name passed to the DbHelperSQL helpers. The SQL strings in this class spell
		/// [WF_Depute] themselves, so renaming the table means changing both places.
		/// </summary>
		public const string TableName = "WF_Depute";
		
		#endregion 
		
		#region ConnectionString

		/// <summary>
		/// Connection string used by every instance method. An empty value makes each static method
		/// it is passed to take its default-connection branch.
		/// </summary>
		public string ConnectionString ="";
		public WF_Depute()
		{
			// Set to empty rather than null; both lead to the same default-connection branch in
			// the static methods.
			ConnectionString="";
		}
		/// <summary>
		/// Stores the string as given; it is not checked until a static method compares it with
		/// null and empty.
		/// </summary>
		public WF_Depute(string connectionString)
		{
			ConnectionString=connectionString;
		} 
		#endregion 
		
		#region GetMaxId

		/// <summary>
		/// Returns whatever DbHelperSQL.GetMaxId gives for the Id column of this table.
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// A non-null, non-empty string selects the overload with an explicit connection,
			// otherwise the one without. Most methods below repeat this two-way choice.
			if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
			else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		#endregion  

		#region GetCount
		/// <summary>
		/// Counts by fetching every matching row with the full column list and returning the row
		/// count of the first table. The cost therefore grows with the number of matching rows.
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]");
			strSql.Append(" from [WF_Depute]");
			
            // The filter is raw SQL text that goes after WHERE verbatim once RemoveUnSafeOfSql has
            // processed it. A filter that is blank after trimming adds no WHERE clause, so every
            // row is counted.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);			
            if (strWhere.Trim() != "")			{
				strSql.Append(" where "+strWhere);
			}

			DataSet ds =null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// Reads Tables[0] directly, so the method relies on the query helper returning a
			// DataSet that holds at least one table.
			return ds.Tables[0].Rows.Count;
		}
		#endregion

		#region Exists

		/// <summary>
		/// Runs a parameterized count(1) on the primary key and leaves the interpretation of the
		/// count to DbHelperSQL.Exists.
		/// </summary>
		public static bool Exists(int id, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_Depute]");
			strSql.Append(" where [Id]=@Id ");

			// The id is bound as a 4-byte Int parameter, so it never becomes part of the SQL text.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
		parameters[0].Value = id;
		
			if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
			else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

		#endregion

		#region Exists

		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // The column name and the value go through separate helpers, RemoveUnSafeOfSqlName and
            // RemoveUnSafeOfSqlValue, before DbHelperSQL.Exists builds the query. isInt is passed
            // through unchanged.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
		/// <summary>
		/// Unlike the other overloads, this one takes no connection string. It always uses the one
		/// returned by ConnectString.GetConnectionString_ByWebConfig, and the filter goes to
		/// DbHelperSQL.Exists together with the table name.
		/// </summary>
		public static bool Exists(string strWhere)
		{
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

		#endregion  

        #region ConvertToObj

        /// <summary>
        /// Builds a model from a row by reading all fourteen columns by name, so the row must
        /// contain every one of them. Integer columns go through TypeConverter.StrToInt on the
        /// trimmed text, and string columns are trimmed. A null row yields null rather than an
        /// empty model.
        /// </summary>
        public static Ixmefen.Model.WF_Depute ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.WF_Depute model = new Ixmefen.Model.WF_Depute();
            if (dr != null)
            {
                model.Id = Ixmefen.Common.TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                model.FlowId = Ixmefen.Common.TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                model.FlowName = dr["FlowName"].ToString().Trim();
                model.RunId = Ixmefen.Common.TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                model.RunName = dr["RunName"].ToString().Trim();
                model.PrcsId = Ixmefen.Common.TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
                model.PrcsName = dr["PrcsName"].ToString().Trim();
                model.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.CreatorId = Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.CreatorUserName = dr["CreatorUserName"].ToString().Trim();
                // DateTime.MinValue is the fallback passed to StrToDateTime. GetSqlParameter and
                // GetSqlCommand_SetParameters turn that same MinValue back into DBNull, so a date
                // read here as MinValue is written back as NULL.
                model.CreateDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                model.NoteType = dr["NoteType"].ToString().Trim();
                model.NoteContent = dr["NoteContent"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }	
        }
        #endregion
      
        #region ConvertObjToEntityList

        /// <summary>
        /// Converts the rows one by one, in array order, through ConvertToObj. drs must not be null
        /// because its Length is read; an empty array gives an empty list. The method never
        /// reassigns drs, so the ref modifier changes nothing for the caller.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> myEntityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute>();
            Ixmefen.Model.WF_Depute modelTemp = new Ixmefen.Model.WF_Depute();

            for (int n = 0; n < drs.Length; n++)
            {
                modelTemp = ConvertToObj(drs[n]);
                // A null entry in drs becomes a null element in the list, since ConvertToObj
                // returns null for it.
                myEntityList.Add(modelTemp);
            }
            return myEntityList;
        }
        #endregion
 
		#region GetSqlParameter

		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_Depute model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@RunName", SqlDbType.VarChar,200),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@PrcsName", SqlDbType.VarChar,200),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorUserName", SqlDbType.VarChar,50),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@NoteType", SqlDbType.VarChar,50),
					new SqlParameter("@NoteContent", SqlDbType.VarChar,-1)};
			parameters[0].Value = model.Id;
            // For an Id below 1, as on a record not yet saved, the parameter becomes InputOutput.
            // The default insert text does not reference @Id and returns the new key through its
            // final select instead.
            if (model.Id < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.FlowId;
			parameters[2].Value = model.FlowName;
			parameters[3].Value = model.RunId;
			parameters[4].Value = model.RunName;
			parameters[5].Value = model.PrcsId;
			parameters[6].Value = model.PrcsName;
			parameters[7].Value = model.UserId;
			parameters[8].Value = model.UserName;
			parameters[9].Value = model.CreatorId;
			parameters[10].Value = model.CreatorUserName;
            // DateTime.MinValue marks a missing date and is sent as DBNull, so the column is
            // stored as NULL; any other value is sent as it is.
            if (model.CreateDate != DateTime.MinValue) parameters[11].Value = model.CreateDate; else parameters[11].Value = DBNull.Value;
			parameters[12].Value = model.NoteType;
			parameters[13].Value = model.NoteContent;
			return parameters;
		}
		#endregion

		#region GetSqlString/GetCmd Insert

        /// <summary>
        /// A null or blank strSQL selects the default insert, and any other text is used unchanged.
        /// A custom statement may only use parameter names produced by GetSqlParameter, since those
        /// are the only ones bound.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // The default text lists every column except Id and ends with select @@IdENTITY.
            // Running it through GetSingle therefore yields the identity value created by this
            // insert, which Add relies on.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_Depute ( 
 [FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent] 
) values (
 @FlowId,@FlowName,@RunId,@RunName,@PrcsId,@PrcsName,@UserId,@UserName,@CreatorId,@CreatorUserName,@CreateDate,@NoteType,@NoteContent 
) 
 ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// Wraps one insert command in a list, for callers that collect several CommandInfo objects
        /// and run them together. No EffentNextType is given here, unlike the update and delete
        /// builders.
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_Depute modelObj, string strInsertSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        #endregion

		#region GetSqlString/GetCmd Update

        /// <summary>
        /// Uses the same rule as the insert builder: null or blank text selects the default,
        /// otherwise the caller's text is used as given.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default SET list leaves out CreatorId, so an update through it keeps the stored
            // creator even though @CreatorId is bound. The row to change is chosen by @Id.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_Depute set [FlowId]=@FlowId,[FlowName]=@FlowName,[RunId]=@RunId,[RunName]=@RunName,[PrcsId]=@PrcsId,
[PrcsName]=@PrcsName,[UserId]=@UserId,[UserName]=@UserName,[CreatorUserName]=@CreatorUserName,
[CreateDate]=@CreateDate,[NoteType]=@NoteType,[NoteContent]=@NoteContent
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// Works like GetSqlCmdList_Insert but uses the update text and tags the command
        /// EffentNextType.WhenHaveContine.
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_Depute modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }

		#endregion
		
		#region GetSqlCommand/GetCmd IDataParameter

        /// <summary>
        /// Fills an existing or new SqlCommand with the fourteen parameters and the model's values.
        /// The two steps must run in this order because the second looks the parameters up by name.
        /// It always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_Depute model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_Depute model)
        {
            // Because cmd is passed by ref, a null command is replaced by a new one that the
            // caller receives. Clear removes the parameters of any earlier use, so the same names
            // are not added twice.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear(); 
            
			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@PrcsName", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CreatorUserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@NoteType", SqlDbType.VarChar,50));
			// The size -1 again means varchar(max), matching the @NoteContent entry in
			// GetSqlParameter.
			cmd.Parameters.Add(new SqlParameter("@NoteContent", SqlDbType.VarChar,-1));

            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_Depute model)
        {
			cmd.Parameters["@Id"].Value = model.Id;
			cmd.Parameters["@FlowId"].Value = model.FlowId;
			cmd.Parameters["@FlowName"].Value = model.FlowName;
			cmd.Parameters["@RunId"].Value = model.RunId;
			cmd.Parameters["@RunName"].Value = model.RunName;
			cmd.Parameters["@PrcsId"].Value = model.PrcsId;
			cmd.Parameters["@PrcsName"].Value = model.PrcsName;
			cmd.Parameters["@UserId"].Value = model.UserId;
			cmd.Parameters["@UserName"].Value = model.UserName;
			cmd.Parameters["@CreatorId"].Value = model.CreatorId;
			cmd.Parameters["@CreatorUserName"].Value = model.CreatorUserName;
            // Applies the same MinValue-to-DBNull rule as GetSqlParameter.
            if (model.CreateDate != DateTime.MinValue) cmd.Parameters["@CreateDate"].Value = model.CreateDate; else cmd.Parameters["@CreateDate"].Value = DBNull.Value;
			cmd.Parameters["@NoteType"].Value = model.NoteType;
			cmd.Parameters["@NoteContent"].Value = model.NoteContent;
			return true;
        }
		#endregion
		
		#region GetCmd Delete
        /// <summary>
        /// Returns a one-element list holding the delete command from GetCommandInfo_Delete.
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int id)
        {
            List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(id));
            return cmdList;
        }
        /// <summary>
        /// Builds a single insert CommandInfo without a list. The text follows the same
        /// default-or-custom rule as GetSqlString_Insert.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_Depute modelObj, string strInsertSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Builds a single update CommandInfo with the same EffentNextType as GetSqlCmdList_Update.
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_Depute modelObj, string strUpdateSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// Deletes by primary key through a parameterized statement. It carries
        /// EffentNextType.WhenHaveContine, like the update builders.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            string strSQL = "delete  From [WF_Depute]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
		parameters[0].Value = id;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }
		#endregion   

		#region Add

		public static int Add(Ixmefen.Model.WF_Depute model, string strAddSQL, string myConnectionString)
		{
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
			else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);	
			if (obj == null)			{
				return -1;
			}			else			{
				// Convert.ToInt32 accepts the numeric type SQL Server uses for @@IDENTITY. For
				// example, a returned 57 becomes the int 57.
				return Convert.ToInt32(obj);
			}
		}
        /// <summary>
        /// Passes null as the statement, so the default insert text is used.
        /// </summary>
        public static int Add(Ixmefen.Model.WF_Depute model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
		#endregion

		#region Update

		/// <summary>
		/// Executes the update text with all fourteen parameters bound and returns the bool from
		/// DbHelperSQL.ExecuteNonQuery.
		/// </summary>
		public static bool Update(Ixmefen.Model.WF_Depute model, string strUpdateSQL, string myConnectionString)
		{
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);		
		}
        public static bool Update(Ixmefen.Model.WF_Depute model, string myConnectionString)
        {
            // Passes null as the statement, so the default update is used; it matches the row by
            // model.Id.
            return Update(model, null, myConnectionString);
        }
		#endregion
		 
		#region Delete

		/// <summary>
		/// Deletes the single row whose Id matches. The result is whatever
		/// DbHelperSQL.ExecuteNonQuery reports.
		/// </summary>
		public static bool Delete(int id, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Depute] ");
			strSql.Append(" where [Id]=@Id ");

			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
		parameters[0].Value = id;
		
			if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Deletes each id in a comma-separated list with its own statement. For "3, 7,,9" the
        /// blank entry is skipped and rows 3, 7 and 9 are deleted in three calls. The result is
        /// true whenever strIds is not null or empty, whatever each call reported.
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // Null or empty input returns false before any statement is sent.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            // Only commas separate ids; spaces around an entry are removed later by Trim.
            string[] ids = strIds.Split(',');
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Depute] ");
			strSql.Append(" where [Id]=@Id ");

			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string id in ids)
            {
                if (id.Trim() != "")
                {
                    // An entry that is not an integer makes int.Parse throw, after the earlier ids
                    // have already been sent. The one SqlParameter is reused for every id, and
                    // only its Value changes between calls.
                    parameters[0].Value = int.Parse(id.Trim());
                    if (myConnectionString != null && myConnectionString != "")
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                    else
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                }
            }
		    return true;
		}

		/// <summary>
		/// The statement has no WHERE clause, so every row of the table is removed.
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Depute] ");
		
			if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion
		 
		#region GetModel

		/// <summary>
		/// Selects at most one row by Id and maps it with ConvertToObj. A null DataSet, no table or
		/// no row all give null. The model created before the query is replaced by ConvertToObj's
		/// result. The connection string is passed to DbHelperSQL.Query as given.
		/// </summary>
		public static Ixmefen.Model.WF_Depute  GetModel(int id, string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]  ");
            strSql.Append(" from [WF_Depute] ");
            strSql.Append(" where [Id]=@Id ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            Ixmefen.Model.WF_Depute model = new Ixmefen.Model.WF_Depute();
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

		#endregion
		#region GetDataSet/GetModelList/GetDataRow .....

        /// <summary>
        /// Returns all columns for the rows that match the raw filter text. An empty filter returns
        /// the whole table. There is no ORDER BY, so the server decides the row order.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            //和数据库结构相关
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]  ");
            strSql.Append(" FROM [WF_Depute] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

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
            //和数据库结构相关
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]  ");
            strSql.Append(" FROM [WF_Depute] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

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
        /// strFields replaces the column list verbatim, and strOrderBy gets an "Order by" prefix
        /// added here, so callers pass only the sort terms. With fields "[Id],[UserName]", filter
        /// "[UserId]=3" and order "[Id] desc", the text reads select [Id],[UserName] FROM
        /// [WF_Depute] where [UserId]=3 Order by [Id] desc.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The field list goes through RemoveUnSafeOfSql only when it is not empty. Rows from
            // this overload can lack columns, so they fit ConvertToObj only if all fourteen are
            // selected.
            if (!Utils.StrIsNullOrEmpty(strFields))
                strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_Depute] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The order text is processed only when present, and it is checked again after
            // processing before the prefix is added.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
                strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);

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
        /// n goes straight into TOP, so n = 5 returns up to five matching rows. There is no ORDER
        /// BY, so which rows come back is not fixed.
        /// </summary>
        public static DataSet GetList(int n,string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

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
        /// Returns null, not an empty list, when the query gives no DataSet, no table or no rows.
        /// Otherwise every row is mapped in table order.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet dataSet = GetList(strWhere, myConnectionString);
            if (dataSet == null || dataSet.Tables.Count < 1 || dataSet.Tables[0].Rows.Count < 1)
                return null;   
            // Select() with no filter returns all rows of the table as an array, the form
            // ConvertObjToEntityList takes.
            DataRow[] drs = dataSet.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

		#endregion
		#region Query
        /// <summary>
        /// Returns one page in ascending Id order; start is the number of matching rows to skip and
        /// limit is the page size. A negative start is treated as 0.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: it is simply the TOP limit rows of the filtered
            // set.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_Depute] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // OrderByStr gives the ascending Id order that the later-page branch also assumes.
                strSql.Append(OrderByStr);
            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_Depute] ");

                // Later pages use keyset paging. The query takes the first start Ids of the
                // filtered rows in Id order, finds the largest, and returns the TOP limit filtered
                // rows above it. With matching Ids 1 to 100, start 20 and limit 10, the inner
                // query yields 1..20, the max is 20, and the page holds Ids 21..30.
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter sits inside the derived table so that only matching rows count
                    // toward the skipped ones.
                    strSql.Append(" (select * from [WF_Depute] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [WF_Depute] ");
                strSql.Append(" order by [Id] ) as T ");/*这是为了SqlServerce2005的分页方法作为一个临时表时必须命名！*/
                strSql.Append(" ) ");
                // The filter is applied again outside, because rows above the max Id must also
                // match. With fewer than start matching rows, say Ids 1..15 and start 20, the max
                // is 15 and no row lies above it, so the page is empty. With no matching row at
                // all the max is NULL, and the comparison selects nothing.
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
        /// Works like the overload above, but sorts by strSort and skips rows with NOT IN. strSort
        /// is appended verbatim with no ORDER BY keyword, so it must hold the whole clause, for
        /// example " order by [CreateDate] desc". The same text orders both the skipped rows and
        /// the page.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // The filter and the sort text both pass through RemoveUnSafeOfSql before they are
            // joined into the statement.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_Depute] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // With start 0, strSort orders the first page; an empty strSort leaves the page
                // unordered.
                strSql.Append(" " + strSort);

            }
            else
            {

                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_Depute] ");
                // The page is the TOP limit rows, in strSort order, whose Id is not among the
                // first start matching rows in that same order. With 100 matching rows sorted by
                // Id descending, start 20 and limit 10, the first 20 Ids are excluded and the next
                // 10 in that order are returned.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_Depute] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_Depute] ");
                // strSort closes the NOT IN subquery, so it decides which start rows are skipped.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside the NOT IN list, because excluding the
                    // skipped Ids alone would also let rows through that do not match.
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
        /// Uses the same NOT IN scheme with a fixed Id descending order. With matching Ids 1 to
        /// 100, start 20 and limit 10, the subquery lists Ids 100..81 and the page is 80..71; start
        /// 0 returns 100..91.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_Depute] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_Depute] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_Depute] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_Depute] ");
                // The skipped list and the outer query both order by [Id] desc; if they differed,
                // the skipped rows would not be the ones that come before the page.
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
		#endregion

        #region Query_page

        /// <summary>
        /// Passes the condition and order text through RemoveUnSafeOfSql, then hands paging to
        /// DbHelperSQL.Query_page with this table's key, column list and name. The counters are ref
        /// parameters, so the helper can write page and record values back to the caller. The
        /// connection string is passed as given, without the empty check.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion
        #region GetDataRow/GetDataSet/GetReader .....

        /// <summary>
        /// Returns the first row that DbHelperSQL.Query_FirstRow finds for this Id. The row carries
        /// all fourteen columns, so it can be passed to ConvertToObj.
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
            strSql.Append(" where [Id]=@Id ");
			
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
		parameters[0].Value = id;
		
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Runs the same query as GetDataRow but returns the whole DataSet, leaving the check for
        /// an empty table to the caller.
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
            strSql.Append(" where [Id]=@Id");

			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
		parameters[0].Value = id;
		
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
		/// <summary>
		/// Returns a SqlDataReader over the row with this Id. The caller owns the reader and should
		/// close or dispose it.
		/// </summary>
		public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
            strSql.Append(" where [Id]=@Id");

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Returns a reader over all rows matching the raw filter text, or over the whole table
        /// when the filter is blank. The same ownership rule as GetReader applies.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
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

        #region 后加方法

		
		
		#region ReaderLike/ModelListLike/ReaderByUserId/ModelListByUserId

        #region ReaderByUserId
		/// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // The user id is bound as a parameter here, while the cached Get_WF_Depute_byUserId
            // further down writes it into a DataTable expression instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
            strSql.Append(" where [UserId]=@UserId");

            SqlParameter[] parameters = {
					new SqlParameter("@UserId",SqlDbType.Int)};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
		#endregion

        #region ModelListByUserId
		/// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Builds the parameter, gives GetList a filter that names it, and returns every row of
            // the first table. The result is null only when no DataSet or table comes back, and an
            // empty array when no row matches.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId",SqlDbType.Int)};
            parameters[0].Value = userId;

            DataSet dataSet = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                drs = dataSet.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // Runs the same query as GetDataRowS_byUserId but returns the DataSet itself.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId",SqlDbType.Int)};
            parameters[0].Value = userId;

            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        /// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // When the query returns a table with no matching rows, the result is an empty list.
            DataRow[] drs = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }
        
        /// <summary>
        /// Removes every row for the user in one statement; the result is the bool from
        /// ExecuteNonQuery.
        /// </summary>
        public static  bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_Depute] ");
            strSql.Append(" where [UserId]=@UserId ");

            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// CommandInfo form of DeleteAll_byUserId for batched execution, tagged
        /// EffentNextType.WhenHaveContine like the other delete builders.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            string strSQL = "delete  From [WF_Depute]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion
        #endregion

        #region ReaderLike/ModelListLike/ReaderByFlowId/ModelListByFlowId

        #region ReaderByFlowId
		/// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            // Uses the same reader pattern as GetReader_byUserId, matching on the FlowId column
            // through a bound parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
            strSql.Append(" where [FlowId]=@FlowId");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId",SqlDbType.Int)};
            parameters[0].Value = flowId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
		#endregion

        #region ModelListByFlowId
		/// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            // Follows the same steps as GetDataRowS_byUserId with FlowId. The result is null only
            // when no table comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId",SqlDbType.Int)};
            parameters[0].Value = flowId;

            DataSet dataSet = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                drs = dataSet.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            // Runs the same query as GetDataRowS_byFlowId but returns the DataSet itself.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId",SqlDbType.Int)};
            parameters[0].Value = flowId;

            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // Rows come back in table order and are mapped one by one by ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }
        
        /// <summary>
        /// Removes every row carrying this FlowId in one statement.
        /// </summary>
        public static  bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_Depute] ");
            strSql.Append(" where [FlowId]=@FlowId ");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// CommandInfo form of DeleteAll_byFlowId, with the same EffentNextType as the other delete
        /// builders.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            string strSQL = "delete  From [WF_Depute]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion
        #endregion

        #region ReaderLike/ModelListLike/ReaderByCreatorId/ModelListByCreatorId

        #region ReaderByCreatorId
		/// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Uses the same reader pattern as GetReader_byUserId, matching on CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Depute] ");
            strSql.Append(" where [CreatorId]=@CreatorId");

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
		#endregion

        #region ModelListByCreatorId
		/// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Follows the same steps as GetDataRowS_byUserId with CreatorId. The result is null
            // only when no table comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)};
            parameters[0].Value = creatorId;

            DataSet dataSet = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                drs = dataSet.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Runs the same query as GetDataRowS_byCreatorId but returns the DataSet itself.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId",SqlDbType.Int)};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Rows are mapped in table order; a creator with no rows gives an empty list.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);

        }
        
        /// <summary>
        /// Removes every row carrying this CreatorId in one statement.
        /// </summary>
        public static  bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_Depute] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// CommandInfo form of DeleteAll_byCreatorId, tagged like the other delete builders.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            string strSQL = "delete  From [WF_Depute]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion
        #endregion
		
		
		#endregion
        #region  实例方法

		#region 常规方法

		/// <summary>
		/// Each instance method below forwards to the static overload of the same name with
		/// this.ConnectionString. An instance built with the parameterless constructor therefore
		/// always uses the default connection.
		/// </summary>
		public int GetMaxId()
		{return GetMaxId(this.ConnectionString);}
		public int GetCount(string strWhere)
		{return GetCount(strWhere,this.ConnectionString);}
		public int Add(Ixmefen.Model.WF_Depute model)
		{return Add(model,this.ConnectionString);}
		public bool Update(Ixmefen.Model.WF_Depute model)
		{return Update(model,this.ConnectionString);}
		public bool Delete(int id)
		{return Delete(id,this.ConnectionString);}
		/// <summary>
		/// Follows the same comma-separated rules as the static DeleteS, including the false result
		/// for null or empty input.
		/// </summary>
		public bool DeleteS(string strIds)
		{return DeleteS(strIds,this.ConnectionString);}
		public bool DeleteAll()
		{return DeleteAll(this.ConnectionString);}
		public Ixmefen.Model.WF_Depute GetModel(int id)
		{return WF_Depute.GetModel(id,this.ConnectionString);}
		public DataSet GetList(string strWhere)
		{return GetList(strWhere,this.ConnectionString);}
		/// <summary>
		/// strOrderBy takes only the sort terms here, because the static overload adds the "Order
		/// by" keyword itself.
		/// </summary>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        { return GetList(strFields, strWhere, strOrderBy, this.ConnectionString); }
		public DataSet GetList(int n, string strWhere)
		{return GetList(n,strWhere,this.ConnectionString);}
        /// <summary>
        /// start and limit keep the meaning they have in the static Query: rows to skip and page
        /// size, in ascending Id order.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// Pages in descending Id order; start 0 returns the highest Ids first.
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        public DataRow GetDataRow(int id)
        {return GetDataRow(id,this.ConnectionString);}
		public DataSet GetDataSet(int id)
        {return GetDataSet(id,this.ConnectionString);}
		/// <summary>
		/// The caller owns the returned reader, as with the static overload.
		/// </summary>
		public SqlDataReader GetReader(int id)
        { return GetReader(id, this.ConnectionString); }
        public SqlDataReader GetReaderByWhere(string  strWhere)
        { return GetReaderByWhere(strWhere, this.ConnectionString); }
        #endregion

        #region 后加方法

		#region ReaderLike/ModelListLike/ReaderByUserId/ModelListByUserId
        #region ReaderByUserId
		/// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        { return GetReader_byUserId(userId, this.ConnectionString); }
		#endregion

        #region ModelListByUserId
		/// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        { return GetDataRowS_byUserId(userId, this.ConnectionString); }
        /// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        { return GetDataSet_byUserId(userId, this.ConnectionString); }
        /// <summary>
        /// 
        /// 根据WF_Depute.UserId条件查询
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList_byUserId(int userId)
        { return GetModelList_byUserId(userId, this.ConnectionString); }
        
        /// <summary>
        /// Removes every row for the user through the instance's connection string.
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        { return DeleteAll_byUserId(userId, this.ConnectionString); }
        
        #endregion
        #endregion

        #region ReaderLike/ModelListLike/ReaderByFlowId/ModelListByFlowId
        #region ReaderByFlowId
		/// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        { return GetReader_byFlowId(flowId, this.ConnectionString); }
		#endregion

        #region ModelListByFlowId
		/// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        { return GetDataRowS_byFlowId(flowId, this.ConnectionString); }
        /// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        { return GetDataSet_byFlowId(flowId, this.ConnectionString); }
        /// <summary>
        /// 
        /// 根据WF_Depute.FlowId条件查询
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList_byFlowId(int flowId)
        { return GetModelList_byFlowId(flowId, this.ConnectionString); }
        
        /// <summary>
        /// Removes every row for the flow through the instance's connection string.
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        { return DeleteAll_byFlowId(flowId, this.ConnectionString); }
        
        #endregion
        #endregion

        #region ReaderLike/ModelListLike/ReaderByCreatorId/ModelListByCreatorId
        #region ReaderByCreatorId
		/// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        { return GetReader_byCreatorId(creatorId, this.ConnectionString); }
		#endregion

        #region ModelListByCreatorId
		/// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        { return GetDataRowS_byCreatorId(creatorId, this.ConnectionString); }
        /// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        { return GetDataSet_byCreatorId(creatorId, this.ConnectionString); }
        /// <summary>
        /// 
        /// 根据WF_Depute.CreatorId条件查询
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetModelList_byCreatorId(int creatorId)
        { return GetModelList_byCreatorId(creatorId, this.ConnectionString); }
        
        /// <summary>
        /// Removes every row for the creator through the instance's connection string.
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        { return DeleteAll_byCreatorId(creatorId, this.ConnectionString); }
        
        #endregion
        #endregion
		
		
		#endregion
		
        #endregion
        #region 静态方法
 
        #region 从实体FromModel方法
        /// <summary>
        /// Looks the record up in the cached table, not in the database, and maps it. An Id that is
        /// not in the cache gives null, because ConvertToObj returns null for a null row.
        /// </summary>
        public static Ixmefen.Model.WF_Depute GetWF_DeputeModel(int id)
        {
            return ConvertToObj(Get_WF_Depute_byKeyField(id));
        }
        #endregion

        #region 从数据表FromDataTable方法

        /// <summary>
        /// 从缓存中获取所有数据记录
        /// </summary>
        public static DataTable GetAll_WF_Depute()
        {
            // The cache entry "/WF_Depute" holds the full table and is shared with
            // Get_WF_Depute_byKeyField and every filter method below. On a miss, the whole table
            // is loaded through the default connection and stored under that key.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_Depute");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   FROM [WF_Depute] ");
                // Nothing in this class removes or refreshes this entry. After Add, Update or a
                // delete, the cached rows stay as they were until the cache layer replaces them.
                Ixmefen.Cache.Caches.AddIntoCache("/WF_Depute", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Loads the table on a miss, as GetAll_WF_Depute does, then finds the row by Id with a
        /// DataTable expression. It returns the first match or null.
        /// </summary>
        public static DataRow Get_WF_Depute_byKeyField(int id)
        {
            DataTable tableTemp = Ixmefen.Cache.Caches.GetCache("/WF_Depute");
            if (tableTemp == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[NoteType],[NoteContent]   FROM [WF_Depute] ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_Depute", ds.Tables[0], 43200);
                tableTemp = ds.Tables[0];
            }
            if (tableTemp == null)
                return null;
            // The expression uses DataTable filter syntax, not T-SQL; for id 5 it reads "Id='5' ".
            DataRow[] drs = tableTemp.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        #endregion
        #region GetXXX_ByWhere

        /// <summary>
        /// 根据条件从WF_Depute表中返回所有的数据行
        /// </summary>
        public static DataRow[] Get_WF_Depute_BystrWhere(string strWhere)
        {
            // The filter is run against the cached DataTable with DataTable.Select, so it must use
            // DataTable expression syntax rather than T-SQL. A blank filter returns every cached
            // row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_Depute();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据条件从WF_Depute表中返回实体数据集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetAllModel_ByWhere( string strWhere)
        {
            // The filter passes through RemoveUnSafeOfSql here and again inside
            // Get_WF_Depute_BystrWhere before it is applied to the cached table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] rows = Get_WF_Depute_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }
        #endregion
        #region Get_WF_Depute_byUserId/GetAllModel_ByUserId/GetDataTable_ByUserId

        #region DataRows
        /// <summary>
        /// 根据WF_Depute.UserId条件查询WF_Depute表的所有数据行
        /// </summary>
        public static DataRow[] Get_WF_Depute_byUserId(int userId)
        {
            // Builds the expression by joining the int to the text; userId 12 gives "[UserId]=12",
            // which then filters the cached table.
            return Get_WF_Depute_BystrWhere("[UserId]=" + userId);
        }
        #endregion

        #region  实体数据集
        /// <summary>
        /// 根据WF_Depute.UserId条件查询WF_Depute表的所有数据行，最后返回实体数据集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetAllModel_ByUserId(int userId)
        {
            // Maps the cached rows for the user; a user with no rows gives an empty list.
            DataRow[] rows = Get_WF_Depute_byUserId(userId);
            return ConvertObjToEntityList(ref rows);
        }
        #endregion

        #region DataTable
        /// <summary>
        /// 根据WF_Depute.UserId条件查询WF_Depute表的所有数据行，最后返回一个DataTable
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            // Clone copies the schema of the cached table without its rows, and ImportRow copies
            // each matching row into the new table. The caller can therefore change the returned
            // table without changing the cached one.
            DataTable dt = GetAll_WF_Depute();
            DataTable rtnDt = dt.Clone();
            DataRow[] rows = dt.Select("[UserId]=" + userId);
            foreach (DataRow item in rows)
            {
                rtnDt.ImportRow(item);
            }
            return rtnDt;
        }
        #endregion
        #endregion
        #region Get_WF_Depute_byFlowId/GetAllModel_ByFlowId/GetDataTable_ByFlowId

        #region DataRows
        /// <summary>
        /// 根据WF_Depute.FlowId条件查询WF_Depute表的所有数据行
        /// </summary>
        public static DataRow[] Get_WF_Depute_byFlowId(int flowId)
        {
            // Builds the expression the same way; flowId 4 gives "[FlowId]=4" against the cached
            // rows.
            return Get_WF_Depute_BystrWhere("[FlowId]=" + flowId);
        }
        #endregion

        #region  实体数据集
        /// <summary>
        /// 根据WF_Depute.FlowId条件查询WF_Depute表的所有数据行，最后返回实体数据集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetAllModel_ByFlowId(int flowId)
        {
            // Maps the cached rows for the flow; no match gives an empty list.
            DataRow[] rows = Get_WF_Depute_byFlowId(flowId);
            return ConvertObjToEntityList(ref rows);
        }
        #endregion

        #region DataTable
        /// <summary>
        /// 根据WF_Depute.FlowId条件查询WF_Depute表的所有数据行，最后返回一个DataTable
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Gives a detached copy of the cached rows for this flow, built the same way as
            // GetDataTable_ByUserId.
            DataTable dt = GetAll_WF_Depute();
            DataTable rtnDt = dt.Clone();
            DataRow[] rows = dt.Select("[FlowId]=" + flowId);
            foreach (DataRow item in rows)
            {
                rtnDt.ImportRow(item);
            }
            return rtnDt;
        }
        #endregion
        #endregion
        #region Get_WF_Depute_byCreatorId/GetAllModel_ByCreatorId/GetDataTable_ByCreatorId

        #region DataRows
        /// <summary>
        /// 根据WF_Depute.CreatorId条件查询WF_Depute表的所有数据行
        /// </summary>
        public static DataRow[] Get_WF_Depute_byCreatorId(int creatorId)
        {
            // Builds the expression the same way; creatorId 9 gives "[CreatorId]=9" against the
            // cached rows.
            return Get_WF_Depute_BystrWhere("[CreatorId]=" + creatorId);
        }
        #endregion

        #region  实体数据集
        /// <summary>
        /// 根据WF_Depute.CreatorId条件查询WF_Depute表的所有数据行，最后返回实体数据集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Depute> GetAllModel_ByCreatorId(int creatorId)
        {
            // Maps the cached rows for the creator; no match gives an empty list.
            DataRow[] rows = Get_WF_Depute_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref rows);
        }
        #endregion

        #region DataTable
        /// <summary>
        /// 根据WF_Depute.CreatorId条件查询WF_Depute表的所有数据行，最后返回一个DataTable
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Gives a detached copy of the cached rows for this creator, built the same way as
            // GetDataTable_ByUserId.
            DataTable dt = GetAll_WF_Depute();
            DataTable rtnDt = dt.Clone();
            DataRow[] rows = dt.Select("[CreatorId]=" + creatorId);
            foreach (DataRow item in rows)
            {
                rtnDt.ImportRow(item);
            }
            return rtnDt;
        }
        #endregion
        #endregion
        #endregion
    }
}
