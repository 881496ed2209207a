/*
 * Data access for the Ixmefen_BrowseReportField_Run table. It builds SQL text and SqlParameter
 * arrays for the table's 24 columns, runs them through DbHelperSQL, and turns result rows into
 * Ixmefen.Model objects with ConvertToObj. Most methods are static and take a connection string;
 * when it is null or empty they call the DbHelperSQL overload that has none, and the instance
 * methods pass the ConnectionString field to them. Writes can run at once or come back as
 * CommandInfo objects for a caller to run later. Free-text where, order and field fragments go
 * through GalroliaHelper before they are spliced into SQL, while key lookups use parameters; a
 * last group loads the whole table into Cache.Caches once and filters it in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_BrowseReportField_Run
    /// </summary>
    public class Ixmefen_BrowseReportField_Run
    {
        /// <summary>
        /// The leading spaces matter because this text is appended straight after a where clause or
        /// table name with no separator, e.g. "where EntId=5" becomes "where EntId=5  order by
        /// Report_EntId  asc,FieldNO  asc"; GetList, Query and the cache loader all rely on it.
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";
        /// <summary>
        /// Column name used as the row key in ConvertToObj, in the NOT IN paging subquery of Query
        /// and as the key argument to DbHelperSQL.Query_page.
        /// </summary>
        public const string KeyField = "FldUId";
        public const string TableName = "Ixmefen_BrowseReportField_Run";
        /// <summary>
        /// Connection string used by the instance wrappers; an empty value makes each static method
        /// they call choose the DbHelperSQL overload without a connection string (GetModel
        /// excepted, which passes it through unchanged).
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so instance calls fall back to DbHelperSQL's own
        /// connection.
        /// </summary>
        public Ixmefen_BrowseReportField_Run()
        {		
            this.ConnectionString ="";
        }
        		
        /// <summary>
        /// Stores the given string for every later instance call on this object.
        /// </summary>
        public Ixmefen_BrowseReportField_Run(string connectionString)
        {		
            this.ConnectionString =connectionString;
        }
		
        #region  基本方法
        
        #region  GetMaxId
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Returns DbHelperSQL.GetMaxId over the FldId column of this table, on the given
            // connection when one is supplied.
            if(myConnectionString!=null&&myConnectionString!="")
				return DbHelperSQL.GetMaxId("FldId",TableName, myConnectionString); 
			   else			
			  return DbHelperSQL.GetMaxId("FldId",TableName); 
		}
		#endregion
		
		#region  Exists
		/// <summary>
		/// 得到记录数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts by fetching every matching row with all columns and returning the size of the
			// first result table, so the cost grows with the number of matching rows rather than
			// being a server-side count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_BrowseReportField_Run]");
			// The caller's filter is raw SQL text; after RemoveUnSafeOfSql it is appended after "
			// where " only when it is non-blank, so a blank filter counts the whole table.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds =null;
			 if(myConnectionString!=null&&myConnectionString!="")
				 ds=DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString); 
			 else
			    ds=DbHelperSQL.Query(strSql.ToString());
			
			// Reads Tables[0] without a check, so this depends on the query helper returning a
			// DataSet with at least one table.
			return ds.Tables[0].Rows.Count;			
		}	
		
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(Guid fldUId,string myConnectionString)
		{
			// Key lookup: count(1) on FldUId with a typed uniqueidentifier parameter, handed to
			// DbHelperSQL.Exists to turn the count into a bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_BrowseReportField_Run]");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)
			};
			 parameters[0].Value = fldUId;
			 if(myConnectionString!=null&&myConnectionString!="")
				 return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
			else
			   return DbHelperSQL.Exists(strSql.ToString(),parameters);  
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{	

			 
			// The column name and the value go through separate GalroliaHelper methods because one
			// becomes an identifier and the other a literal; isInt is passed on unchanged to
			// DbHelperSQL.Exists together with the fixed table name.
			fieldName=GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发			   
			fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			if(myConnectionString!=null&&myConnectionString!="")
			   return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
			else
			  return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string strWhere)
		{		  
			// Unlike the other members, this overload takes no connection string and always uses
			// ConnectString.GetConnectionString_ByWebConfig().
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());	
		}
		
		#endregion
		
		#region  ConvertToObj

		/// <summary>
		/// 数据行转化为对象
		/// </summary>
		public static Ixmefen.Model.Ixmefen_BrowseReportField_Run ConvertToObj(DataRow dr)
		{
			// The model is allocated before the null check, so a null row still costs one
			// allocation but returns null.
			Ixmefen.Model.Ixmefen_BrowseReportField_Run model=new Ixmefen.Model.Ixmefen_BrowseReportField_Run();
			if (dr != null)
			{				
				// Every column is read with ToString().Trim(); a DBNull value turns into an empty
				// string before TypeConverter converts it, so null columns reach the converters as
				// empty text.
				model.FldId=TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
				// The key column is read through the KeyField constant; the other columns are
				// named literally, so the row must carry all 24 columns selected by the queries
				// here.
				model.FldUId=TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
				model.Report_EntId=TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
				model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				model.EntUId=TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
				model.DBFieldId=TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
				// Text columns (FieldName, FieldDataType, SystemVariable, CalculateFormula, the
				// three Html columns and SameRowChildEntId) are kept as trimmed strings with no
				// conversion.
				model.FieldName=dr["FieldName"].ToString().Trim();
				model.FieldNO=TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
				model.ColumnTypeId=TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
				model.FieldDataType=dr["FieldDataType"].ToString().Trim();
				model.FieldDataTypeId=TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
				model.FieldTypeId=TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
				model.TotalUp=TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());
				model.SystemVariable=dr["SystemVariable"].ToString().Trim();
				model.CalculateFormula=dr["CalculateFormula"].ToString().Trim();
				model.FrontHtml=dr["FrontHtml"].ToString().Trim();
				model.BeforeHtml=dr["BeforeHtml"].ToString().Trim();
				model.LastHtml=dr["LastHtml"].ToString().Trim();
				model.RowIndex=TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
				model.TableIndex=TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
				model.Parent_RowIndex=TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
				model.Parent_TableIndex=TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
				model.HaveChildEntity=TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
				model.SameRowChildEntId=dr["SameRowChildEntId"].ToString().Trim();
				
				
				// Returns the fully filled model; no field is left at its default unless its
				// column held empty text.
				return model;
			}
			else
			{
				// A null DataRow maps to a null model, which callers such as
				// GetIxmefen_BrowseReportField_RunModel pass on when a cache lookup finds nothing.
				return null;
			}
		}
		
		  #region 根据datatable,转换为对象列表		  
		  /// <summary>
		/// 数据行转化为对象集合
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// Converts each row in array order through ConvertToObj; drs must not be null, because
			// its Length is read directly.
			List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> modelList=new List<Ixmefen.Model.Ixmefen_BrowseReportField_Run>();
			Ixmefen.Model.Ixmefen_BrowseReportField_Run model;
			for (int n = 0; n < drs.Length; n++)
			{
				// A null entry in the array produces a null entry in the list rather than being
				// skipped, so the list always has drs.Length items.
				model=ConvertToObj(drs[n]);
				modelList.Add(model);
			}
			return modelList;
		}		
		
        /// <summary>
        /// 数据行转化为对象集合
        /// </summary>
        public static List<Ixmefen.Model.IReportField_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> modelListObj)
        {
            // Returns the same model objects typed as IReportField_Run, in the same order; a null
            // input gives an empty list rather than null.
            List<Ixmefen.Model.IReportField_Run> modelList = new List<Ixmefen.Model.IReportField_Run>();
            if (modelListObj != null)
            {
                for (int n = 0; n < modelListObj.Count; n++)
                {
                    modelList.Add(modelListObj[n]);
                }
            }
            return modelList;
        }
		

		
	    #endregion
	  
		
		
	    #endregion
		
		#region GetSqlCmdList_Insert
	   
	   public static SqlParameter[] GetSqlParameter(IReportField_Run model)
       {
		// Builds the 24 parameters in the same order as the column list of the default insert;
		// VarChar size -1 marks the three Html columns as varchar(max), and the other text sizes
		// cap the values sent.
		SqlParameter[] parameters = {
					new SqlParameter("@FldId", SqlDbType.Int,4),
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Report_EntId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@DBFieldId", SqlDbType.Int,4),
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),
					new SqlParameter("@FieldNO", SqlDbType.Int,4),
					new SqlParameter("@ColumnTypeId", SqlDbType.Int,4),
					new SqlParameter("@FieldDataType", SqlDbType.VarChar,50),
					new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4),
					new SqlParameter("@FieldTypeId", SqlDbType.Int,4),
					new SqlParameter("@TotalUp", SqlDbType.Bit,1),
					new SqlParameter("@SystemVariable", SqlDbType.VarChar,100),
					new SqlParameter("@CalculateFormula", SqlDbType.VarChar,500),
					new SqlParameter("@FrontHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LastHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@RowIndex", SqlDbType.Int,4),
					new SqlParameter("@TableIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};
		// Values are set by position, so indexes 0 to 23 must stay in step with the array above;
		// adding a column means changing both places and both SQL templates.
		parameters[0].Value = model.FldId;
		parameters[1].Value = model.FldUId;
		parameters[2].Value = model.Report_EntId;
		parameters[3].Value = model.EntId;
		parameters[4].Value = model.EntUId;
		parameters[5].Value = model.DBFieldId;
		parameters[6].Value = model.FieldName;
		parameters[7].Value = model.FieldNO;
		parameters[8].Value = model.ColumnTypeId;
		parameters[9].Value = model.FieldDataType;
		parameters[10].Value = model.FieldDataTypeId;
		parameters[11].Value = model.FieldTypeId;
		parameters[12].Value = model.TotalUp;
		parameters[13].Value = model.SystemVariable;
		parameters[14].Value = model.CalculateFormula;
		parameters[15].Value = model.FrontHtml;
		parameters[16].Value = model.BeforeHtml;
		parameters[17].Value = model.LastHtml;
		parameters[18].Value = model.RowIndex;
		parameters[19].Value = model.TableIndex;
		parameters[20].Value = model.Parent_RowIndex;
		parameters[21].Value = model.Parent_TableIndex;
		parameters[22].Value = model.HaveChildEntity;
		parameters[23].Value = model.SameRowChildEntId;
		return parameters;
       }
       
	 public static StringBuilder GetSqlString_Insert(string  strSQL)
		 {
		   // A null or whitespace-only argument selects the built-in insert of all 24 columns; any
		   // other text is used verbatim and must only use parameter names that GetSqlParameter
		   // supplies.
		   if(strSQL==null||strSQL.Trim()=="")
		    strSQL=@"
 Insert into Ixmefen_BrowseReportField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";   			
			// Returns a new StringBuilder so callers can append to it; Add uses this to add "
			// select @@ROWCOUNT ".
			return new  StringBuilder(strSQL);
		}
		
	    public static StringBuilder GetSqlString_Update(string  strSQL)
		 {
		    // The default update sets 23 columns and matches the row on [FldUId], so the key
		    // itself is never changed by it; FldUId still travels in the parameter array as the
		    // WHERE value.
		    if(strSQL==null||strSQL.Trim()=="")
				strSQL=@"update Ixmefen_BrowseReportField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";
		    return new  StringBuilder(strSQL);
		}
				
		public static System.Collections.Generic.List<CommandInfo>  GetSqlCmdList_Insert(IReportField_Run modelObj,string strInsertSQL)
		 {
		      System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
		       // Wraps the one insert command in a list so it can be combined with other
		       // CommandInfo lists; it is built without an EffentNextType argument, unlike the
		       // update.
		       sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),  GetSqlParameter(modelObj)));
		      return sqllist;
		}
		
		public static System.Collections.Generic.List<CommandInfo>  GetSqlCmdList_Update(IReportField_Run modelObj,string strUpdateSQL)
		 {
		      System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();		     
		      // Same as the insert list but the single command carries
		      // EffentNextType.SolicitationEvent, as the update and delete CommandInfo builders
		      // below do too.
		      sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.SolicitationEvent));
              return sqllist;
		}
		
		
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_BrowseReportField_Run model)
		{			
			// AddParameters must run first: it clears and re-creates the 24 parameters that
			// SetParameters then fills by index, and SetParameters on an empty collection would
			// fail.
			GetSqlCommand_AddParameters(ref cmd, ref model);
			GetSqlCommand_SetParameters(ref cmd, ref model);
			return true;
		}
		
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BrowseReportField_Run model)
		{			
			// A null command is replaced with a new SqlCommand, and because cmd is passed by ref
			// the caller receives it.
			if (cmd == null)
				cmd = new SqlCommand();
			// Clearing first lets the same command be prepared again without duplicate parameter
			// names.
			cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@Report_EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldDataType", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TotalUp", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SystemVariable", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CalculateFormula", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@FrontHtml", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500));
				
			return true;
		}
		
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BrowseReportField_Run model)
		{			
			// Fills by position 0 to 23, matching the Add order above; the command must already
			// hold those parameters.
			cmd.Parameters[0].Value = model.FldId;
			cmd.Parameters[1].Value = model.FldUId;
			cmd.Parameters[2].Value = model.Report_EntId;
			cmd.Parameters[3].Value = model.EntId;
			cmd.Parameters[4].Value = model.EntUId;
			cmd.Parameters[5].Value = model.DBFieldId;
			cmd.Parameters[6].Value = model.FieldName;
			cmd.Parameters[7].Value = model.FieldNO;
			cmd.Parameters[8].Value = model.ColumnTypeId;
			cmd.Parameters[9].Value = model.FieldDataType;
			cmd.Parameters[10].Value = model.FieldDataTypeId;
			cmd.Parameters[11].Value = model.FieldTypeId;
			cmd.Parameters[12].Value = model.TotalUp;
			cmd.Parameters[13].Value = model.SystemVariable;
			cmd.Parameters[14].Value = model.CalculateFormula;
			cmd.Parameters[15].Value = model.FrontHtml;
			cmd.Parameters[16].Value = model.BeforeHtml;
			cmd.Parameters[17].Value = model.LastHtml;
			cmd.Parameters[18].Value = model.RowIndex;
			cmd.Parameters[19].Value = model.TableIndex;
			cmd.Parameters[20].Value = model.Parent_RowIndex;
			cmd.Parameters[21].Value = model.Parent_TableIndex;
			cmd.Parameters[22].Value = model.HaveChildEntity;
			cmd.Parameters[23].Value = model.SameRowChildEntId;
				
			return true;
		}
		#endregion
		
	   #region GetSqlCmdList_Del
	   
	  	public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
		{
			  System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();	
			  // Returns a one-item list holding the same CommandInfo that GetCommandInfo_Delete
			  // builds.
			  sqllist.Add(GetCommandInfo_Delete(fldUId));
			  return sqllist;
		}
	   
	   #endregion
	  
	    #region ADD/Update/Delete
	    
	    #region  Add
	    
	   	/// <summary>
		/// 增加一条数据
		/// </summary>
		public static  CommandInfo GetCommandInfo_Insert(IReportField_Run modelObj,string strInsertSQL)
		{
			// Builds the insert command without running it; strInsertSQL follows the same
			// null-or-blank rule as GetSqlString_Insert.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), 
			GetSqlParameter(modelObj)); 
		}

		
			
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static  CommandInfo GetCommandInfo_Update(IReportField_Run modelObj,string strUpdateSQL)
		{
            // Deferred update with SolicitationEvent; the row matched is the one whose FldUId
            // equals modelObj.FldUId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), 
			GetSqlParameter(modelObj),EffentNextType.SolicitationEvent); 
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static CommandInfo  GetCommandInfo_Delete(Guid fldUId)
		{   
			// Deletes only the row whose FldUId matches; the key is bound as a uniqueidentifier
			// parameter.
			string strSQL = "delete  From [Ixmefen_BrowseReportField_Run]  where [FldUId]=@FldUId ";
			SqlParameter[] parameters = {new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
			parameters[0].Value = fldUId;
			
			 return new CommandInfo(strSQL, parameters,EffentNextType.SolicitationEvent); 
		}
		
		

		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.IReportField_Run model,string strAddSQL,string myConnectionString)
		{
			 // A null FieldName stops the insert before any SQL runs and returns -1, the same
			 // value returned when no scalar comes back.
			 if(model.FieldName==null) return  -1;
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			// The row-count select is added only to the built-in insert, so for the default SQL a
			// successful insert returns 1; with custom SQL the return value is whatever scalar
			// that SQL yields.
			if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
			SqlParameter[] parameters =GetSqlParameter(model); ;
            object obj = null;
            if(myConnectionString!=null&&myConnectionString!="")
				obj=DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString, parameters); 
			else
				obj=DbHelperSQL.GetSingle(strSql.ToString(),parameters); 
           		
			// A null scalar becomes -1; otherwise Convert.ToInt32 turns the scalar into the
			// returned number.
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
		public static int Add(Ixmefen.Model.IReportField_Run model,string myConnectionString)
		{
			// Passes null as the SQL text so the built-in insert and the @@ROWCOUNT select are
			// used.
			return Add(model,null,myConnectionString);
		}
		#endregion
		
		#region  Update
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.IReportField_Run model,string strUpdateSQL,string myConnectionString)
		{			 
			// Custom update text replaces the default only when it is non-blank, and it still
			// receives all 24 parameters from GetSqlParameter.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);				
			SqlParameter[] parameters =GetSqlParameter(model);
			// The bool comes from DbHelperSQL.ExecuteNonQuery; the update is keyed on FldUId, so a
			// model whose key matches no row changes nothing.
			if(myConnectionString!=null&&myConnectionString!="")
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);	
			else					
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.IReportField_Run model,string myConnectionString)
		{
			return Update(model,null,myConnectionString);
		}			    
		#endregion
		

		
		#region Delete
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(Guid fldUId,string myConnectionString)
		{
			
			// Immediate delete by key; GetCommandInfo_Delete builds the same statement for
			// deferred use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)
			};
			 parameters[0].Value = fldUId;
			if(myConnectionString!=null&&myConnectionString!="")
			   return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
			   return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strFldUIds,string myConnectionString)
		{
			// A null or empty list of keys returns false without touching the database.
			if(Utils.StrIsNullOrEmpty(strFldUIds)) return  false;
			// Keys are comma separated, e.g. "k1, ,k2" yields "k1", " " and "k2"; the blank entry
			// is skipped, so two deletes run, one per key.
			string[] strFldUIdArr = strFldUIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};
		   foreach (string strVal in strFldUIdArr)
			{
				if(strVal.Trim()=="") continue ;
				 // The key is bound as a trimmed VarChar(100) value rather than a
				 // uniqueidentifier, and the same parameter object is reused for each delete in
				 // turn.
				 parameters[0].Value = strVal.Trim();
	            if(myConnectionString!=null&&myConnectionString!="")
			           DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);	
			    else
                      DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);					
			}		
			// Each delete runs on its own call, so earlier deletes stay done if a later one
			// throws; once the loop finishes the result is true whatever the affected row counts
			// were.
			return true;
		}
		
		
		/// <summary>
		/// 删除全部数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{			
			// No where clause: removes every row of the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReportField_Run] ");			
	        if(myConnectionString!=null&&myConnectionString!="")
			  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			else
			  return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		
		#endregion		
		
		#endregion

		#region GetModel
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_BrowseReportField_Run GetModel(Guid fldUId,string myConnectionString)
		{
			
			// Reads at most one row for the key with "top 1" and converts it; no match returns
			// null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)
			};
			 parameters[0].Value = fldUId;
			// This object is replaced by ConvertToObj when a row is found and discarded otherwise.
			Ixmefen.Model.Ixmefen_BrowseReportField_Run model=new Ixmefen.Model.Ixmefen_BrowseReportField_Run(); 
			// The connection string is passed straight to DbHelperSQL.Query here, with none of the
			// empty-string fallback the other methods use.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(), myConnectionString,parameters);		
			if(ds != null&& ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
			    DataRow dataRow = ds.Tables[0].Rows[0];
			    model=ConvertToObj(dataRow);
                return model;
			}
			else
			{
				return null;
			}
		}
		
		#endregion

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			// Example: strWhere "EntId=5" gives "select <24 columns> FROM
			// [Ixmefen_BrowseReportField_Run]  where EntId=5  order by  Report_EntId  asc,FieldNO
			// asc".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a non-empty constant, so the ordering is always applied and results
			// come sorted by Report_EntId then FieldNO.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
		    if(myConnectionString!=null&&myConnectionString!="")
			   return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString); 
			else
			   return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, but the filter may reference parameter names
            // supplied in cmdParms; the by-Report_EntId and by-EntId readers pass
            // "[Report_EntId]=@Report_EntId" or "[EntId]=@EntId" with a matching parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
		
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields ,string strWhere,string strOrderBy,string myConnectionString)
		{
			// The caller chooses the select list; the field text, the filter and the ordering each
			// go through RemoveUnSafeOfSql separately before being spliced in.
			StringBuilder strSql=new StringBuilder();
			strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			// Unlike the other GetList overloads there is no default ordering; " Order by " is
			// added only when strOrderBy is non-empty, and the keyword must not be repeated in it.
			if(!Utils.StrIsNullOrEmpty(strOrderBy) )
			{
				strSql.Append(" Order by " + strOrderBy);
			}
			
		    if(myConnectionString!=null&&myConnectionString!="")
			    return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
			    return DbHelperSQL.Query(strSql.ToString());
			   
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
			// n is written into the SQL as "top n" with no order by, so which n rows come back is
			// not fixed by this query.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+n.ToString()+"  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防注入式攻击，除掉sql中不安全的信息;用于系统２次开发
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
		    if(myConnectionString!=null&&myConnectionString!="")
			   return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);	
			else
			   return DbHelperSQL.Query(strSql.ToString());		
			
		}

        public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetModelList(string strWhere,string myConnectionString)
		{
            DataSet ds = GetList(strWhere,myConnectionString);
			if(ds==null||ds.Tables.Count <1 ||ds.Tables[0].Rows.Count <1) return null;
		    DataRow[] domainDTS=ds.Tables[0].Select();
		    return ConvertObjToEntityList(ref domainDTS);
		}
		

		/// <summary>
		/// 分页查询 数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
		{
			// Offset paging without ROW_NUMBER: a negative start is raised to 0, and limit is
			// written into "top" as given.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
			    start = 0;
			StringBuilder strSql=new StringBuilder();
			
			// First page: plain "top limit" with the filter and the fixed Report_EntId, FieldNO
			// ordering.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}				
				strSql.Append(OrderByStr);
				
			}	
			else
			{
				// Later pages exclude the keys of the first start rows. Example: start=20,
				// limit=10 takes the top 10 rows whose FldUId is not among the first 20 keys in
				// Report_EntId, FieldNO order, i.e. rows 21 to 30.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
				strSql.Append("  where [FldUId] not in ");	
				strSql.Append(" (select "+KeyField+" from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is applied inside the key subquery (as pager_subset) so the
					// skipped keys come from the same filtered, ordered set as the rows returned.
					strSql.Append(" (select * from [Ixmefen_BrowseReportField_Run] where "+strWhere+") as pager_subset ");
             					}
				else
				    strSql.Append(" [Ixmefen_BrowseReportField_Run] ");
				
				strSql.Append(OrderByStr);
				
				strSql.Append(" ) as T ");
				strSql.Append(" ) ");
				// The filter is repeated on the outer query; without it rows outside the filter
				// would fill the page once the first start keys were excluded.
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}
			
		    if(myConnectionString!=null&&myConnectionString!="")
			   return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// Same paging as Query, but strSort is appended verbatim in place of OrderByStr, so the
        /// caller must include the "order by" keyword, e.g. "order by FieldNO desc".
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // An empty strSort leaves the first page unordered, since nothing else adds an
                // ordering.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                // Here the key subquery is written directly, without the derived-table wrapper;
                // the subquery uses "top start" together with strSort as its ordering.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_BrowseReportField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_BrowseReportField_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // Both the inner key list and the outer page use strSort, so the skip and the page
                // follow the same ordering.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
		/// 分页查询 数据
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere,string myConnectionString)
		{
			// Paging like Query but always ordered by [FldUId] descending, both for the skipped
			// keys and for the page itself.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
			    start = 0;
			StringBuilder strSql=new StringBuilder();
			
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  [FldUId] desc");
			}	
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
				strSql.Append("  where [FldUId] not in ");	
				strSql.Append(" (select top ");	
				strSql.Append(start.ToString());	
				strSql.Append(" [FldUId] from  ");	
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_BrowseReportField_Run] where "+strWhere);
				}
				else
				    strSql.Append(" [Ixmefen_BrowseReportField_Run] ");
				// The closing parenthesis ends the NOT IN key list, which is sorted the same way
				// as the outer rows.
				strSql.Append(" order by  [FldUId] desc) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by [FldUId] desc");
			}
			
		    if(myConnectionString!=null&&myConnectionString!="")
			   return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
        
        
        /// <summary>
        /// 分页查询 数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and ordering, then leaves paging to DbHelperSQL.Query_page with
            // this table's key, column list and name; the size, index, page count and record count
            // go by ref so the helper can write values back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);			
            return  DbHelperSQL.Query_page(tableTitle, ref  pageSize, ref  pageIndex, ref  pageCount, ref  recCount, KeyField,
                "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
		#endregion
		
		#region ========得到DataRow等==================

		     /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
		{		
		    // Returns the first row matching the key via DbHelperSQL.Query_FirstRow, as a DataRow
		    // rather than a model.
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)
			};
			 parameters[0].Value = fldUId;
			 if(myConnectionString!=null&&myConnectionString!="")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			 else
		        return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
		{			
		    // Same key query as GetDataRow but returns the whole DataSet, so the caller must check
		    // for tables and rows itself.
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)
			};
			 parameters[0].Value = fldUId;
		     if(myConnectionString!=null&&myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			 else
		        return DbHelperSQL.Query(strSql.ToString(),parameters);
		}
		
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
		{			
		    // Returns an open SqlDataReader for the key; the caller owns it and must close it,
		    // since it keeps its connection in use until then.
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)
			};
			 parameters[0].Value = fldUId;
		    if(myConnectionString!=null&&myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
		        return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Reader over a free-text filter; the filter goes through RemoveUnSafeOfSql and is
            // appended only when non-blank, with no ordering added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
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
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
		{			
		    // Reader over every field row with the given Report_EntId, bound as an Int parameter.
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [Report_EntId]=@Report_EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)
			};
			 parameters[0].Value = report_EntId;
		    if(myConnectionString!=null&&myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
		        return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Goes through the parameterised GetList overload, so the rows come ordered by
			// Report_EntId then FieldNO.
			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)
			};
			 parameters[0].Value = report_EntId;
			DataSet ds=GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
			DataRow[] domains=null;
			// Returns null when no DataSet or table came back, and an empty array when the table
			// has no rows; Select() with no filter returns all rows.
			if(ds!=null&&ds.Tables.Count>0)
			{
				domains=ds.Tables[0].Select();
			}
			return domains;
		}
		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Same query as GetDataRowS_byReport_EntId, returned as the DataSet itself.
			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)
			};
			 parameters[0].Value = report_EntId;
			return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
		}

        #region GetModelList
        public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
		{
		    // Converts the ordered rows through ConvertObjToEntityList, which reads the array's
		    // Length, so it relies on GetDataRowS_byReport_EntId returning an array.
		    DataRow[] domainDTS=GetDataRowS_byReport_EntId(report_EntId,myConnectionString);
		    return ConvertObjToEntityList(ref domainDTS);
		}
        #endregion 

		/// <summary>
		/// 删除全部数据
		/// </summary>
		public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
		{			
			// Deletes every field row that belongs to the given Report_EntId in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReportField_Run] ");	
			strSql.Append(" where [Report_EntId]=@Report_EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)
			};
			 parameters[0].Value = report_EntId;
	        if(myConnectionString!=null&&myConnectionString!="")
			  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
			else
			  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static  CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
		{			
			 // Deferred form of DeleteAll_byReport_EntId, tagged with SolicitationEvent like the
			 // other deferred deletes.
			 string strSQL = "delete  From [Ixmefen_BrowseReportField_Run]  where [Report_EntId]=@Report_EntId ";
             SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)
			};
			 parameters[0].Value = report_EntId;
			return new CommandInfo(strSQL, parameters,EffentNextType.SolicitationEvent);
		}

		
		
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{			
		    // Same as GetReader_byReport_EntId but filtered on [EntId]; the caller must close the
		    // reader.
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BrowseReportField_Run] ");
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
			};
			 parameters[0].Value = entId;
		    if(myConnectionString!=null&&myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
		        return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		
		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
			};
			 parameters[0].Value = entId;
			// Filters on EntId through the parameterised GetList, so results keep the
			// Report_EntId, FieldNO ordering; null or an empty array follow the same rules as the
			// Report_EntId version.
			DataSet ds=GetList("[EntId]=@EntId", myConnectionString, parameters);
			DataRow[] domains=null;
			if(ds!=null&&ds.Tables.Count>0)
			{
				domains=ds.Tables[0].Select();
			}
			return domains;
		}
		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
			};
			 parameters[0].Value = entId;
			return GetList("[EntId]=@EntId", myConnectionString, parameters);
		}

        #region GetModelList
        public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetModelList_byEntId(int entId, string myConnectionString)
		{
		    // Builds models from the EntId rows; the array is handed to ConvertObjToEntityList as
		    // is.
		    DataRow[] domainDTS=GetDataRowS_byEntId(entId,myConnectionString);
		    return ConvertObjToEntityList(ref domainDTS);
		}
        #endregion 

		/// <summary>
		/// 删除全部数据
		/// </summary>
		public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{			
			// Removes every row with the given EntId, whatever its Report_EntId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_BrowseReportField_Run] ");	
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
			};
			 parameters[0].Value = entId;
	        if(myConnectionString!=null&&myConnectionString!="")
			  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
			else
			  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static  CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{			
			 // Deferred delete by EntId, returned as a CommandInfo for the caller to run with
			 // others.
			 string strSQL = "delete  From [Ixmefen_BrowseReportField_Run]  where [EntId]=@EntId ";
             SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)
			};
			 parameters[0].Value = entId;
			return new CommandInfo(strSQL, parameters,EffentNextType.SolicitationEvent);
		}

        /// <summary>
        /// 主键最大值
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on only forward to the static versions with this
            // object's ConnectionString.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 测试记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IReportField_Run model)
		{
		    // Uses the default insert SQL, so the result follows Add's rules: -1 for a null
		    // FieldName or no scalar, otherwise the row count.
		    return Add(model,ConnectionString);	
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IReportField_Run model)
		{
		    return Update(model,ConnectionString);			
		}
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Guid fldUId)
		{		    
		    return Delete(fldUId,ConnectionString);	
		}		
		/// <summary>
        /// 批量删除数据
        /// </summary>
        public bool  DeleteS(string strFldUIds)
		{		    
		    // Forwards a comma-separated key list; an empty list returns false.
		    return  DeleteS(strFldUIds,ConnectionString);	
		}
	    /// <summary>
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll()
		{
		    return DeleteAll(ConnectionString);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_BrowseReportField_Run GetModel(Guid fldUId)
		{		    
		      // Forwarded to the static GetModel, which uses ConnectionString directly without the
		      // empty-string fallback.
		      return GetModel(fldUId,ConnectionString);
		}
		


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList( strWhere, ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields ,string strWhere,string strOrderBy)
		{
			 return GetList( strFields , strWhere, strOrderBy, ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n,string strWhere)
		{
		     return GetList(n,strWhere, ConnectionString);		
		}
		
		
		/// <summary>
		/// 分页查询 数据
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
		     // Forwards to the Query that uses the fixed OrderByStr ordering.
		     return Query(start, limit, strWhere, ConnectionString);
		}
		
		    /// <summary>
		/// 分页查询 数据
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			return Query_desc(start, limit, strWhere,ConnectionString);
		}

        #region ========得到DataRow等==================

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)
        {
            return GetReader(fldUId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
		
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
		{
			return GetReader_byReport_EntId(report_EntId, ConnectionString);
		}
		
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
		{
			 return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
		}
		
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet_byReport_EntId(int report_EntId)
		{
			return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
		}

        #region GetModelList
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetModelList_byReport_EntId(int report_EntId)
		{
		     return GetModelList_byReport_EntId(report_EntId, ConnectionString);
		}
        #endregion 
        

		/// <summary>
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll_byReport_EntId(int report_EntId)
		{			
			return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
		}
		
		/// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
		{
			return GetReader_byEntId(entId, ConnectionString);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
		{
			 return GetDataRowS_byEntId(entId, ConnectionString);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
		{
			return GetDataSet_byEntId(entId, ConnectionString);
		}

        #region GetModelList
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetModelList_byEntId(int entId)
		{
		     return GetModelList_byEntId(entId, ConnectionString);
		}
        #endregion 
        

		/// <summary>
		/// 删除全部数据
		/// </summary>
		public bool DeleteAll_byEntId(int entId)
		{			
			return DeleteAll_byEntId(entId, ConnectionString);
		}
		#endregion  Method
		#endregion 
		
		
		#region ========Cache(可以根据主键KeyField缓存整表数据) 2015-03-28可用==================

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_BrowseReportField_Run GetIxmefen_BrowseReportField_RunModel(Guid fldUId)
		{
            // Looks the key up in the cached table and converts the row; a missing key yields null
            // through ConvertToObj.
            return ConvertToObj(Get_Ixmefen_BrowseReportField_Run_byKeyField(fldUId));
		}


        /// <summary>
        /// 得到缓存数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_BrowseReportField_Run()
		{			
		   // The whole table is cached under one key; the first call loads it and later calls
		   // reuse it, and nothing in this class removes or refreshes the entry after an Add,
		   // Update or Delete.
		   DataTable dt=Cache.Caches.GetCache("/Ixmefen_BrowseReportField_Run");
		    if(dt==null)
		    {
		        // The load always uses DbHelperSQL's default connection, whatever connection the
		        // other methods were given, and sorts by OrderByStr.
		        DataSet ds=DbHelperSQL.Query(" SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]    FROM   [Ixmefen_BrowseReportField_Run]  "+OrderByStr);
		        // The first result table is stored with 43200 as the third argument to
		        // AddIntoCache, and that same table object is returned to this caller.
		        Cache.Caches.AddIntoCache("/Ixmefen_BrowseReportField_Run",ds.Tables[0],43200);
		        dt=ds.Tables[0];
		    }
		    return dt;			       
		        
		}

		
		/// <summary>
        /// 得到缓存数据
        /// </summary>
        public static DataRow Get_Ixmefen_BrowseReportField_Run_byKeyField(Guid fldUId)
		{			
		   // Same lazy load as GetAll_Ixmefen_BrowseReportField_Run, repeated inline, so both
		   // methods fill the same cache key.
		   DataTable dt=Cache.Caches.GetCache("/Ixmefen_BrowseReportField_Run");
		    if(dt==null)
		    {
		        DataSet ds=DbHelperSQL.Query(" SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]    FROM   [Ixmefen_BrowseReportField_Run]  "+OrderByStr);
		        Cache.Caches.AddIntoCache("/Ixmefen_BrowseReportField_Run",ds.Tables[0],43200);
		        dt=ds.Tables[0];
		    }
			if(dt==null) return null;
			// DataTable.Select takes a DataColumn expression, not T-SQL; the Guid is written as
			// quoted text, and only the first match is returned.
			DataRow[] domains=dt.Select("FldUId='"+fldUId.ToString().Trim()+"' ");
			if(domains!=null&&domains.Length>0)return domains[0];
			else
			  return null;
		}
		

		/// <summary>
        /// 得到缓存数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_BrowseReportField_Run_BystrWhere(string strWhere)
		{			
		    // The filter is DataColumn expression syntax evaluated in memory; if it comes out
		    // empty, DataTable.Select returns every cached row.
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    DataTable dt=GetAll_Ixmefen_BrowseReportField_Run();
			if(dt==null) return null;
			// The returned rows belong to the cached table itself, so changing them changes what
			// every later cache reader sees.
			return dt.Select(strWhere);
		}
        public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetAllModel_ByWhere(string strWhere)
		{
		    // The filter is cleaned here and again inside
		    // Get_Ixmefen_BrowseReportField_Run_BystrWhere before it reaches DataTable.Select.
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    DataRow[] domainDTS=Get_Ixmefen_BrowseReportField_Run_BystrWhere(strWhere);
		    return ConvertObjToEntityList(ref domainDTS);
		}

        /// <summary>
        /// 得到缓存数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_BrowseReportField_Run_byReport_EntId(int report_EntId)
		{
			// Example: report_EntId 7 becomes the in-memory filter "[Report_EntId]=7"; since the
			// value is an int, no quoting is needed.
			return Get_Ixmefen_BrowseReportField_Run_BystrWhere("[Report_EntId]="+report_EntId);
		}
		
		
        public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetAllModel_ByReport_EntId(int report_EntId)
		{
		    DataRow[] domainDTS=Get_Ixmefen_BrowseReportField_Run_byReport_EntId(report_EntId);
		    // Models come out in the cached table's order, i.e. Report_EntId then FieldNO.
		    return ConvertObjToEntityList(ref domainDTS);		    
		}
		
		 public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
		   {
		    DataTable  scopeTable=GetAll_Ixmefen_BrowseReportField_Run();
		    // Clone copies only the cached table's columns, giving an empty table with the same
		    // schema to collect the matches.
		    DataTable dtResult=scopeTable.Clone();
		    DataRow[] drs=scopeTable.Select("[Report_EntId]="+report_EntId);
		    foreach(DataRow dr in drs)
		    {
		        // ImportRow copies each matching row into the new table, so the result can be
		        // changed without touching the cached data.
		        dtResult.ImportRow(dr);
		    }		    
		       return dtResult;
		    }

        /// <summary>
        /// 得到缓存数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_BrowseReportField_Run_byEntId(int entId)
		{
			// Builds the in-memory filter "[EntId]=<entId>" against the cached table.
			return Get_Ixmefen_BrowseReportField_Run_BystrWhere("[EntId]="+entId);
		}
		
		
        public static List<Ixmefen.Model.Ixmefen_BrowseReportField_Run> GetAllModel_ByEntId(int entId)
		{
		    DataRow[] domainDTS=Get_Ixmefen_BrowseReportField_Run_byEntId(entId);
		    // Converts the cached EntId rows into models in cached order.
		    return ConvertObjToEntityList(ref domainDTS);		    
		}
		
		 public static DataTable GetDataTable_ByEntId(int entId)
		   {
		    DataTable  scopeTable=GetAll_Ixmefen_BrowseReportField_Run();
		    DataTable dtResult=scopeTable.Clone();
		    // Same copy-out approach as GetDataTable_ByReport_EntId, filtered on EntId, so the
		    // returned table is independent of the cache.
		    DataRow[] drs=scopeTable.Select("[EntId]="+entId);
		    foreach(DataRow dr in drs)
		    {
		        dtResult.ImportRow(dr);
		    }		    
		       return dtResult;
		    }		
		
		
		#endregion
		

    
    }
}
