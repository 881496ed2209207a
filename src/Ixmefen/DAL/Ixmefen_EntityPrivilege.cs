/*
 * Reads and writes rows of the Ixmefen_EntityPrivilege table, each keyed by EntityPrivilegeId and
 * carrying MenuId, EntId, RoleId, AccountId, a block of bit flags from CanViewList to CanDesign,
 * Remark and RoleName. Static methods build SQL text, pass caller-supplied filter, field and sort
 * fragments through GalroliaHelper.RemoveUnSafeOfSql, and hand the command to DbHelperSQL, picking
 * the overload that takes a connection string only when a non-empty one is given. Results come
 * back as a DataSet, DataRow, SqlDataReader or model objects, and ConvertToObj and
 * ConvertObjToEntityList do the row-to-model mapping. Instance methods forward to the static ones
 * with the ConnectionString field. A final group serves reads from one whole-table DataTable held
 * in Ixmefen.Cache.Caches and filtered in memory.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_EntityPrivilege
	/// </summary>
	public class Ixmefen_EntityPrivilege
	{
		/// <summary>
		/// Appended to the statements built by GetList and the three-argument Query. The paging
		/// subquery in Query and the cache-loading queries spell out the same "order by
		/// EntId,RoleId" text themselves, so changing this constant leaves those copies as they
		/// are.
		/// </summary>
		public const string OrderByStr = "  order by  EntId,RoleId ";
		/// <summary>
		/// Primary key column name. GetMaxId, ConvertToObj's key lookup and Query_page read it from
		/// here, while most SQL strings in this class write [EntityPrivilegeId] literally.
		/// </summary>
		public const string KeyField = "EntityPrivilegeId";
		/// <summary>
		/// Passed to the DbHelperSQL helpers that take a table name (GetMaxId, the Exists
		/// overloads, Query_page). Hand-written SQL elsewhere in the class repeats the table name
		/// literally.
		/// </summary>
		public const string TableName = "Ixmefen_EntityPrivilege";
		
	    /// <summary>
	    /// Only the instance methods use it, forwarding it as myConnectionString. When it stays
	    /// empty, the static methods take their DbHelperSQL overload without a connection string.
	    /// </summary>
	    public  string ConnectionString="";
		#region  BasicMethod

		/// <summary>
		/// Leaves ConnectionString empty, so every instance call falls through to the DbHelperSQL
		/// overloads that take no connection string. GetModel is the exception, because it passes
		/// the string on unchecked.
		/// </summary>
		public Ixmefen_EntityPrivilege(){
		    ConnectionString="";
		}
		
		/// <summary>
		/// The given string is stored as is. Null or empty still selects the no-connection-string
		/// branch in the static methods.
		/// </summary>
		public Ixmefen_EntityPrivilege(string connectionString){
		    ConnectionString=connectionString;
		}

             #region MethodInRef
		/// <summary>
		/// 获取最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// The key column and table come from KeyField and TableName. A null or empty
			// connection string selects the two-argument helper overload.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString); else return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
        /// <summary>
        /// 得到记录数
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // Counts by fetching every matching row with all 21 columns and returning the row
            // count of the first result table, rather than running a COUNT query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]  from [Ixmefen_EntityPrivilege]");
            // The filter is spliced into the SQL as text, so it goes through
            // GalroliaHelper.RemoveUnSafeOfSql first. The trimmed result decides whether a WHERE
            // clause is added at all.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                // The caller writes the condition without the WHERE keyword, for example
                // "[RoleId]=3".
                strSql.Append(" where "+strWhere);
            }
            DataSet ds=null;
            // The same connection-string test appears throughout the class: a non-null, non-empty
            // string goes to Query_MyConnString, and anything else goes to Query.
            if (myConnectionString != null && myConnectionString!="") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else ds = DbHelperSQL.Query(strSql.ToString());
            // Example: a filter that matches 7 rows gives a first table with 7 rows, so the method
            // returns 7.
            return ds.Tables[0].Rows.Count;

        }
		
		/// <summary>
		/// 检查某个EntityPrivilegeId是否存在
		/// </summary>
		public static bool Exists(int entityPrivilegeId,string myConnectionString)
		{
			// The id is bound as the Int parameter @EntityPrivilegeId, so this overload needs no
			// filtering of its text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_EntityPrivilege]");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;
			// Whether the count result is read as true or false is decided inside
			// DbHelperSQL.Exists. The branch only chooses the overload with or without a
			// connection string.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters); else return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 检查某字段值是否存在
		/// </summary>
		public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
		{
	        // Name and value go through different GalroliaHelper methods, one for a column name
	        // and one for a value, before DbHelperSQL.Exists receives them together with
	        // TableName.
	        fieldName=GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
	        fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            // isInt is passed through unchanged for DbHelperSQL.Exists to interpret.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString); else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}

		/// <summary>
		/// 检查是否存在满足相关条件的记录 
		/// </summary>
		public static bool Exists(string strWhere)
		{
		    // Unlike the other Exists overloads, this one has no connection-string parameter.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// The connection string always comes from
			// ConnectString.GetConnectionString_ByWebConfig, whatever the instance's
			// ConnectionString holds.
			return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

		#region 对象实体绑定数据

		/// <summary>
		/// Builds a model from a row that must contain every column listed in the SELECT statements
		/// here, since each column is read by name. A row from a GetList call with a narrower field
		/// list would fail on the first column it lacks.
		/// </summary>
		public  static  Ixmefen.Model.Ixmefen_EntityPrivilege ConvertToObj(DataRow dr)
		{
		     // A null row gives a null model. This lets the cache lookup
		     // GetIxmefen_EntityPrivilegeModel return null for an unknown id.
		     if (dr!=null)
			{
			    Ixmefen.Model.Ixmefen_EntityPrivilege model=new Ixmefen.Model.Ixmefen_EntityPrivilege();
                // Each value is turned to text with ToString and trimmed, then parsed by
                // TypeConverter. How DBNull, which gives empty text, ends up in the model depends
                // on TypeConverter.StrToInt and StrToBool.
                model.EntityPrivilegeId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.MenuId=TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.RoleId=TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                // The bit columns come back as "True" or "False" text from ToString before
                // StrToBool reads them.
                model.CanViewList=TypeConverter.StrToBool(dr["CanViewList"].ToString().Trim());
                model.CanBrowse=TypeConverter.StrToBool(dr["CanBrowse"].ToString().Trim());
                model.CanInsert=TypeConverter.StrToBool(dr["CanInsert"].ToString().Trim());
                model.CanDelete=TypeConverter.StrToBool(dr["CanDelete"].ToString().Trim());
                model.CanUpdate=TypeConverter.StrToBool(dr["CanUpdate"].ToString().Trim());
                model.CanOutPut=TypeConverter.StrToBool(dr["CanOutPut"].ToString().Trim());
                model.CanInput=TypeConverter.StrToBool(dr["CanInput"].ToString().Trim());
                model.CanCopy=TypeConverter.StrToBool(dr["CanCopy"].ToString().Trim());
                model.CanPrint=TypeConverter.StrToBool(dr["CanPrint"].ToString().Trim());
                model.CanCheck=TypeConverter.StrToBool(dr["CanCheck"].ToString().Trim());
                model.CanClean=TypeConverter.StrToBool(dr["CanClean"].ToString().Trim());
                model.CanRecycle=TypeConverter.StrToBool(dr["CanRecycle"].ToString().Trim());
                model.CanExecute=TypeConverter.StrToBool(dr["CanExecute"].ToString().Trim());
                model.CanDesign=TypeConverter.StrToBool(dr["CanDesign"].ToString().Trim());
                // Remark and RoleName are kept as trimmed strings with no conversion. A DBNull
                // becomes empty text, not null.
                model.Remark=dr["Remark"].ToString().Trim();
                model.RoleName=dr["RoleName"].ToString().Trim();
                // AccountId is the last of the 21 columns and is parsed like the other integer
                // ids.
                model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

				return model;
			}
			else
			{
				  // Null is returned only for a null input row. A row with odd values still yields
				  // a model.
				  return null; 
			}
			
		}

	  
	    /// <summary>
	    ///   将DataRow数组转换为对象实体列表。
	    /// </summary>
	    public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
	    {
	        // Ixmefen.Common.Generic.List, not System.Collections.Generic.List, is what every
	        // model-list method in this class returns.
	        Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> DataTableList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege>();

	       
			// This starting instance is overwritten on the first pass. With an empty array the
			// loop never runs and an empty list is returned.
			Ixmefen.Model.Ixmefen_EntityPrivilege model=new Ixmefen.Model.Ixmefen_EntityPrivilege();
	        for (int n = 0; n < drs.Length; n++)
	        {
	            // Rows are mapped in array order, so the list keeps whatever order the query or
	            // DataTable.Select produced. A null element adds a null entry.
	            model = ConvertToObj(drs[n]);
	            DataTableList.Add(model);
	        }
	        return DataTableList;

	    }

		#endregion

		/// <summary>
		/// The 21 parameters are built in table-column order, with EntityPrivilegeId first. Values
		/// are assigned by index, so the array order and the index assignments below must change
		/// together.
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_EntityPrivilege model)
		{
			
			// Remark and RoleName are declared as VarChar of size 50. The flags are Bit and the
			// ids are Int.
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@CanViewList", SqlDbType.Bit,1),
					new SqlParameter("@CanBrowse", SqlDbType.Bit,1),
					new SqlParameter("@CanInsert", SqlDbType.Bit,1),
					new SqlParameter("@CanDelete", SqlDbType.Bit,1),
					new SqlParameter("@CanUpdate", SqlDbType.Bit,1),
					new SqlParameter("@CanOutPut", SqlDbType.Bit,1),
					new SqlParameter("@CanInput", SqlDbType.Bit,1),
					new SqlParameter("@CanCopy", SqlDbType.Bit,1),
					new SqlParameter("@CanPrint", SqlDbType.Bit,1),
					new SqlParameter("@CanCheck", SqlDbType.Bit,1),
					new SqlParameter("@CanClean", SqlDbType.Bit,1),
					new SqlParameter("@CanRecycle", SqlDbType.Bit,1),
					new SqlParameter("@CanExecute", SqlDbType.Bit,1),
					new SqlParameter("@CanDesign", SqlDbType.Bit,1),
					new SqlParameter("@Remark", SqlDbType.VarChar,50),
					new SqlParameter("@RoleName", SqlDbType.VarChar,50),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			// Index 0 carries the key. The INSERT text does not reference @EntityPrivilegeId, but
			// the UPDATE text uses it in its WHERE clause.
			parameters[0].Value = model.EntityPrivilegeId;
			parameters[1].Value = model.MenuId;
			parameters[2].Value = model.EntId;
			parameters[3].Value = model.RoleId;
			parameters[4].Value = model.CanViewList;
			parameters[5].Value = model.CanBrowse;
			parameters[6].Value = model.CanInsert;
			parameters[7].Value = model.CanDelete;
			parameters[8].Value = model.CanUpdate;
			parameters[9].Value = model.CanOutPut;
			parameters[10].Value = model.CanInput;
			parameters[11].Value = model.CanCopy;
			parameters[12].Value = model.CanPrint;
			parameters[13].Value = model.CanCheck;
			parameters[14].Value = model.CanClean;
			parameters[15].Value = model.CanRecycle;
			parameters[16].Value = model.CanExecute;
			parameters[17].Value = model.CanDesign;
			// Strings are bound as is. A null Remark or RoleName becomes a parameter whose Value
			// is null.
			parameters[18].Value = model.Remark;
			parameters[19].Value = model.RoleName;
			parameters[20].Value = model.AccountId;

			return parameters;
		}

		/// <summary>
		/// SQL命令串，插入、更新实体
		/// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A caller-supplied statement, for example one with extra columns, is used verbatim.
			// Only null, empty or whitespace-only input falls back to the default INSERT.
			if(strSQL==null || strSQL.Trim()=="")
			    strSQL = "\n Insert into Ixmefen_EntityPrivilege ( \n [MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId] \n) values (\n @MenuId,@EntId,@RoleId,@CanViewList,@CanBrowse,@CanInsert,@CanDelete,@CanUpdate,@CanOutPut,@CanInput,@CanCopy,@CanPrint,@CanCheck,@CanClean,@CanRecycle,@CanExecute,@CanDesign,@Remark,@RoleName,@AccountId \n) \n ;select @@IdENTITY ";
			return new StringBuilder(strSQL);
		}

		/// <summary>
		/// SQL命令串，更新实体
		/// </summary>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// As with the insert, a non-blank caller statement replaces the default. The default
			// rewrites all 20 non-key columns of the row whose EntityPrivilegeId matches the
			// model.
			if(strSQL==null || strSQL.Trim()=="")
			    strSQL = "update Ixmefen_EntityPrivilege set [MenuId]=@MenuId,[EntId]=@EntId,[RoleId]=@RoleId,[CanViewList]=@CanViewList,[CanBrowse]=@CanBrowse,"
			+"\n[CanInsert]=@CanInsert,[CanDelete]=@CanDelete,[CanUpdate]=@CanUpdate,[CanOutPut]=@CanOutPut,[CanInput]=@CanInput,"
			+"\n[CanCopy]=@CanCopy,[CanPrint]=@CanPrint,[CanCheck]=@CanCheck,[CanClean]=@CanClean,[CanRecycle]=@CanRecycle,"
			+"\n[CanExecute]=@CanExecute,[CanDesign]=@CanDesign,[Remark]=@Remark,[RoleName]=@RoleName,[AccountId]=@AccountId"+"\n"
			+"\n where [EntityPrivilegeId]=@EntityPrivilegeId";
			return new StringBuilder(strSQL);
		}
		/// <summary>
		/// 增加/更改 一条数据
		/// </summary>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_EntityPrivilege modelObj,string strInsertSQL)
		{
			// Wraps the single insert command in a list, for helpers that run a batch of
			// CommandInfo items. The model's key value travels along but is unused by the default
			// INSERT.
			System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
			
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

			return list;

		}
		/// <summary>
		/// 增加/更改 一条数据
		/// </summary>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_EntityPrivilege modelObj,string strUpdateSQL)
		{
			System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
			
            // Update commands carry EffentNextType.ExcuteEffectRows, while the insert command uses
            // the two-argument CommandInfo constructor. The same split holds in
            // GetCommandInfo_Insert and GetCommandInfo_Update.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));

			return list;

		}

		/// <summary>
		/// 增加/更改 一条数据
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_EntityPrivilege model)
		{
		    // Order matters here: AddParameters must run first, because SetParameters assigns
		    // values by index into the collection it creates.
		    GetSqlCommand_AddParameters(ref cmd, ref model);
            // The model is passed by ref, but neither helper replaces it. Only cmd may be swapped,
            // when it arrives null.
            GetSqlCommand_SetParameters(ref cmd, ref model);
		    return true;
		}

		/// <summary>
		/// 增加数据命令
		/// </summary>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_EntityPrivilege model)
		{
            // Because cmd is passed by ref, a null argument is replaced by a new SqlCommand that
            // the caller then sees. That command has no text or connection set here.
            if(cmd == null)
                 cmd = new SqlCommand();
		    // Clearing first keeps indexes 0 to 20 stable when the same command is reused for
		    // several models.
		    cmd.Parameters.Clear();
            // Parameter order and types mirror GetSqlParameter, so an index here names the same
            // column there.
            cmd.Parameters.Add(new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)); 
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4)); 
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4)); 
            cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int,4)); 
            cmd.Parameters.Add(new SqlParameter("@CanViewList", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanBrowse", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanInsert", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanDelete", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanUpdate", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanOutPut", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanInput", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanCopy", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanPrint", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanCheck", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanClean", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanRecycle", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanExecute", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@CanDesign", SqlDbType.Bit,1)); 
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,50)); 
            cmd.Parameters.Add(new SqlParameter("@RoleName", SqlDbType.VarChar,50)); 
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4)); 
                       return true;}
           			/// <summary>
		    /// 设置数据命令
		    /// </summary>
 		    public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_EntityPrivilege model)
		    {

			    // Assumes the collection holds exactly the 21 parameters in the order
			    // GetSqlCommand_AddParameters added them. A command filled any other way gets
			    // values under the wrong names.
			    cmd.Parameters[0].Value = model.EntityPrivilegeId;
			    cmd.Parameters[1].Value = model.MenuId;
			    cmd.Parameters[2].Value = model.EntId;
			    cmd.Parameters[3].Value = model.RoleId;
			    cmd.Parameters[4].Value = model.CanViewList;
			    cmd.Parameters[5].Value = model.CanBrowse;
			    cmd.Parameters[6].Value = model.CanInsert;
			    cmd.Parameters[7].Value = model.CanDelete;
			    cmd.Parameters[8].Value = model.CanUpdate;
			    cmd.Parameters[9].Value = model.CanOutPut;
			    cmd.Parameters[10].Value = model.CanInput;
			    cmd.Parameters[11].Value = model.CanCopy;
			    cmd.Parameters[12].Value = model.CanPrint;
			    cmd.Parameters[13].Value = model.CanCheck;
			    cmd.Parameters[14].Value = model.CanClean;
			    cmd.Parameters[15].Value = model.CanRecycle;
			    cmd.Parameters[16].Value = model.CanExecute;
			    cmd.Parameters[17].Value = model.CanDesign;
			    cmd.Parameters[18].Value = model.Remark;
			    cmd.Parameters[19].Value = model.RoleName;
			    cmd.Parameters[20].Value = model.AccountId;
			    return true;
            }


		/// <summary>
		/// 返回带有事物执行的SQL语句，SQL命令和相关的参数
		/// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entityPrivilegeId)
        {
            // Returns a one-element list holding the same command GetCommandInfo_Delete builds, so
            // single deletes can join a batched run.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(entityPrivilegeId));
            return list;
        }
		/// <summary>
		/// 增加/更改 一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_EntityPrivilege modelObj,string strInsertSQL)
		{
			// The same text and parameter builders as Add are used, but nothing is executed here.
			// The caller runs the CommandInfo later.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}
		/// <summary>
		/// 增加/更改 一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_EntityPrivilege modelObj,string strUpdateSQL)
		{
			// The command targets the row whose key equals model.EntityPrivilegeId, so the model
			// must carry an existing id for any row to change.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);

		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static  CommandInfo GetCommandInfo_Delete(int entityPrivilegeId)
		{
			// The delete is keyed on the primary key only. Removing by EntId, RoleId or MenuId
			// uses the _byX variants further down.
			string sql=@"delete  From [Ixmefen_EntityPrivilege] " + " where [EntityPrivilegeId]=@EntityPrivilegeId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;
            // The command is returned unexecuted, carrying EffentNextType.ExcuteEffectRows like
            // the other update and delete CommandInfos.
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);

		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_EntityPrivilege model, string strAddSQL ,string myConnectionString )
		{
			// With strAddSQL null or blank the default INSERT and identity select are used. A
			// custom statement must itself return the new id as its first value for the result to
			// mean anything.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

		    object obj = null;
			// GetSingle runs the batch and returns its first scalar, which for the default
			// statement is the @@IDENTITY value.
			if (myConnectionString != null && myConnectionString!="")  obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters); else obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// A null scalar makes the method return -1. Callers can test for -1 before using the
			// result as an id.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// Example: when the identity just generated is 128, the scalar converts to 128 and
				// that is the id returned.
				return Convert.ToInt32(obj);
			}
		}
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_EntityPrivilege model,string myConnectionString)
		{
		    // Passing null for the SQL selects the default INSERT text.
		    return Add(model,null, myConnectionString);
		}



		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_EntityPrivilege model,string strUpdateSQL,string myConnectionString)
		{
			
			// As in Add, blank custom text falls back to the default UPDATE keyed on
			// EntityPrivilegeId.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
			// The boolean comes straight from DbHelperSQL.ExecuteNonQuery. What counts as success,
			// such as zero matched rows, is decided there.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_EntityPrivilege model,string myConnectionString)
		{
		    // Null SQL means the default UPDATE text.
		    return Update(model,null, myConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int entityPrivilegeId,string myConnectionString)
		{
			
			// This is the same DELETE as GetCommandInfo_Delete, but it is run at once instead of
			// returned as a CommandInfo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;
			// The result is whatever DbHelperSQL.ExecuteNonQuery reports for this single-row
			// delete.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strEntityPrivilegeIds,string myConnectionString)
		{
		    // Null or empty input returns false before any SQL runs.
		    if(Utils.StrIsNullOrEmpty(strEntityPrivilegeIds))return false; 
			// Ids are comma-separated with no other separators recognized. Example: "3, ,7" splits
			// into "3", " " and "7".
			string[] Ids=strEntityPrivilegeIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			// One parameter array is reused for every id, and its Value is reassigned on each pass
			// of the loop.
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			// Each id is deleted in its own statement, with no transaction shown here, so deletes
			// already made stay in place if a later id fails.
			foreach (string m in Ids)
			{
			   // Blank pieces are skipped, so in "3, ,7" only 3 and 7 are deleted.
			   if(m.Trim()=="")continue;
			   // int.Parse throws FormatException on a piece such as "a" and OverflowException on
			   // one beyond Int32. Either exception stops the loop after the earlier ids are
			   // already deleted.
			   parameters[0].Value = int.Parse(m.Trim());
  			   // The per-id result of ExecuteNonQuery is discarded.
  			   if (myConnectionString != null && myConnectionString!="")  DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters); else DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
			}
			// True comes back whenever the loop finishes, whether or not any rows matched.
			return true ;
		}
		
		/// <summary>
		/// 批量删除所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			// No WHERE clause is added, so every row in the table is removed.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_EntityPrivilege GetModel(int entityPrivilegeId,string myConnectionString)
		{
			
			StringBuilder strSql=new StringBuilder();
			// "top 1" caps the result at one row even though the WHERE clause is on the key.
			strSql.Append("select  top 1  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   from [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;

			// The instance created here is replaced by ConvertToObj's result when a row is found.
			// When none is found the method returns null, not this instance.
			Ixmefen.Model.Ixmefen_EntityPrivilege model=new Ixmefen.Model.Ixmefen_EntityPrivilege();
			// Unlike most methods here, there is no empty-string check: the connection string is
			// passed straight to the three-argument DbHelperSQL.Query overload, including when it
			// is empty.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			// Null results, no tables and zero rows all lead to the same null return.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
                DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
				return model;			}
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			// The filter is spliced in as raw SQL after going through
			// GalroliaHelper.RemoveUnSafeOfSql. No parameters are bound in this overload.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a non-empty constant, so this test always passes and every result is
			// ordered by EntId, then RoleId.
			if(OrderByStr.Trim() != "")
			{
				strSql.Append(OrderByStr);
			}

			// GetModelList builds on this overload, so its ordering and filtering apply there too.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
        
        public static DataSet GetList(string strWhere , string myConnectionString, params SqlParameter[] cmdParms)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			// The parameterized fragment also goes through RemoveUnSafeOfSql, so the text that
			// reaches the server is whatever that method returns for it.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(OrderByStr.Trim() != "")
			{
				strSql.Append(OrderByStr);
			}
			// Unlike the other GetList overloads, both branches here use DbHelperSQL.Query,
			// because those are the overloads that accept parameters.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query(strSql.ToString(),myConnectionString, cmdParms); else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// The field list is spliced straight after "select", so the caller supplies column
			// names, for example "[EntId],[RoleId]". The result has only those columns and cannot
			// go through ConvertToObj.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// The ORDER BY keyword is added here, so strOrderBy holds only the column list, for
			// example "RoleId desc". A blank value leaves the order unspecified.
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				// The sort text passes through the same helper as the filter before it is spliced
				// in.
				strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
				strSql.Append(" Order by " + strOrderBy);
			}
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is written into "select top n" with no check. No ORDER BY is appended, so which n
			// rows come back is up to the server.
			strSql.Append("select top "+n.ToString()+"  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// Apart from the row cap and the missing sort, this matches GetList(strWhere,
			// myConnectionString).
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList(string strWhere,string myConnectionString)
		{
		    // Filtering and EntId, RoleId ordering come from GetList.
		    DataSet ds = GetList(strWhere, myConnectionString);
		
		    // An empty result returns null, not an empty list, so callers must test for null
		    // before iterating.
		    if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
		    else
		    {
		        // Select() with no filter returns every row of the table as an array for
		        // ConvertObjToEntityList.
		        DataRow[] drs = ds.Tables[0].Select();
		        return ConvertObjToEntityList(ref drs);
		    }
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit,string strWhere,string myConnectionString)
		{
		    // start is the number of rows to skip and limit the page size. The filter is spliced
		    // into both the outer query and the subquery.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Negative offsets are treated as 0. Example: start=-5 takes the first-page branch.
			if(start<0)start=0;
			StringBuilder strSql=new StringBuilder();
			// The first page needs no exclusion subquery, only "top limit" with the standard
			// order.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
				// Later pages exclude the ids of the first start rows. Example: start=20, limit=10
				// gives "select top 10 ... where [EntityPrivilegeId] not in (select
				// [EntityPrivilegeId] from (select top 20 [EntityPrivilegeId] from ... order by
				// EntId,RoleId) as T) and (filter) order by EntId,RoleId".
				strSql.Append("  where [EntityPrivilegeId] not in ");
				strSql.Append(" (select [EntityPrivilegeId] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntityPrivilegeId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// When filtered, the inner top-start selection runs over a derived table of
					// the filtered rows, so skipped rows are counted within the filter.
					strSql.Append(" (select * from [Ixmefen_EntityPrivilege] where "+strWhere +") as bravovio_cn_table ");
				}
				else 
					strSql.Append(" [Ixmefen_EntityPrivilege] ");
				// This ordering is written out literally and must match OrderByStr for the skipped
				// rows to be the ones that precede the page.
				strSql.Append("  order by  EntId,RoleId ) as T ");
				strSql.Append(" ) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The same filter is repeated on the outer query, so excluded ids and returned
					// rows both come from the filtered set.
					strSql.Append(" and (" +strWhere +")");
				}
				// The outer page is sorted with OrderByStr, the same order as the subquery.
				strSql.Append(OrderByStr);
			}
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
            // strSort is spliced in raw and must include the ORDER BY keyword itself, for example
            // "order by RoleId desc". This differs from GetList, which adds the keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if(start<0)start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				// On the first page the sort text follows the optional WHERE directly.
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
				strSql.Append("  where [EntityPrivilegeId] not in ");
				// Here the top-start ids come straight from the table, with no derived-table
				// wrapper, filtered and sorted by the caller's text.
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntityPrivilegeId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_EntityPrivilege] where "+strWhere);
				}
				else 
					strSql.Append(" [Ixmefen_EntityPrivilege] ");
				// The caller's sort sits inside the NOT IN subquery. Example: start=10, limit=5,
				// strSort="order by RoleId" skips the first 10 ids by RoleId and returns the next
				// 5 in that order.
				strSql.Append(" "+ strSort+") ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" +strWhere +")");
				}
				// The outer query reuses the same sort so the page follows the skipped rows.
				strSql.Append(" "+strSort);
			}
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query_desc(int start, int limit,string strWhere,string myConnectionString)
		{
            // The same skip-then-take paging as Query, but always newest-first by
            // EntityPrivilegeId with no caller sort.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0)start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				// Descending key order, so the first page holds the highest ids.
				strSql.Append("  order by  [EntityPrivilegeId] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
				strSql.Append("  where [EntityPrivilegeId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [EntityPrivilegeId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_EntityPrivilege] where "+strWhere);
				}
				else 
					strSql.Append(" [Ixmefen_EntityPrivilege] ");
				// The skipped ids are the first start ids in descending key order. Example:
				// start=20 skips the 20 highest matching ids.
				strSql.Append(" order by  [EntityPrivilegeId] desc) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" +strWhere +")");
				}
				// The returned page keeps the descending key order.
				strSql.Append(" order by [EntityPrivilegeId] desc");
			}
	        if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
 		}

		/// <summary>
		/// Stored Procedures Page
		/// </summary>
		/// <param name="tableTitle">数据表名称及字段显示信息，参数格式如:"数据表名称|[序号);编辑器名称;DataTextField;DataValueField;DataSource,1(是否选填);1(长度大小)|编辑器序号name@cn,0,50;califix@cn,3;califix@cn,-1;califix@cn,1,50|; - 数据表头</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
             // Both fragments go through RemoveUnSafeOfSql before the paging helper receives them.
             sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
             sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // pageSize, pageIndex, pageCount and recCount are passed by ref, so
            // DbHelperSQL.Query_page can write values back to the caller. tableTitle, KeyField,
            // the 21-column list and TableName go along unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #region 返回 System.Data.DataRow,System.Data.DataSet, System.Data.SqlClient.SqlDataReader 

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static System.Data.DataRow GetDataRow(int entityPrivilegeId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;

			// Query_FirstRow picks the single row out of the result. The key lookup matches at
			// most one row when the id is unique.
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);

		}
		
		/// <summary>
		/// 得到一个对象实体。
		/// </summary>
		public static DataSet GetDataSet(int entityPrivilegeId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;

            // Returns the whole DataSet rather than a row, for callers that bind tables.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static SqlDataReader GetReader(int entityPrivilegeId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			parameters[0].Value = entityPrivilegeId;
            // The returned SqlDataReader is open, so the caller must read and dispose it. How the
            // underlying connection is released is up to DbHelperSQL.ExecuteReader.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 得到一个对象实体根据自拟where
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		{
		    // The free-form filter is spliced as raw text after RemoveUnSafeOfSql.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // No ORDER BY is added, so reader order is whatever the server returns.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString); else return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		
		
		
		/// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			// EntId is bound as an Int parameter declared without a size, as in every _byEntId,
			// _byRoleId and _byMenuId method.
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public static System.Data.DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			// Routes through the parameterized GetList, so the rows arrive ordered by EntId, then
			// RoleId.
			System.Data.DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
			System.Data.DataRow[] drs = null;
			// drs stays null when no DataSet or table came back. An empty table gives a
			// zero-length array instead.
			if (ds != null && ds.Tables.Count > 0)
			{
			    drs = ds.Tables[0].Select();
			}
			// Callers must handle both a null array and an empty one.
			return drs;
		}

		/// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

			// Same filter and parameter as GetDataRowS_byEntId, but the DataSet is returned
			// unwrapped.
			return GetList("[EntId]=@EntId", myConnectionString, parameters);
		}
		
		/// <summary>
		/// 获得数据列表，根据EntId
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byEntId(int entId, string myConnectionString)
		{
			 // Unlike GetModelList, an empty result here maps to an empty list rather than null.
			 System.Data.DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            
		    return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
        /// 批量删除所有数据 - 根据EntId
		/// </summary>
		public static bool DeleteAll_byEntId(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			// Deletes every privilege row of the entity at once, the direct-execution counterpart
			// of GetCommandInfo_Delete_byEntId.
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
		
		
		
		/// <summary>
		/// 返回带有事物执行的SQL语句，SQL命令和相关的参数 - 根据EntId
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{
			// Built for a batched run. Nothing executes until the caller passes the CommandInfo
			// on.
			string sql=@"delete  From [Ixmefen_EntityPrivilege]  where [EntId]=@EntId ";

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);

		}
		
		
		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [RoleId]=@RoleId");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
			parameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public static System.Data.DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
			parameters[0].Value = roleId;
			// Same pattern as the EntId variant, with RoleId bound as the parameter and the
			// standard EntId, RoleId ordering.
			System.Data.DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
			System.Data.DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
			    drs = ds.Tables[0].Select();
			}
			return drs;
		}

		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
			parameters[0].Value = roleId;

			return GetList("[RoleId]=@RoleId", myConnectionString, parameters);
		}
		
		/// <summary>
		/// 获得数据列表，根据RoleId
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byRoleId(int roleId, string myConnectionString)
		{
			 // Rows come from GetDataRowS_byRoleId and are mapped in array order.
			 System.Data.DataRow[] drs = GetDataRowS_byRoleId(roleId, myConnectionString);
            
		    return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
        /// 批量删除所有数据 - 根据RoleId
		/// </summary>
		public static bool DeleteAll_byRoleId(int roleId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [RoleId]=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
			parameters[0].Value = roleId;
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
		
		
		
		/// <summary>
		/// 返回带有事物执行的SQL语句，SQL命令和相关的参数 - 根据RoleId
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
		{
			string sql=@"delete  From [Ixmefen_EntityPrivilege]  where [RoleId]=@RoleId ";

			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
			parameters[0].Value = roleId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);

		}
		
		
		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [MenuId]=@MenuId");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public static System.Data.DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			// Filters on MenuId alone. The two-argument overloads further down also require a
			// matching EntId.
			System.Data.DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
			System.Data.DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
			    drs = ds.Tables[0].Select();
			}
			return drs;
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
		}
		
		/// <summary>
		/// 获得数据列表，根据MenuId
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byMenuId(int menuId, string myConnectionString)
		{
			 System.Data.DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            
		    return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
        /// 批量删除所有数据 - 根据MenuId
		/// </summary>
		public static bool DeleteAll_byMenuId(int menuId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [MenuId]=@MenuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
		
		
		
		/// <summary>
		/// 返回带有事物执行的SQL语句，SQL命令和相关的参数 - 根据MenuId
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
		{
			string sql=@"delete  From [Ixmefen_EntityPrivilege]  where [MenuId]=@MenuId ";

			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);

		}
		
		
		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public static SqlDataReader GetReader_byMenuId(int menuId, int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilege] ");
			// Both conditions must hold, so the result is the rows for one menu within one entity.
			strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			parameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public static System.Data.DataRow[] GetDataRowS_byMenuId(int menuId, int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			parameters[1].Value = entId;
			// The fragment names two parameters, and the array passes them in the same order they
			// are declared.
			System.Data.DataSet ds = GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
			System.Data.DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
			    drs = ds.Tables[0].Select();
			}
			return drs;
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public static DataSet GetDataSet_byMenuId(int menuId, int entId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			parameters[1].Value = entId;

			return GetList("[MenuId]=@MenuId and [EntId]=@EntId", myConnectionString, parameters);
		}
		
		/// <summary>
		/// 获得数据列表，根据MenuId, EntId
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byMenuId(int menuId, int entId, string myConnectionString)
		{
			 System.Data.DataRow[] drs = GetDataRowS_byMenuId(menuId, entId, myConnectionString);
            
		    return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
        /// 批量删除所有数据 - 根据MenuId, EntId
		/// </summary>
		public static bool DeleteAll_byMenuId(int menuId,int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilege] ");
			strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			parameters[1].Value = entId;
			if (myConnectionString != null && myConnectionString!="")  return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
		
		
		
		/// <summary>
		/// 返回带有事物执行的SQL语句，SQL命令和相关的参数 - 根据MenuId, EntId
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId, int entId)
		{
			// Removes the rows of one menu for one entity, leaving that menu's rows for other
			// entities in place.
			string sql=@"delete  From [Ixmefen_EntityPrivilege]  where [MenuId]=@MenuId and [EntId]=@EntId ";

			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int),
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = menuId;
			parameters[1].Value = entId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);

		}
		
		
		
		
		#endregion


		#endregion  BasicMethod
		#endregion MethodInRef
		#region MethodInObj

		/// <summary>
		/// 获取最大ID
		/// </summary>
		public int GetMaxId()
		{
			// The instance members from here on differ from their static counterparts only by
			// supplying the ConnectionString field.
			return GetMaxId(ConnectionString);
		}
        /// <summary>
        /// 得到记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts by fetching rows, exactly as the static GetCount does.
            return GetCount(strWhere,ConnectionString);
        }
		

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_EntityPrivilege model)
		{
		    // Returns the new identity value, or -1 when no scalar came back.
		    return Add(model,ConnectionString); 
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_EntityPrivilege model)
		{
		    return Update(model,ConnectionString); 
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public  bool Delete(int entityPrivilegeId)
		{
			
			// Deletes by primary key using the instance's connection string.
			return Delete(entityPrivilegeId,ConnectionString);
		}
		
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public  bool DeleteS(string strEntityPrivilegeIds)
		{
		    // Accepts the same comma-separated id text as the static DeleteS.
		    return DeleteS(strEntityPrivilegeIds,ConnectionString);
        }
		
		/// <summary>
		/// 批量删除所有数据
		/// </summary>
		public  bool DeleteAll()
		{
			return DeleteAll(ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public 		Ixmefen.Model.Ixmefen_EntityPrivilege GetModel(int entityPrivilegeId)
		{
            // With the default constructor ConnectionString is empty, and GetModel passes that
            // empty value on to DbHelperSQL.Query.
            return GetModel(entityPrivilegeId,ConnectionString); 
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
		    // Ordered by EntId, then RoleId, through the static GetList.
		    return GetList(strWhere,ConnectionString); 
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields,string strWhere,string strOrderBy)
		{
			
			return  GetList(strFields,strWhere,strOrderBy,ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n,string strWhere)
		{
		    return GetList(n,strWhere,ConnectionString); 
		}
		/// <summary>
		/// 分页获取数据列表 
		/// </summary>
		public DataSet Query(int start, int limit,string strWhere)
		{
		    // start is the row offset and limit the page size, as in the static overload.
		    return Query(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 分页获取数据列表 
		/// </summary>
		public DataSet Query_desc(int start, int limit,string strWhere)
		{
		    return Query_desc(start, limit, strWhere, ConnectionString);
 		}
		
        #region 返回 System.Data.DataRow, System.Data.DataSet,System.Data.SqlClient.SqlDataReader

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public System.Data.DataRow GetDataRow(int entityPrivilegeId)
		{
			// Wrappers in this region mirror the static DataRow, DataSet and reader methods one to
			// one.
			return GetDataRow(entityPrivilegeId, ConnectionString);
		}
		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataSet GetDataSet(int entityPrivilegeId)
		{
			return GetDataSet(entityPrivilegeId, ConnectionString);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public SqlDataReader GetReader(int entityPrivilegeId)
		{
			// The reader is still open when returned and must be disposed by the caller.
			return GetReader(entityPrivilegeId, ConnectionString);
		}
        /// <summary>
		/// 得到一个对象实体根据自拟条件字符串 - SqlDataReader
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return GetReaderByWhere(strWhere, ConnectionString);
		}
		
		/// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public SqlDataReader GetReader_byEntId(int entId)
		{
			// The caller owns and must close the returned reader.
			return GetReader_byEntId(entId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public System.Data.DataRow[] GetDataRowS_byEntId(int entId)
		{
			return GetDataRowS_byEntId(entId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public DataSet GetDataSet_byEntId(int entId)
		{
			return GetDataSet_byEntId(entId, ConnectionString);
		}
		
		/// <summary>
		/// 获得数据列表，根据EntId
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byEntId(int entId)
		{
			// Database-backed, not the cached GetAllModel_ByEntId further down.
			return GetModelList_byEntId(entId, ConnectionString);
		}

        /// <summary>
        ///  批量删除所有数据 - 根据EntId
		/// </summary>
		public bool DeleteAll_byEntId(int entId)
		{
			return DeleteAll_byEntId(entId, ConnectionString);
		}
		
		
		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public SqlDataReader GetReader_byRoleId(int roleId)
		{
			return GetReader_byRoleId(roleId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public System.Data.DataRow[] GetDataRowS_byRoleId(int roleId)
		{
			return GetDataRowS_byRoleId(roleId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public DataSet GetDataSet_byRoleId(int roleId)
		{
			return GetDataSet_byRoleId(roleId, ConnectionString);
		}
		
		/// <summary>
		/// 获得数据列表，根据RoleId
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byRoleId(int roleId)
		{
			return GetModelList_byRoleId(roleId, ConnectionString);
		}

        /// <summary>
        ///  批量删除所有数据 - 根据RoleId
		/// </summary>
		public bool DeleteAll_byRoleId(int roleId)
		{
			return DeleteAll_byRoleId(roleId, ConnectionString);
		}
		
		
		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public SqlDataReader GetReader_byMenuId(int menuId)
		{
			return GetReader_byMenuId(menuId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public System.Data.DataRow[] GetDataRowS_byMenuId(int menuId)
		{
			return GetDataRowS_byMenuId(menuId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public DataSet GetDataSet_byMenuId(int menuId)
		{
			return GetDataSet_byMenuId(menuId, ConnectionString);
		}
		
		/// <summary>
		/// 获得数据列表，根据MenuId
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byMenuId(int menuId)
		{
			return GetModelList_byMenuId(menuId, ConnectionString);
		}

        /// <summary>
        ///  批量删除所有数据 - 根据MenuId
		/// </summary>
		public bool DeleteAll_byMenuId(int menuId)
		{
			return DeleteAll_byMenuId(menuId, ConnectionString);
		}
		
		
		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public SqlDataReader GetReader_byMenuId(int menuId, int entId)
		{
			return GetReader_byMenuId(menuId, entId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public System.Data.DataRow[] GetDataRowS_byMenuId(int menuId, int entId)
		{
			return GetDataRowS_byMenuId(menuId, entId, ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public DataSet GetDataSet_byMenuId(int menuId, int entId)
		{
			return GetDataSet_byMenuId(menuId, entId, ConnectionString);
		}
		
		/// <summary>
		/// 获得数据列表，根据MenuId, EntId
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetModelList_byMenuId(int menuId, int entId)
		{
			return GetModelList_byMenuId(menuId, entId, ConnectionString);
		}

        /// <summary>
        ///  批量删除所有数据 - 根据MenuId, EntId
		/// </summary>
		public bool DeleteAll_byMenuId(int menuId, int entId)
		{
			return DeleteAll_byMenuId(menuId, entId, ConnectionString);
		}
		
		
		
		
		
        #endregion
        #region 返回 ，包括DataRow绑定，Cache缓存的对象实体。


        /// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public static Ixmefen.Model.Ixmefen_EntityPrivilege GetIxmefen_EntityPrivilegeModel(int entityPrivilegeId)
		{
		    // Goes through the cached table, not the database. An unknown id yields a null row,
		    // which ConvertToObj turns into a null model.
		    return ConvertToObj(Get_Ixmefen_EntityPrivilege_byKeyField(entityPrivilegeId));
		}

        /// <summary>
        /// 从缓存中取得一个DataTable.
        /// </summary>
		public static System.Data.DataTable GetAll_Ixmefen_EntityPrivilege()
		{
            // Every cached read below shares this one entry, keyed "/Ixmefen_EntityPrivilege",
            // holding the whole table.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_EntityPrivilege");
            // On a miss the full table is loaded and stored. The write methods in this class do
            // not update or remove this entry.
            if(dt == null)
            {
                // Loads every row with no filter, ordered by EntId, then RoleId, through the
                // DbHelperSQL.Query overload without a connection string. The instance's
                // ConnectionString plays no part here.
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   FROM [Ixmefen_EntityPrivilege]   order by  EntId,RoleId ");
                // 43200 is passed as the third argument of AddIntoCache.
                // Get_Ixmefen_EntityPrivilege_byKeyField stores under the same key with the same
                // value.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_EntityPrivilege", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }
            return dt;

		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static System.Data.DataRow Get_Ixmefen_EntityPrivilege_byKeyField(int entityPrivilegeId)
		{
		    
		    // Repeats the load-on-miss step of GetAll_Ixmefen_EntityPrivilege, so either method
		    // can fill the shared entry first.
		    System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_EntityPrivilege");
            if (dt == null)
            {
                System.Data.DataSet ds = DbHelperSQL.Query("SELECT  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Remark],[RoleName],[AccountId]   FROM [Ixmefen_EntityPrivilege]   order by  EntId,RoleId ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_EntityPrivilege", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
		    // Reached with a non-null table on the load path too, so this check matters only if
		    // the cache lookup path yields null.
		    if(dt == null)return null;
		    // Filters in memory with DataColumn expression syntax, not T-SQL. Example: id 42
		    // becomes the filter "EntityPrivilegeId='42' ".
		    System.Data.DataRow[] drs=dt.Select("EntityPrivilegeId='" + entityPrivilegeId.ToString().Trim() + "' ");
		    // Only the first match is returned. An empty match gives null.
		    if(drs != null && drs.Length > 0)
            return drs[0];
            else return null;
		}
        /// <summary>
        /// /得到一个对象实体
        /// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_EntityPrivilege_BystrWhere(string strWhere)
		{
            // The filter runs through RemoveUnSafeOfSql and is then applied with DataTable.Select,
            // so it must use DataColumn expression syntax, for example "[RoleId]=3".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    
		    // Reads through the shared cached table, loading it on a miss.
		    System.Data.DataTable dt = GetAll_Ixmefen_EntityPrivilege();
		    if(dt == null)return null;
            // Select returns a possibly empty array. The cached table's EntId, RoleId order is not
            // reapplied by Select.
            return dt.Select(strWhere);
		}
        /// <summary>
        /// /得到一个对象实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // The filter passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_EntityPrivilege_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataRow[] drs = Get_Ixmefen_EntityPrivilege_BystrWhere(strWhere);
		    return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
		/// 得到一个对象实体，根据EntId
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_EntityPrivilege_byEntId(int entId)
		{
            // The int is written into the expression directly. Example: entId 5 gives the filter
            // "[EntId]=5".
            return Get_Ixmefen_EntityPrivilege_BystrWhere("[EntId]=" + entId.ToString().Trim() + "");
		}

        /// <summary>
        /// 获得数据对象实体列表，根据EntId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetAllModel_ByEntId(int entId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_EntityPrivilege_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得数据对象实体从数据表中，根据EntId
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByEntId(int entId)
        {
            // Builds a separate table holding only the matching rows of the cached one.
            System.Data.DataTable dt = GetAll_Ixmefen_EntityPrivilege();
            // Clone copies the schema without the data, so the returned table starts empty with
            // the same columns.
            System.Data.DataTable dtRet = dt.Clone();
            // Same expression form as Get_Ixmefen_EntityPrivilege_byEntId, matched against the
            // cached rows.
            System.Data.DataRow[] drs = dt.Select("[EntId]=" + entId.ToString().Trim() + "");
		    foreach(System.Data.DataRow dr in drs)
		    dtRet.ImportRow(dr);
            // ImportRow copied each match, so edits to the returned table leave the cached table
            // as it was.
            return dtRet;
        }
		
		/// <summary>
		/// 得到一个对象实体，根据RoleId
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_EntityPrivilege_byRoleId(int roleId)
		{
            // Example: roleId 3 gives the expression "[RoleId]=3" over the cached rows.
            return Get_Ixmefen_EntityPrivilege_BystrWhere("[RoleId]=" + roleId.ToString().Trim() + "");
		}

        /// <summary>
        /// 获得数据对象实体列表，根据RoleId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetAllModel_ByRoleId(int roleId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_EntityPrivilege_byRoleId(roleId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得数据对象实体从数据表中，根据RoleId
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByRoleId(int roleId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_EntityPrivilege();
            System.Data.DataTable dtRet = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[RoleId]=" + roleId.ToString().Trim() + "");
		    foreach(System.Data.DataRow dr in drs)
		    dtRet.ImportRow(dr);
            return dtRet;
        }
		
		/// <summary>
		/// 得到一个对象实体，根据MenuId
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_EntityPrivilege_byMenuId(int menuId)
		{
            // Example: menuId 12 gives the expression "[MenuId]=12" over the cached rows.
            return Get_Ixmefen_EntityPrivilege_BystrWhere("[MenuId]=" + menuId.ToString().Trim() + "");
		}

        /// <summary>
        /// 获得数据对象实体列表，根据MenuId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetAllModel_ByMenuId(int menuId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_EntityPrivilege_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得数据对象实体从数据表中，根据MenuId
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByMenuId(int menuId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_EntityPrivilege();
            System.Data.DataTable dtRet = dt.Clone();
            System.Data.DataRow[] drs = dt.Select("[MenuId]=" + menuId.ToString().Trim() + "");
		    foreach(System.Data.DataRow dr in drs)
		    dtRet.ImportRow(dr);
            return dtRet;
        }
		
		/// <summary>
		/// 得到一个对象实体，根据MenuId, EntId
		/// </summary>
		public static System.Data.DataRow[] Get_Ixmefen_EntityPrivilege_byMenuId(int menuId, int entId)
		{
            // Example: menuId 12 and entId 5 give the expression "[MenuId]=12 and [EntId]=5".
            return Get_Ixmefen_EntityPrivilege_BystrWhere("[MenuId]=" + menuId.ToString().Trim() + " and [EntId]=" + entId.ToString().Trim() + "");
		}

        /// <summary>
        /// 获得数据对象实体列表，根据MenuId, EntId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilege> GetAllModel_ByMenuId(int menuId, int entId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_EntityPrivilege_byMenuId(menuId, entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得数据对象实体从数据表中，根据MenuId, EntId
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByMenuId(int menuId, int entId)
        {
            System.Data.DataTable dt = GetAll_Ixmefen_EntityPrivilege();
            System.Data.DataTable dtRet = dt.Clone();
            // Both conditions must match. The copied rows go into a fresh clone, as in the
            // single-column variants.
            System.Data.DataRow[] drs = dt.Select("[MenuId]=" + menuId.ToString().Trim() + " and [EntId]=" + entId.ToString().Trim() + "");
		    foreach(System.Data.DataRow dr in drs)
		    dtRet.ImportRow(dr);
            // The caller gets a detached copy filtered on both ids, never the cached table itself.
            return dtRet;
        }
		

		#endregion

        #endregion

    }
}
