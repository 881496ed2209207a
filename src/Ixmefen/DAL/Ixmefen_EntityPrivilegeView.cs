/*
 * Reads and writes rows of Ixmefen_EntityPrivilegeView, which pairs menu, entity and role ids with
 * a set of permission flags, by building SQL text and handing it to DbHelperSQL. Most static
 * methods take a connection string and, when it is null or empty, call the DbHelperSQL overload
 * that has no connection argument. The instance methods pass the ConnectionString field on to
 * those static methods. Results come back as DataSet, DataTable, DataRow, SqlDataReader, or model
 * objects built by ConvertToObj. Writes either run at once or are packaged as CommandInfo objects
 * that are not executed here. Free-text filters pass through GalroliaHelper before they are
 * spliced into the SQL, and the last region answers lookups from one table kept in Caches under a
 * fixed key.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{

    /// <summary>
    /// The static members work only from their own arguments. The only instance state is
    /// ConnectionString, which the wrapper methods near the end of the class pass to their static
    /// counterparts.
    /// </summary>
    public class Ixmefen_EntityPrivilegeView
    {


        #region  OrderByStr

        /// <summary>
        /// 排序方式
        /// </summary>
        public const string OrderByStr = "  order by  EntId,RoleId ";

		#endregion


        #region IIxmefen_EntityPrivilegeView 成员
		
	    /// <summary>
	    /// Key column used by GetMaxId, ConvertToObj and the not-in subqueries of the paging
	    /// queries. The single-row lookups spell the same column out in their SQL literals instead
	    /// of reading this constant, so renaming the key means changing both.
	    /// </summary>
	    public const string KeyField = "EntityPrivilegeId";
		/// <summary>
		/// Object name passed to DbHelperSQL by GetMaxId, the field-based and where-based Exists,
		/// and Query_page. The other queries write the bracketed name into their literals directly.
		/// </summary>
		public const string TableName = "Ixmefen_EntityPrivilegeView";
		
		/// <summary>
		/// Connection string for every instance wrapper. When it is empty, the static methods that
		/// test for null or empty take their default-connection branch.
		/// </summary>
		public string ConnectionString = "";
		public Ixmefen_EntityPrivilegeView()
		{
		    // An empty string, not null, so the null-or-empty tests in the static methods treat an
		    // object built this way as using the default connection.
		    ConnectionString = "";
		}
		
		public Ixmefen_EntityPrivilegeView(string connectionString)
		{
		    // Stored as given. A null here behaves like the empty default in every method that
		    // checks for null or empty before choosing a DbHelperSQL overload.
		    ConnectionString = connectionString;
		}
		
		/// <summary>
        /// 获得最大Id
        /// </summary>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>ID</returns>
		public static int GetMaxId(string myConnectionString)
        { 
            // Picks the DbHelperSQL overload by whether a connection string was supplied, and asks
            // the helper for the largest EntityPrivilegeId in TableName. The same null-or-empty
            // test decides the connection in most methods below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString); 
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
		
		
		/// <summary>
        /// 获取总条数
        /// </summary>	
		/// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <param name="myConnectionString">连接字符串</param>		
		/// <returns>总条数</returns>
		public static int GetCount(string strWhere,string myConnectionString)
		{
		    // Counts by fetching every matching row with the full column list and returning
		    // Rows.Count. A filter matching 250 rows therefore returns 250 only after all 250 rows
		    // have been loaded into the DataSet.
		    StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]  from [Ixmefen_EntityPrivilegeView]");
			// The filter is cleaned by GalroliaHelper and then concatenated as SQL text. It must
			// be a valid condition without the where keyword, for example RoleId=3.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A blank filter leaves the where clause off, so the count covers the whole view.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet myDataSet = null;
			if (myConnectionString != null && myConnectionString != "")
			    myDataSet = DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString); 
			else
			    myDataSet = DbHelperSQL.Query(strSql.ToString());
			    
			// Reads Tables[0] without checking, which assumes the helper returned a DataSet
			// holding at least one table.
			return myDataSet.Tables[0].Rows.Count;
		}
		
		/// <summary>
        /// 是否存在
        /// </summary>	
		/// <param name="entityPrivilegeId"></param>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns>true or false</returns>
		public static bool Exists(int entityPrivilegeId,string myConnectionString)
		{
			// Checks existence with a parameterized count(1) query, so the id is bound rather than
			// written into the SQL text. DbHelperSQL.Exists turns the count into the returned
			// bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_EntityPrivilegeView]");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			// An Int parameter of size 4 matches the int key column. Every single-id method below
			// declares its key parameter the same way.
			SqlParameter[] myParaeters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParaeters[0].Value = entityPrivilegeId;
			
			if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,myParaeters); 
			else
			    return DbHelperSQL.Exists(strSql.ToString(),myParaeters); 
		}
		
		/// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="isInt">所判断的字段值是否是数字型</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // The name and the value go through different GalroliaHelper routines because one ends
            // up as a column identifier and the other as a literal. isInt, which says whether the
            // value is numeric, is passed through unchanged with TableName.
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
        /// <param name="strWhere">where 语句 不加where,例如:Sex=1 and Age=33</param>
        /// <returns></returns>		
		public static bool Exists(string strWhere)
		{
		    // Unlike the other Exists overloads, this one takes no connection argument. It uses
		    // the string returned by ConnectString.GetConnectionString_ByWebConfig and passes the
		    // cleaned filter to the helper with TableName.
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere,TableName,Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
		}
		
		#region dataRow 转换成Object

        /// <summary>
        /// Maps one row to a new model by reading each column by name, trimming its string form and
        /// converting it with TypeConverter: StrToInt for int columns, StrToBool for bit columns,
        /// and EntName kept as trimmed text. The row must contain all 26 columns named in this
        /// class's select lists, or the DataRow indexer throws. A null row returns null, not an
        /// empty model.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_EntityPrivilegeView ConvertToObj(DataRow dr)
        {
            // The model is created before the null check but is returned only when dr is non-null.
            Ixmefen.Model.Ixmefen_EntityPrivilegeView model = new Ixmefen.Model.Ixmefen_EntityPrivilegeView();
            if (dr != null)
            {
                                                                      // The id is read through KeyField, so this column
                                                                      // follows that constant while every other column
                                                                      // name is written inline.
                                                                      model.EntityPrivilegeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                                                                                      model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                                                                                      model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                                                                                      model.RoleId = TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                                                                                      model.Expr1 = TypeConverter.StrToInt(dr["Expr1"].ToString().Trim());
                                                                                              // Fourteen consecutive Bit columns, CanViewList
                                                                                              // through CanDesign, each parsed from its trimmed
                                                                                              // text by StrToBool.
                                                                                              model.CanViewList = TypeConverter.StrToBool(dr["CanViewList"].ToString().Trim());
                                                                                              model.CanBrowse = TypeConverter.StrToBool(dr["CanBrowse"].ToString().Trim());
                                                                                              model.CanInsert = TypeConverter.StrToBool(dr["CanInsert"].ToString().Trim());
                                                                                              model.CanDelete = TypeConverter.StrToBool(dr["CanDelete"].ToString().Trim());
                                                                                              model.CanUpdate = TypeConverter.StrToBool(dr["CanUpdate"].ToString().Trim());
                                                                                              model.CanOutPut = TypeConverter.StrToBool(dr["CanOutPut"].ToString().Trim());
                                                                                              model.CanInput = TypeConverter.StrToBool(dr["CanInput"].ToString().Trim());
                                                                                              model.CanCopy = TypeConverter.StrToBool(dr["CanCopy"].ToString().Trim());
                                                                                              model.CanPrint = TypeConverter.StrToBool(dr["CanPrint"].ToString().Trim());
                                                                                              model.CanCheck = TypeConverter.StrToBool(dr["CanCheck"].ToString().Trim());
                                                                                              model.CanClean = TypeConverter.StrToBool(dr["CanClean"].ToString().Trim());
                                                                                              model.CanRecycle = TypeConverter.StrToBool(dr["CanRecycle"].ToString().Trim());
                                                                                              model.CanExecute = TypeConverter.StrToBool(dr["CanExecute"].ToString().Trim());
                                                                                              model.CanDesign = TypeConverter.StrToBool(dr["CanDesign"].ToString().Trim());
                                                                                          model.Expr2 = TypeConverter.StrToInt(dr["Expr2"].ToString().Trim());
                                                                                          // The only text column. It is trimmed but not
                                                                                          // converted, and a database null becomes an empty
                                                                                          // string, because DBNull.ToString returns one.
                                                                                          model.EntName = dr["EntName"].ToString().Trim();
                                                                                              model.MEnt = TypeConverter.StrToBool(dr["MEnt"].ToString().Trim());
                                                                                      model.DBConnectId = TypeConverter.StrToInt(dr["DBConnectId"].ToString().Trim());
                                                                                      model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                                                                                      model.OrderBy = TypeConverter.StrToInt(dr["OrderBy"].ToString().Trim());
                                                                                              model.CheckPower = TypeConverter.StrToBool(dr["CheckPower"].ToString().Trim());
                                                      
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 把DataRow[] 转化为 List EntityList 
        /// </summary>
        /// <param name="drs">包含实体信息的 DataRow[]</param>
        /// <returns>List EntityList</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in array order. An empty array yields an empty list. drs
            // must be non-null, because the loop reads drs.Length.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> modelList = new Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView>();
            Ixmefen.Model.Ixmefen_EntityPrivilegeView model = new Ixmefen.Model.Ixmefen_EntityPrivilegeView();
            for (int n = 0; n < drs.Length; n++)
            {
                // ConvertToObj creates a fresh object for each row, so each list entry is a
                // separate model.
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }
		
		#endregion
		
		/// <summary>
		/// 构造添加/更新实体实体对应的SqlParameter[]
		/// </summary>
		/// <param name="model">IModel+tableInstance 传入实体</param>
		/// <returns>SqlParameter[]</returns>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_EntityPrivilegeView model)
		{
			// Declares the 26 named parameters used by the built-in insert and update text, with
			// EntName limited to VarChar 100 and the flags as Bit. The parameters are bound by
			// name, so the array order matters only to the index assignments that follow.
			SqlParameter[] myParaeters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@Expr1", SqlDbType.Int,4),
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
					new SqlParameter("@Expr2", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,100),
					new SqlParameter("@MEnt", SqlDbType.Bit,1),
					new SqlParameter("@DBConnectId", SqlDbType.Int,4),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@OrderBy", SqlDbType.Int,4),
					new SqlParameter("@CheckPower", SqlDbType.Bit,1)};
					
			                                            // Each index here must match the declaration order
			                                            // above. Adding a parameter at position 5, for
			                                            // example, moves CanViewList to myParaeters[6] and
			                                            // shifts every later index by one.
			                                            myParaeters[0].Value = model.EntityPrivilegeId;
                                                              myParaeters[1].Value = model.MenuId;
                                                              myParaeters[2].Value = model.EntId;
                                                              myParaeters[3].Value = model.RoleId;
                                                              myParaeters[4].Value = model.Expr1;
                                                          myParaeters[5].Value = model.CanViewList;
                                                              myParaeters[6].Value = model.CanBrowse;
                                                              myParaeters[7].Value = model.CanInsert;
                                                              myParaeters[8].Value = model.CanDelete;
                                                              myParaeters[9].Value = model.CanUpdate;
                                                              myParaeters[10].Value = model.CanOutPut;
                                                              myParaeters[11].Value = model.CanInput;
                                                              myParaeters[12].Value = model.CanCopy;
                                                              myParaeters[13].Value = model.CanPrint;
                                                              myParaeters[14].Value = model.CanCheck;
                                                              myParaeters[15].Value = model.CanClean;
                                                              myParaeters[16].Value = model.CanRecycle;
                                                              myParaeters[17].Value = model.CanExecute;
                                                              myParaeters[18].Value = model.CanDesign;
                                                          myParaeters[19].Value = model.Expr2;
                                                          myParaeters[20].Value = model.EntName;
                                                          myParaeters[21].Value = model.MEnt;
                                                              myParaeters[22].Value = model.DBConnectId;
                                                              myParaeters[23].Value = model.ParentId;
                                                              myParaeters[24].Value = model.OrderBy;
                                                          myParaeters[25].Value = model.CheckPower;
                            
			// A new array is built on every call, so each CommandInfo or command gets its own
			// SqlParameter objects.
			return myParaeters;
		}
		
		
		/// <summary>
		/// 获取Insert StringBuilder
		/// </summary>
		/// <param name="strSQL">传入Insert SQL语句 为空则创建SQL</param>
		/// <returns>Insert StringBuilder</returns>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
		    // A null or whitespace-only argument selects the built-in insert. Any other text is
		    // used as given and may refer only to the parameter names GetSqlParameter supplies.
		    // The built-in insert lists EntityPrivilegeId explicitly, so the key value comes from
		    // the model.
		    if (strSQL == null || strSQL.Trim() == "")
		        strSQL = @"
 Insert into Ixmefen_EntityPrivilegeView ( 
 [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower] 
) values (
 @EntityPrivilegeId,@MenuId,@EntId,@RoleId,@Expr1,@CanViewList,@CanBrowse,@CanInsert,@CanDelete,@CanUpdate,@CanOutPut,@CanInput,@CanCopy,@CanPrint,@CanCheck,@CanClean,@CanRecycle,@CanExecute,@CanDesign,@Expr2,@EntName,@MEnt,@DBConnectId,@ParentId,@OrderBy,@CheckPower 
) 
  ";
            // Returns the text in a new StringBuilder, which callers then turn back into a string
            // for execution.
            return new StringBuilder(strSQL);
		}
		
		/// <summary>
		/// 获取Update StringBuilder
		/// </summary>
		/// <param name="strSQL">传入Update SQL语句 为空则创建SQL</param>
		/// <returns>Update StringBuilder</returns>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
		    // Uses the same fallback rule as the insert builder. The built-in statement sets every
		    // column except EntityPrivilegeId, which appears only in the where clause, so the
		    // model's id selects the row to change, and an id with no matching row changes
		    // nothing.
		    if (strSQL == null || strSQL.Trim() == "")
				strSQL= @"update Ixmefen_EntityPrivilegeView set [MenuId]=@MenuId,[EntId]=@EntId,[RoleId]=@RoleId,[Expr1]=@Expr1,
[CanViewList]=@CanViewList,[CanBrowse]=@CanBrowse,[CanInsert]=@CanInsert,[CanDelete]=@CanDelete,[CanUpdate]=@CanUpdate,
[CanOutPut]=@CanOutPut,[CanInput]=@CanInput,[CanCopy]=@CanCopy,[CanPrint]=@CanPrint,[CanCheck]=@CanCheck,
[CanClean]=@CanClean,[CanRecycle]=@CanRecycle,[CanExecute]=@CanExecute,[CanDesign]=@CanDesign,[Expr2]=@Expr2,
[EntName]=@EntName,[MEnt]=@MEnt,[DBConnectId]=@DBConnectId,[ParentId]=@ParentId,[OrderBy]=@OrderBy,
[CheckPower]=@CheckPower
 where [EntityPrivilegeId]=@EntityPrivilegeId";
 
	            return new StringBuilder(strSQL);
		}
		
		
		/// <summary>
		/// 获取Insert CommandInfo数组 通过IModel实体
		/// </summary>
		/// <param name="modelObj">IModel 传入实体</param>
		/// <param name="strInsertSQL">传入Insert SQL语句 为空则创建SQL</param>
		/// <returns>CommandInfo数组</returns>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_EntityPrivilegeView modelObj,string strInsertSQL)
		{
			// Returns a list holding exactly one CommandInfo, built from the chosen insert text
			// and a fresh parameter array. Unlike the update and delete variants, it uses the
			// two-argument CommandInfo constructor with no EffentNextType.
			List<CommandInfo> commandInfoList = new List<CommandInfo>();
		    commandInfoList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return commandInfoList;
		}

		
		/// <summary>
		/// 获取Update CommandInfo数组 通过IModel实体
		/// </summary>
        /// <param name="modelObj">IModel 传入实体</param>
		/// <param name="strUpdateSQL">传入Update SQL语句 为空则创建SQL</param>
		/// <returns>CommandInfo数组</returns>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_EntityPrivilegeView modelObj,string strUpdateSQL)
		{
			List<CommandInfo> commandInfoList = new List<CommandInfo>();
            // Same shape as the insert list, but the CommandInfo is tagged
            // EffentNextType.ExcuteEffectRows, like every update and delete CommandInfo in this
            // class.
            commandInfoList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.ExcuteEffectRows));
		    return commandInfoList;
		}

		/// <summary>
		/// 填充参数狗子；如果打算连续写入多条记录，使用本方法，以提高效率
		/// </summary>
		/// <param name="cmd">Command变量，使用一次写入后不要清除</param>
		/// <param name="model">Ixmefen_EntityPrivilegeView实体</param>
		/// <returns></returns>
		public static bool GetSqlCommand(ref SqlCommand cmd,Ixmefen.Model.Ixmefen_EntityPrivilegeView model)
		{
			// Clears and rebuilds the parameter collection, then fills it, so calling this once
			// per record recreates all 26 parameters each time. Calling
			// GetSqlCommand_AddParameters once and then GetSqlCommand_SetParameters for each
			// record keeps the same parameter objects and changes only their values.
			GetSqlCommand_AddParameters(ref cmd,ref model);
			GetSqlCommand_SetParameters(ref cmd,ref model);
            // The result carries no information: it is true whenever both calls above return.
            return true;
		}
		
		/// <summary>
		/// 写入字段；如果打算连续写入多条记录，使用本方法，以提高效率
		/// </summary>
		/// <param name="cmd">Command变量，使用一次写入后不要清除</param>
		/// <param name="model">Ixmefen_EntityPrivilegeView实体</param>
		/// <returns></returns>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_EntityPrivilegeView model)
		{
			// cmd is passed by ref, so a command created here replaces the caller's null variable
			// and the caller receives the new SqlCommand.
			if (cmd==null) cmd=new SqlCommand();
			cmd.Parameters.Clear();//应该一直清除参数，否则下一次本对象调用时，将积累很多之前用过的参数
            
						       // The order of these Add calls fixes the positions
						       // GetSqlCommand_SetParameters writes to: 0 is EntityPrivilegeId, 5
						       // through 18 are the fourteen Can flags, 20 is EntName and 25 is
						       // CheckPower.
						       cmd.Parameters.Add(new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@Expr1", SqlDbType.Int,4));
				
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
				
							cmd.Parameters.Add(new SqlParameter("@Expr2", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,100));
				
						cmd.Parameters.Add(new SqlParameter("@MEnt", SqlDbType.Bit,1));
							cmd.Parameters.Add(new SqlParameter("@DBConnectId", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
							cmd.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.Int,4));
				
						cmd.Parameters.Add(new SqlParameter("@CheckPower", SqlDbType.Bit,1));
            
			return true;
		}
		
		/// <summary>
		/// 写入参数值；如果打算连续写入多条记录，使用本方法，以提高效率
		/// </summary>
		/// <param name="cmd">Command变量，使用一次写入后不要清除</param>
		/// <param name="model">Ixmefen_EntityPrivilegeView实体</param>
		/// <returns></returns>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_EntityPrivilegeView model)
		{
						// Writes by position, not by name, so cmd must be non-null and already
						// hold the 26 parameters in the order GetSqlCommand_AddParameters adds
						// them. With fewer parameters the collection indexer throws. With a
						// different order, the values land in the wrong parameters.
						cmd.Parameters[0].Value=model.EntityPrivilegeId;
										cmd.Parameters[1].Value=model.MenuId;
										cmd.Parameters[2].Value=model.EntId;
										cmd.Parameters[3].Value=model.RoleId;
										cmd.Parameters[4].Value=model.Expr1;
									
							cmd.Parameters[5].Value=model.CanViewList;
										cmd.Parameters[6].Value=model.CanBrowse;
										cmd.Parameters[7].Value=model.CanInsert;
										cmd.Parameters[8].Value=model.CanDelete;
										cmd.Parameters[9].Value=model.CanUpdate;
										cmd.Parameters[10].Value=model.CanOutPut;
										cmd.Parameters[11].Value=model.CanInput;
										cmd.Parameters[12].Value=model.CanCopy;
										cmd.Parameters[13].Value=model.CanPrint;
										cmd.Parameters[14].Value=model.CanCheck;
										cmd.Parameters[15].Value=model.CanClean;
										cmd.Parameters[16].Value=model.CanRecycle;
										cmd.Parameters[17].Value=model.CanExecute;
										cmd.Parameters[18].Value=model.CanDesign;
									
							cmd.Parameters[19].Value=model.Expr2;
										cmd.Parameters[20].Value=model.EntName;
									
							cmd.Parameters[21].Value=model.MEnt;
										cmd.Parameters[22].Value=model.DBConnectId;
										cmd.Parameters[23].Value=model.ParentId;
										cmd.Parameters[24].Value=model.OrderBy;
									
							cmd.Parameters[25].Value=model.CheckPower;
            
			return true;
		}
		
		/// <summary>
		/// 获取Delete CommandInfo数组 通过IModel实体
		/// </summary>
		/// <param name="entityPrivilegeId"></param>
		/// <returns>CommandInfo数组</returns>
		public static List<CommandInfo> GetSqlCmdList_Delete(int entityPrivilegeId)
		{
			// Wraps the single delete from GetCommandInfo_Delete in a list, matching the
			// list-returning insert and update variants.
			List<CommandInfo> commandInfoList = new List<CommandInfo>();
			commandInfoList.Add(GetCommandInfo_Delete(entityPrivilegeId)) ;
			return commandInfoList;
		}
		
		
		#endregion
		
		#region CommandInfo
		
		/// <summary>
		/// 获取Insert 一个CommandInfo 通过IModel实体model 和Insert SQL 语句strInsertSQL
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_EntityPrivilegeView modelObj,string strInsertSQL)
		{
			// Builds the same command as GetSqlCmdList_Insert but returns the CommandInfo itself
			// instead of a one-item list.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}

		
		/// <summary>
		/// 获取Update 一个CommandInfo 通过IModel实体model 和Update SQL 语句strUpdateSQL
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_EntityPrivilegeView modelObj,string strUpdateSQL)
		{
			// Update counterpart of GetCommandInfo_Insert. It carries
			// EffentNextType.ExcuteEffectRows like the list version.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
		}
		
		/// <summary>
		/// 获取Delete 一个CommandInfo 通过IModel实体
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int entityPrivilegeId)
		{		    
			// The id is bound as @EntityPrivilegeId rather than formatted into the text. The
			// statement is only packaged here, not executed.
			string strSQL = @"delete  From [Ixmefen_EntityPrivilegeView]  where [EntityPrivilegeId]=@EntityPrivilegeId ";
			SqlParameter[] myParaeters = {					
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParaeters[0].Value = entityPrivilegeId;
			
			return new CommandInfo(strSQL,myParaeters, EffentNextType.ExcuteEffectRows);
		}
		
		
		#endregion

        #region 基础方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>返回添加Id</returns>
        public static int Add(Ixmefen.Model.Ixmefen_EntityPrivilegeView model, string strAddSQL, string myConnectionString)
		{
		    // Uses the caller's insert text if given, otherwise the built-in one, binds every
		    // model field through GetSqlParameter, and executes with GetSingle.
		    StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			
			SqlParameter[] myParameters = GetSqlParameter(model);
			Object obj = null;
			if (myConnectionString != null && myConnectionString != "")
			    obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, myParameters);
			else
			    obj = DbHelperSQL.GetSingle(strSql.ToString(), myParameters);
			
			// A null result from GetSingle is reported as -1. Any other result goes through
			// Convert.ToInt32, which throws if the value cannot be read as an int. The built-in
			// insert text contains no select statement of its own.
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
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>返回添加Id</returns>
        public static int Add(Ixmefen.Model.Ixmefen_EntityPrivilegeView model, string myConnectionString)
        {
            // Passes null as the SQL text, so GetSqlString_Insert falls back to the built-in
            // insert.
            return Add(model, null, myConnectionString);
        }

		
		
		/// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>成功则返回True</returns>
		public static bool Update(Ixmefen.Model.Ixmefen_EntityPrivilegeView model, string strUpdateSQL, string myConnectionString)
		{
			// Runs the chosen update text with all 26 bound values and returns ExecuteNonQuery's
			// bool unchanged.
			StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			
			SqlParameter[] myParameters = GetSqlParameter(model);
			if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, myParameters);
			else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myParameters);
		}


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>成功则返回True</returns>
        public static bool Update(Ixmefen.Model.Ixmefen_EntityPrivilegeView model, string myConnectionString)
        {
            // Null SQL text selects the built-in update, which finds the row by EntityPrivilegeId.
            return Update(model, null, myConnectionString);
        }
		
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="entityPrivilegeId">The entity privilege ID.</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>成功则返回True</returns>        
		public static bool Delete(int entityPrivilegeId,string myConnectionString)
		{			
			// Deletes the rows whose EntityPrivilegeId equals the argument, using a bound
			// parameter. The bool comes straight from ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			
			SqlParameter[] myParameters = {					
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParameters[0].Value = entityPrivilegeId;
			
			if (myConnectionString != null && myConnectionString != "")
			    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,myParameters);
			else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myParameters);
		}
		
		
		/// <summary>
		/// 按照ID字符串 执行语句进行批量数据删除,返回值 成功则返回True
		/// </summary>
		/// <param name="strEntityPrivilegeIds">Gen_DatabaseIDs_Integer表的Value复合返回值</param>
		/// <param name="myConnectionString"></param>
        /// <returns></returns>
		public static bool DeleteS(string strEntityPrivilegeIds,string myConnectionString)
		{
		    // A null or empty id list returns false without touching the database. This is the
		    // only way the method returns false.
		    if (Utils.StrIsNullOrEmpty(strEntityPrivilegeIds))
		        return false;
		    
		    // Ids are comma-separated. For the input "4, 9,,12" the loop deletes 4, 9 and 12,
		    // trimming the spaces and skipping the empty piece.
		    string[] strIDs=strEntityPrivilegeIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			
			// One parameter array is reused for every id; only its Value changes between
			// executions.
			SqlParameter[] myParameters = {					
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
 
            foreach (string strID in strIDs)
            {
                if (strID.Trim() == "") continue;

                // int.Parse throws FormatException on a non-numeric piece. Ids earlier in the list
                // have already been deleted by then, because each delete runs as its own
                // statement.
                myParameters[0].Value = int.Parse(strID.Trim());
                
                if (myConnectionString != null && myConnectionString != "")
                {
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, myParameters);
                }
                else
                {
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myParameters);
                }

            }
            // Returns true after the loop regardless of what each ExecuteNonQuery reported, so an
            // id that matched no row does not change the result.
            return true;
		}

		/// <summary>
		/// 删除所有数据
		/// </summary>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns>成功则返回True</returns>
		public static bool DeleteAll(string myConnectionString)
		{
			// Issues a delete with no where clause, which removes every row of the view on the
			// chosen connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
			
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion

        #region  获取List集合
		
		/// <summary>
        /// 获取实体对象
        /// </summary>
        /// <param name="entityPrivilegeId">The entity privilege ID.</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象</returns>
		public static Ixmefen.Model.Ixmefen_EntityPrivilegeView GetModel(int entityPrivilegeId, string myConnectionString)
		{
			// Fetches the single row with this key through a bound parameter and maps it with
			// ConvertToObj. If no row matches, the method returns null.
			StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  top 1  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   from [Ixmefen_EntityPrivilegeView] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			SqlParameter[] myParameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParameters[0].Value = entityPrivilegeId;

			Ixmefen.Model.Ixmefen_EntityPrivilegeView model=new Ixmefen.Model.Ixmefen_EntityPrivilegeView();
			
			// myConnectionString is passed straight to DbHelperSQL.Query here, without the
			// null-or-empty branch the other methods use.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, myParameters);
			if (ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count >0)
			{
				DataRow dr=ds.Tables[0].Rows[0];
				model = ConvertToObj(dr);
				
				 return model;
			}
			else
			{
				return null;
			}
		}
		
		
		/// <summary>
        /// 获取数据集合
        /// </summary>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
		    // Returns every column, optionally filtered, ordered by OrderByStr, that is, by EntId
		    // and then RoleId.
		    StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			// The filter is cleaned and appended as raw SQL. Utils.StrIsNullOrEmpty decides
			// whether a where clause is added at all.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
			    strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a non-empty constant, so this test always passes and the order by
			// clause is always appended.
			if (OrderByStr.Trim() != "")
			    strSql.Append(OrderByStr);
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获取数据集合
        /// </summary>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the two-argument GetList, but the filter may name parameters such as
            // @EntId, which are bound from cmdParms. The by-field methods below call it this way.
            // The filter still passes through RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
                strSql.Append(OrderByStr);
            // Both branches use the parameter-taking Query overloads, so cmdParms reach the
            // command whichever connection is chosen.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

		
		/// <summary>
        /// 获取数据集合
        /// </summary>
        /// <param name="strFields">查询字段集合</param>
        /// <param name="strOrderBy">排序字段集合</param>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy, string myConnectionString)
		{
		    // Lets the caller choose the column list and the sort. Like the filter, both are
		    // cleaned and concatenated into the text, so strFields must be a valid select list
		    // such as EntId,RoleId.
		    StringBuilder strSql=new StringBuilder();
		    strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
		    strSql.Append("select " +strFields);
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
			    strSql.Append(" where "+strWhere);
			}
			// Null or empty sort text is kept as is and produces no order by. Any other text is
			// cleaned and appended after the words Order by, so it must not repeat them; for
			// example, pass EntId desc.
			strOrderBy = Utils.StrIsNullOrEmpty(strOrderBy) ? strOrderBy : GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
        /// 获取前n个的数据集合
        /// </summary>
        /// <param name="n">前DataSet实体对象数</param>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
		public static DataSet GetList(int n,string strWhere, string myConnectionString)
		{
		    // Takes the first n rows of the optionally filtered view. No order by is added, so the
		    // server decides which n rows are returned.
		    StringBuilder strSql=new StringBuilder();
		    strSql.Append("select top " +n.ToString()+ @"  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
			     
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// 获取EntityList对象集合
        /// </summary>
        /// <param name="strWhere">where条件</param>
        /// <returns>EntityList对象集合</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no table or no rows.
            // Otherwise it returns one model per row, in the EntId, RoleId order GetList applies.
            DataSet dt = GetList(strWhere, myConnectionString);
            if (dt == null || dt.Tables.Count < 1 || dt.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array for
            // ConvertObjToEntityList.
            DataRow[] drs = dt.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

		
		#endregion
        #region Query 分页处理 MyDataGrid偏移分页ms-sql

        /// <summary>
        /// 【0】Query,MyDataGrid偏移量分页方式 ms-sql
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages with TOP and NOT IN: a page is the first limit rows that are not among the
            // first start rows, with both sets ordered by EntId and RoleId.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as the first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // For the first page a plain top-limit query is enough. For example, start 0 and limit
            // 20 return the first 20 rows by EntId and RoleId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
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
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
                // Excludes the ids of the first start rows. With start 40 and limit 20, the inner
                // query takes the top 40 ids and the outer query returns the next 20 rows, that
                // is, rows 41 to 60.
                strSql.Append("  where [EntityPrivilegeId] not in ");
                strSql.Append(" (select [" + KeyField + @"] from ");                
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());                                
                strSql.Append(" [EntityPrivilegeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start query reads from a derived table named
                    // bravovio_cn_table, so the skipped rows are counted within the filtered set
                    // only.
                    strSql.Append(" (select * from [Ixmefen_EntityPrivilegeView] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_EntityPrivilegeView] ");
                                

                // The top-start id list is wrapped as derived table T, and OrderByStr decides
                // which start rows are skipped. Because the outer query uses the same constant,
                // the skipped rows and the page follow one sequence.
                strSql.Append(OrderByStr + @") as T ");
                
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again to the outer query, so rows outside it cannot
                    // fill the page.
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
        /// 【1】Query,MyDataGrid偏移量分页,带排序方式 ms-sql
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <param name="strSort">存储过程参数,数据库字段属性名,此字段可以重复</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same paging scheme as the previous Query, but the ordering comes from strSort. It is
            // appended after a space with no order by keyword, so callers pass the full clause,
            // for example order by RoleId desc.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
                // A blank filter adds no where clause to the first-page query.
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
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
                // Unlike the first Query, the top-start ids are selected directly from the view
                // with no derived-table wrapper. strSort orders both the inner and the outer
                // select, so the skipped rows and the returned page follow the same sequence.
                strSql.Append("  where [" + KeyField + @"] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_EntityPrivilegeView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_EntityPrivilegeView] ");
                // The closing parenthesis after strSort ends the not-in subquery. An empty strSort
                // leaves both selects without an order by.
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

        /// <summary>
        /// 【2】Query,MyDataGrid偏移量分页,简单倒序排序,效率是相对最高的 ms-sql
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by the key in descending order, so no caller-supplied sort is needed. For
            // example, start 0 and limit 10 return the ten highest EntityPrivilegeIds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }                
                strSql.Append("  order by  [EntityPrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
                strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
                // With start 30 and limit 10, the subquery collects the 30 highest ids and the
                // outer query returns the next 10 highest that match the filter.
                strSql.Append("  where [" + KeyField + @"] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_EntityPrivilegeView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_EntityPrivilegeView] ");

                // The inner and outer queries both sort by the key descending, which keeps the
                // skipped set and the page consistent.
                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by ["+ KeyField + "] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 【3】Query_page,无缓存方式,存储过程分页 无SqlParameter ms-sql
        /// </summary>
        /// <param name="tableTitle">Table名称 或者 View名称</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="pageIndex">页码数</param>
        /// <param name="pageCount">out 总页数</param>
        /// <param name="recCount">out 总记录数</param>
        /// <param name="sqlCondition">存储过程参数,sql语句,不加关键字 where</param>
        /// <param name="sqlOrderby">存储过程参数,sql语句,order by a.desc,b.desc <BR/>
        /// 带排序的索引查询时间更短,同多数数据库索引,消耗资源比较高,带入参数失败时可以在存储过程内部处理分页而还原空参数<BR/>如果开启页面表格标题栏的排序设置，<br/>这里将没有效果，此时设置为""即可</param>
        /// <param name="myConnectionString">连接字符串</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and order text, then leaves paging, page count and record count
            // to DbHelperSQL.Query_page. The ref arguments let the helper write values back to the
            // caller. KeyField, the fixed column list and TableName are passed along with the
            // caller's tableTitle.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
                             @" [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
		#endregion
		#region  获取DataRow、DataSet和SqlDataReader
		
		/// <summary>
        /// 获取数据行
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataRow</returns>
		public static DataRow GetDataRow(int entityPrivilegeId, string myConnectionString)
		{
			// Fetches the row for the key as a DataRow from Query_FirstRow, without mapping it to
			// a model. GetModel is the mapped equivalent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId ");
			SqlParameter[] myParameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParameters[0].Value = entityPrivilegeId;

			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, myParameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(), myParameters);
		}
		
		/// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataSet</returns>
		public static DataSet GetDataSet(int entityPrivilegeId, string myConnectionString)
		{
			// Same key lookup as GetDataRow, but returns the DataSet as the helper built it, so
			// callers check Tables and Rows themselves.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId");
			SqlParameter[] myParameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParameters[0].Value = entityPrivilegeId;


			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,myParameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),myParameters);

		}
		
		/// <summary>
        /// 获取数据流
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>SqlDataReader</returns>
		public static SqlDataReader GetReader(int entityPrivilegeId, string myConnectionString)
		{
			// Returns a live SqlDataReader for the key. The caller reads and closes it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			strSql.Append(" where [EntityPrivilegeId]=@EntityPrivilegeId");
			SqlParameter[] myParameters = {
					new SqlParameter("@EntityPrivilegeId", SqlDbType.Int,4)			};
			myParameters[0].Value = entityPrivilegeId;

			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,myParameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myParameters);

		}
		
		/// <summary>
        /// 获取数据流
        /// </summary>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>SqlDataReader</returns>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
		    // Returns a filtered reader over the full column list with no order by. The filter is
		    // cleaned and concatenated as in GetList.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
			strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
			if (strWhere.Trim() != "")
			{
			    strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());

		}
		#endregion



        #region 获得 byEntId 字段的 数据




        /// <summary>
        /// 根据一个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Reads every row for one EntId through a bound @EntId parameter with no ordering.
            // GetDataRowS_byEntId and GetDataSet_byEntId go through GetList instead and get its
            // EntId, RoleId order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] myParameters = {
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myParameters);

        }


        /// <summary>
        /// 根据一个外键获取数据DataRow[]
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = entId;

            // Passes a parameterized filter to the params overload of GetList, so the id is bound,
            // not written into the text.
            DataSet ds = GetList("[EntId]=@EntId",myConnectionString, myParameters);
            DataRow[] drs = null;
            // Returns null when no DataSet or no table came back. Otherwise it returns an array,
            // which is empty when nothing matches.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 根据一个外键获取数据DataSet
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Returns the GetList DataSet directly, ordered by EntId and RoleId.
            SqlParameter[] myParameters = {
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = entId;

            return GetList("[EntId]=@EntId",myConnectionString, myParameters);

        }



        /// <summary>
        /// 根据一个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>List 对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Turns the rows from GetDataRowS_byEntId into models. When nothing matches, the array
            // is empty and the result is an empty list, whereas GetModelList returns null in that
            // case.
            DataRow[] drs = GetDataRowS_byEntId(entId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据一个外键删除数据
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Removes every row with the given EntId in one statement and returns the helper's
            // bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] myParameters = {
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myParameters);
        }

        /// <summary>
        /// 根据一个外键获取 执行语句 CommandInfo
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns>CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Packages the same EntId delete as a CommandInfo tagged ExcuteEffectRows, without
            // executing it.
            string strSql = @"delete  From [Ixmefen_EntityPrivilegeView]  where [EntId]=@EntId ";
            SqlParameter[] myParameters = {					
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = entId;

            return new CommandInfo(strSql, myParameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion



        #region 获得 byRoleId 字段的 数据




        /// <summary>
        /// 根据一个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
        {
            // RoleId counterpart of GetReader_byEntId: a bound @RoleId filter and no order by.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [RoleId]=@RoleId");
            SqlParameter[] myParameters = {
					new SqlParameter("@RoleId",SqlDbType.Int)			};
            myParameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myParameters);

        }


        /// <summary>
        /// 根据一个外键获取数据DataRow[]
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@RoleId",SqlDbType.Int)			};
            myParameters[0].Value = roleId;

            // Binds @RoleId and reuses the params overload of GetList. A null or empty result
            // follows the same rules as GetDataRowS_byEntId.
            DataSet ds = GetList("[RoleId]=@RoleId",myConnectionString, myParameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 根据一个外键获取数据DataSet
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@RoleId",SqlDbType.Int)			};
            myParameters[0].Value = roleId;

            // Returns the DataSet for one RoleId, in EntId, RoleId order.
            return GetList("[RoleId]=@RoleId",myConnectionString, myParameters);

        }



        /// <summary>
        /// 根据一个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>List 对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byRoleId(int roleId, string myConnectionString)
        {
            // Builds one model for each row the RoleId lookup returns.
            DataRow[] drs = GetDataRowS_byRoleId(roleId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据一个外键删除数据
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
        {
            // Deletes every row carrying this RoleId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [RoleId]=@RoleId ");
            SqlParameter[] myParameters = {
					new SqlParameter("@RoleId",SqlDbType.Int)			};
            myParameters[0].Value = roleId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myParameters);
        }

        /// <summary>
        /// 根据一个外键获取 执行语句 CommandInfo
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <returns>CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
        {
            // Deferred RoleId delete, packaged like GetCommandInfo_Delete_byEntId.
            string strSql = @"delete  From [Ixmefen_EntityPrivilegeView]  where [RoleId]=@RoleId ";
            SqlParameter[] myParameters = {					
					new SqlParameter("@RoleId",SqlDbType.Int)			};
            myParameters[0].Value = roleId;

            return new CommandInfo(strSql, myParameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion



        #region 获得 byMenuId 字段的 数据




        /// <summary>
        /// 根据一个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
        {
            // MenuId counterpart of the EntId and RoleId readers, with a bound @MenuId and no
            // ordering.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myParameters);

        }


        /// <summary>
        /// 根据一个外键获取数据DataRow[]
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;

            // Filters through GetList with a bound @MenuId, so the rows come back ordered by EntId
            // and RoleId.
            DataSet ds = GetList("[MenuId]=@MenuId",myConnectionString, myParameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 根据一个外键获取数据DataSet
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;

            // Returns the GetList DataSet for one MenuId unchanged.
            return GetList("[MenuId]=@MenuId",myConnectionString, myParameters);

        }



        /// <summary>
        /// 根据一个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>List 对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            // Maps the MenuId rows to models; no matches give an empty list.
            DataRow[] drs = GetDataRowS_byMenuId(menuId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据一个外键删除数据
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {
            // Removes all rows for the MenuId and returns ExecuteNonQuery's bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myParameters);
        }

        /// <summary>
        /// 根据一个外键获取 执行语句 CommandInfo
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <returns>CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            // Same MenuId delete, returned as a CommandInfo instead of run.
            string strSql = @"delete  From [Ixmefen_EntityPrivilegeView]  where [MenuId]=@MenuId ";
            SqlParameter[] myParameters = {					
					new SqlParameter("@MenuId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;

            return new CommandInfo(strSql, myParameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region 获得 byMenuId byEntId 两个字段的 数据



        /// <summary>
        /// 根据多个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // The extra entId argument distinguishes this overload. Both filters are joined with
            // and, so a row must match both ids. In the array, index 0 is @MenuId and index 1 is
            // @EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   ");
            strSql.Append(" FROM [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId");
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
            // Two assignments on one line; their indexes follow the array declaration above.
            myParameters[0].Value = menuId;myParameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myParameters);

        }


        /// <summary>
        /// 根据多个外键获取数据DataRow[]
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, int entId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int),					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;myParameters[1].Value = entId;

            // The combined filter text names both parameters, and GetList binds them from the
            // array.
            DataSet ds = GetList("[MenuId]=@MenuId and [EntId]=@EntId",myConnectionString, myParameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 根据多个外键获取数据DataSet
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet_byMenuId(int menuId, int entId, string myConnectionString)
        {
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int),					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;myParameters[1].Value = entId;

            // DataSet for rows that match both MenuId and EntId, in EntId, RoleId order.
            return GetList("[MenuId]=@MenuId and [EntId]=@EntId",myConnectionString, myParameters);

        }



        /// <summary>
        /// 根据多个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>List 对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // Model list for the MenuId and EntId pair; an empty array gives an empty list.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, entId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据多个外键删除数据
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static bool DeleteAll_byMenuId(int menuId, int entId, string myConnectionString)
        {
            // Deletes only rows where both ids match. Rows sharing just one of the two ids are
            // left in place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_EntityPrivilegeView] ");
            strSql.Append(" where [MenuId]=@MenuId and [EntId]=@EntId ");
            SqlParameter[] myParameters = {
					new SqlParameter("@MenuId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;myParameters[1].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, myParameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myParameters);
        }

        /// <summary>
        /// 根据多个外键获取 执行语句 CommandInfo
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <returns>CommandInfo</returns>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId, int entId)
        {
            // Deferred two-key delete, tagged ExcuteEffectRows like the single-key versions.
            string strSql = @"delete  From [Ixmefen_EntityPrivilegeView]  where [MenuId]=@MenuId and [EntId]=@EntId ";
            SqlParameter[] myParameters = {					
					new SqlParameter("@MenuId",SqlDbType.Int),
					new SqlParameter("@EntId",SqlDbType.Int)			};
            myParameters[0].Value = menuId;myParameters[1].Value = entId;

            return new CommandInfo(strSql, myParameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion


        #region Obj方法

        /// <summary>
        /// 获取最大Id
        /// </summary>
        public int GetMaxId()
        {
            // Instance form of GetMaxId using ConnectionString. An empty field value selects the
            // default connection.
            return GetMaxId(ConnectionString);
        }
        
		/// <summary>
		///  获取总数
		/// </summary>
		public int GetCount(string strWhere)
		{
		    // Counts with the instance connection, by loading every matching row as the static
		    // GetCount does.
		    return GetCount( strWhere , ConnectionString);
        }
		
		/// <summary>
        /// 增加一条数据
        /// </summary>
        /// <returns>返回添加Id</returns>
		public int Add(Ixmefen.Model.Ixmefen_EntityPrivilegeView model)
		{
		    // Uses the built-in insert, because the two-argument Add passes null SQL text.
		    return Add(model, ConnectionString);
		}


		
		/// <summary>
        /// 更新一条数据
        /// </summary>
        /// <returns>成功则返回True</returns>
		public bool Update(Ixmefen.Model.Ixmefen_EntityPrivilegeView model)
		{
		    // Uses the built-in update, which finds the row by the model's EntityPrivilegeId.
		    return Update(model,ConnectionString);
		}
		
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <returns>成功则返回True</returns>        
		public bool Delete(int entityPrivilegeId)
		{
		    // Deletes by key through the instance connection.
		    return Delete(entityPrivilegeId,ConnectionString);
		}

		/// <summary>
		/// 按照ID字符串 执行语句进行批量数据删除,返回值 成功则返回True
		/// </summary>
		/// <param name="strEntityPrivilegeIds">Gen_DatabaseIDs_Integer表的Value复合返回值</param>
        /// <returns></returns>
		public bool DeleteS(string strEntityPrivilegeIds)
		{
            // Same comma-separated id handling as the static DeleteS, including false for an empty
            // list.
            return DeleteS(strEntityPrivilegeIds,ConnectionString);
		}
		
		/// <summary>
		/// 删除所有数据
		/// </summary>
		/// <returns>成功则返回True</returns>
		public bool DeleteAll()
		{
			// Removes every row through the instance connection.
			return DeleteAll(ConnectionString);
		}


        /// <summary>
        /// 获取实体对象
        /// </summary>
        /// <param name="entityPrivilegeId">The entity privilege ID.</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象</returns>
		public Ixmefen.Model.Ixmefen_EntityPrivilegeView GetModel(int entityPrivilegeId)
		{
		    // Passes ConnectionString to the static GetModel, which hands it to DbHelperSQL.Query
		    // without the empty-string fallback.
		    return GetModel(entityPrivilegeId,ConnectionString);		    
		}
		
		
		/// <summary>
        /// 获取数据集合
        /// </summary>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
		public DataSet GetList(string strWhere)
		{
		    // Filtered list through the instance connection, ordered by EntId and RoleId.
		    return GetList(strWhere,ConnectionString);
		}

		
		/// <summary>
        /// 获取数据集合
        /// </summary>
        /// <param name="strFields">查询字段集合</param>
        /// <param name="strOrderBy">排序字段集合</param>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
		public DataSet GetList(string strFields,string strWhere,string strOrderBy)
		{
		    // Caller-chosen columns and sort through the instance connection.
		    return GetList(strFields,strWhere,strOrderBy,ConnectionString);
		}
		
		/// <summary>
        /// 获取前n个的数据集合
        /// </summary>
        /// <param name="n">前DataSet实体对象数</param>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <returns>Ixmefen_EntityPrivilegeView实体对象DataSet</returns>
		public DataSet GetList(int n,string strWhere)
		{
		    // First n rows, unordered, through the instance connection.
		    return GetList(n,strWhere,ConnectionString);
		}
		#endregion
		
		#region Obj Query 分页处理 MyDataGrid偏移分页ms-sql

        /// <summary>
        /// 【0】Query,MyDataGrid偏移量分页方式 ms-sql
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Only the [0] and [2] paging variants have instance forms. The custom-sort Query and
            // Query_page exist only as static methods.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 【2】Query,MyDataGrid偏移量分页,简单倒序排序,效率是相对最高的 ms-sql
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Key-descending paging through the instance connection.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        #endregion

		#region Obj获取DataRow、DataSet和SqlDataReader
		
		/// <summary>
        /// 获取数据行
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <returns>DataRow</returns>
		public DataRow GetDataRow(int entityPrivilegeId)
		{
		    // Key lookup as a DataRow through the instance connection.
		    return GetDataRow(entityPrivilegeId,ConnectionString);		    
		}
		
		/// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <returns>DataSet</returns>
		public DataSet GetDataSet(int entityPrivilegeId)
		{
		    // Key lookup as a DataSet through the instance connection.
		    return GetDataSet(entityPrivilegeId,ConnectionString);		    
		}
		
		/// <summary>
        /// 获取数据流
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <returns>SqlDataReader</returns>
		public SqlDataReader GetReader(int entityPrivilegeId)
		{
		    // Returns a live reader; the caller closes it.
		    return GetReader(entityPrivilegeId,ConnectionString);
		}
		
		/// <summary>
        /// 获取数据流
        /// </summary>
        /// <param name="strWhere">WHERE 条件语句,不加关键字 where</param>
        /// <returns>SqlDataReader</returns>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
		    // Filtered reader through the instance connection.
		    return GetReaderByWhere(strWhere, ConnectionString);
		}
		#endregion


        #region Obj获得 byEntId 字段的 数据



        /// <summary>
        /// 根据一个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            // The instance wrappers in this and the following regions add nothing but
            // ConnectionString. The GetCommandInfo_Delete variants have no instance form because
            // they take no connection.
            return GetReader_byEntId(entId, ConnectionString);
        }


        /// <summary>
        /// 根据一个外键获取数据DataRow[]
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            // The returned array may be null under the same conditions as the static
            // GetDataRowS_byEntId.
            return GetDataRowS_byEntId(entId,ConnectionString);
        }


        /// <summary>
        /// 根据一个外键获取数据DataSet
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId,ConnectionString);
        }



        /// <summary>
        /// 根据一个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns>List 对象集合</returns>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byEntId(int entId)
        {
            // Model list for one EntId through the instance connection.
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 根据一个外键删除数据
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns></returns>
        public bool DeleteAll_byEntId(int entId)
        {
            // Deletes every row for the EntId through the instance connection.
            return DeleteAll_byEntId(entId,ConnectionString);
        }

        
        #endregion



        #region Obj获得 byRoleId 字段的 数据



        /// <summary>
        /// 根据一个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byRoleId(int roleId)
        {
            return GetReader_byRoleId(roleId, ConnectionString);
        }


        /// <summary>
        /// 根据一个外键获取数据DataRow[]
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byRoleId(int roleId)
        {
            // RoleId rows as an array through the instance connection.
            return GetDataRowS_byRoleId(roleId,ConnectionString);
        }


        /// <summary>
        /// 根据一个外键获取数据DataSet
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byRoleId(int roleId)
        {
            return GetDataSet_byRoleId(roleId,ConnectionString);
        }



        /// <summary>
        /// 根据一个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <returns>List 对象集合</returns>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byRoleId(int roleId)
        {
            return GetModelList_byRoleId(roleId, ConnectionString);
        }

        /// <summary>
        /// 根据一个外键删除数据
        /// </summary>
        /// <param name="roleId">roleId</param>
        /// <returns></returns>
        public bool DeleteAll_byRoleId(int roleId)
        {
            // Deletes every row for the RoleId through the instance connection.
            return DeleteAll_byRoleId(roleId,ConnectionString);
        }

        
        #endregion



        #region Obj获得 byMenuId 字段的 数据



        /// <summary>
        /// 根据一个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byMenuId(int menuId)
        {
            return GetReader_byMenuId(menuId, ConnectionString);
        }


        /// <summary>
        /// 根据一个外键获取数据DataRow[]
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
            // MenuId rows as an array through the instance connection.
            return GetDataRowS_byMenuId(menuId,ConnectionString);
        }


        /// <summary>
        /// 根据一个外键获取数据DataSet
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId,ConnectionString);
        }



        /// <summary>
        /// 根据一个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <returns>List 对象集合</returns>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byMenuId(int menuId)
        {
            return GetModelList_byMenuId(menuId, ConnectionString);
        }

        /// <summary>
        /// 根据一个外键删除数据
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <returns></returns>
        public bool DeleteAll_byMenuId(int menuId)
        {
            // Deletes every row for the MenuId through the instance connection.
            return DeleteAll_byMenuId(menuId,ConnectionString);
        }

        
        #endregion

        #region Obj获得 byMenuId byEntId 两个字段的 数据



        /// <summary>
        /// 根据多个外键获取数据SqlDataReader
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byMenuId(int menuId, int entId)
        {
            // Reader for rows matching both ids through the instance connection.
            return GetReader_byMenuId(menuId, entId, ConnectionString);
        }


        /// <summary>
        /// 根据多个外键获取数据DataRow[]
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <returns>DataRow[]</returns>
        public DataRow[] GetDataRowS_byMenuId(int menuId, int entId)
        {
            return GetDataRowS_byMenuId(menuId, entId,ConnectionString);
        }


        /// <summary>
        /// 根据多个外键获取数据DataSet
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet_byMenuId(int menuId, int entId)
        {
            return GetDataSet_byMenuId(menuId, entId,ConnectionString);
        }



        /// <summary>
        /// 根据多个外键获取 EntityList对象集合
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <returns>List 对象集合</returns>
        public Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetModelList_byMenuId(int menuId, int entId)
        {
            return GetModelList_byMenuId(menuId, entId, ConnectionString);
        }

        /// <summary>
        /// 根据多个外键删除数据
        /// </summary>
        /// <param name="menuId">menuId</param>
        /// <param name="entId">entId</param>
        /// <returns></returns>
        public bool DeleteAll_byMenuId(int menuId, int entId)
        {
            // Deletes rows matching both ids through the instance connection.
            return DeleteAll_byMenuId(menuId, entId,ConnectionString);
        }

        
        #endregion
        
		
		
		#region XML表相关
 
		#region entity CashList 方法


        /// <summary>
        /// 根据 EntityPrivilegeId 获得 实体对象(Model.Ixmefen_EntityPrivilegeView对象), 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <param name="entityPrivilegeId"></param>
        /// <returns>Model.Ixmefen_EntityPrivilegeView对象</returns>
        public static Ixmefen.Model.Ixmefen_EntityPrivilegeView GetIxmefen_EntityPrivilegeViewModel(int entityPrivilegeId)
        {
			// Looks the key up in the cached table and maps the row. An id not in the cached table
			// gives null, because ConvertToObj returns null for a null row.
			return ConvertToObj(Get_Ixmefen_EntityPrivilegeView_byKeyField( entityPrivilegeId));
        }
		
		
		
		/// <summary>
        /// 获得Dcx_EntityPrivilegeView数据表的数据行集合---全部
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetAll_Ixmefen_EntityPrivilegeView()
        {
			// Returns the table stored under the fixed key /Ixmefen_EntityPrivilegeView if one is
			// present. Otherwise it loads all rows in EntId, RoleId order through the helper's
			// default connection, stores that table and returns it. Nothing in this class removes
			// or refreshes that entry, so the writes above do not change what the cached lookups
			// return.
			DataTable dt = Caches.GetCache("/Ixmefen_EntityPrivilegeView");
			if (dt==null)
			{
				DataSet ds = DbHelperSQL.Query("SELECT  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   FROM [Ixmefen_EntityPrivilegeView]   order by  EntId,RoleId ");
				// The table is stored with 43200 as the third argument of Caches.AddIntoCache, and
				// the same DataTable is returned to this caller.
				Caches.AddIntoCache("/Ixmefen_EntityPrivilegeView", ds.Tables[0], 43200);
				dt = ds.Tables[0];
			}
			return dt;
        }
		
		
		
		/// <summary>
        /// 根据主键值,获得Dcx_EntityPrivilegeView数据表的数据行
        /// </summary>
        /// <returns>DataRow</returns>
        public static DataRow Get_Ixmefen_EntityPrivilegeView_byKeyField(int entityPrivilegeId)
        {
            // Repeats the cache-or-load step of GetAll_Ixmefen_EntityPrivilegeView, so a change to
            // the loading query has to be made in both places.
            DataTable dt = Caches.GetCache("/Ixmefen_EntityPrivilegeView");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [EntityPrivilegeId],[MenuId],[EntId],[RoleId],[Expr1],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[CanExecute],[CanDesign],[Expr2],[EntName],[MEnt],[DBConnectId],[ParentId],[OrderBy],[CheckPower]   FROM [Ixmefen_EntityPrivilegeView]   order by  EntId,RoleId ");
                Caches.AddIntoCache("/Ixmefen_EntityPrivilegeView", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            // Filters the cached table in memory with DataTable.Select, writing the id as a quoted
            // literal, for example EntityPrivilegeId='12'. The first match is returned, or null
            // when there is none.
            if (dt == null) return null;
            DataRow[] drs = dt.Select("EntityPrivilegeId='" + entityPrivilegeId.ToString().Trim() + "' ");
			if (drs != null && drs.Length > 0)
				return drs[0];
			else
				return null;
        }


        /// <summary>
        /// 根据strWhere获得Dcx_EntityPrivilegeView数据表的数据行集合[DataRow[]]
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeView_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select filter expression applied in memory to the
            // cached rows, not T-SQL sent to the server. An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataTable dt = GetAll_Ixmefen_EntityPrivilegeView();
            if (dt == null) return null;
			return dt.Select(strWhere);
        }
		
		/// <summary>
        /// 根据strWhere获得Model.Ixmefen_EntityPrivilegeView对象集合,DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>Model.Ixmefen_EntityPrivilegeView对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetAllModel_ByWhere(string strWhere)
        {
            // Maps the cached rows that match the filter into models. The filter is cleaned here
            // and again inside Get_Ixmefen_EntityPrivilegeView_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataRow[] drs=Get_Ixmefen_EntityPrivilegeView_BystrWhere(strWhere);
			return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 根据[EntId]字段获得数据DataRow[] , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeView_byEntId(int entId)
        {
            // The integer id is formatted straight into the filter expression, for example
            // [EntId]=7, and DataTable.Select accepts the bracketed column name.
            return Get_Ixmefen_EntityPrivilegeView_BystrWhere("[EntId]=" + entId.ToString());
        }

        /// <summary>
        /// 根据[EntId]字段获得数据Model.Ixmefen_EntityPrivilegeView对象集合 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>Model.Ixmefen_EntityPrivilegeView对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetAllModel_ByEntId(int entId)
        {
            // Model list for one EntId taken from the cache; no matches give an empty list.
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeView_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据[EntId]字段获得数据表 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeView();
            // Clone copies only the schema, and ImportRow copies each matching row, so the
            // returned table is separate from the one GetAll_Ixmefen_EntityPrivilegeView returned.
            DataTable dtNew = dt.Clone();
            DataRow[] drs = dt.Select("[EntId]=" + entId.ToString());
            foreach (DataRow dr in drs)
            {
                dtNew.ImportRow(dr);
            }
            return dtNew;
        }


        /// <summary>
        /// 根据[RoleId]字段获得数据DataRow[] , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeView_byRoleId(int roleId)
        {
            // RoleId filter on the cached rows, for example [RoleId]=2.
            return Get_Ixmefen_EntityPrivilegeView_BystrWhere("[RoleId]=" + roleId.ToString());
        }

        /// <summary>
        /// 根据[RoleId]字段获得数据Model.Ixmefen_EntityPrivilegeView对象集合 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>Model.Ixmefen_EntityPrivilegeView对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetAllModel_ByRoleId(int roleId)
        {
            // Model list for one RoleId taken from the cache.
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeView_byRoleId(roleId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据[RoleId]字段获得数据表 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_ByRoleId(int roleId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeView();
            // Builds an empty copy of the cached table's schema, which the loop fills with the
            // rows for this RoleId.
            DataTable dtNew = dt.Clone();
            DataRow[] drs = dt.Select("[RoleId]=" + roleId.ToString());
            foreach (DataRow dr in drs)
            {
                dtNew.ImportRow(dr);
            }
            return dtNew;
        }


        /// <summary>
        /// 根据[MenuId]字段获得数据DataRow[] , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeView_byMenuId(int menuId)
        {
            // MenuId filter on the cached rows, for example [MenuId]=5.
            return Get_Ixmefen_EntityPrivilegeView_BystrWhere("[MenuId]=" + menuId.ToString());
        }

        /// <summary>
        /// 根据[MenuId]字段获得数据Model.Ixmefen_EntityPrivilegeView对象集合 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>Model.Ixmefen_EntityPrivilegeView对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetAllModel_ByMenuId(int menuId)
        {
            // Model list for one MenuId taken from the cache.
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeView_byMenuId(menuId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据[MenuId]字段获得数据表 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeView();
            // Empty schema copy that receives only this MenuId's rows.
            DataTable dtNew = dt.Clone();
            DataRow[] drs = dt.Select("[MenuId]=" + menuId.ToString());
            foreach (DataRow dr in drs)
            {
                dtNew.ImportRow(dr);
            }
            return dtNew;
        }


        /// <summary>
        /// 根据[MenuId,EntId]字段获得数据DataRow[] , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_Ixmefen_EntityPrivilegeView_byMenuId(int menuId, int entId)
        {
            // For menuId 3 and entId 7 this builds [MenuId]=3 and [EntId]=7, so both conditions
            // must hold for a row to be returned.
            return Get_Ixmefen_EntityPrivilegeView_BystrWhere("[MenuId]=" + menuId + " and [EntId]=" + entId );
        }

        /// <summary>
        /// 根据[MenuId,EntId]字段获得数据Model.Ixmefen_EntityPrivilegeView对象集合 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>Model.Ixmefen_EntityPrivilegeView对象集合</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_EntityPrivilegeView> GetAllModel_ByMenuId(int menuId, int entId)
        {
            // Model list for rows matching both ids in the cache.
            DataRow[] drs = Get_Ixmefen_EntityPrivilegeView_byMenuId(menuId, entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据[MenuId,EntId]字段获得数据表 , 文件DAL/Ixmefen_EntityPrivilegeViewDAL.cs
        /// </summary>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_ByMenuId(int menuId, int entId)
        {
            DataTable dt = GetAll_Ixmefen_EntityPrivilegeView();
            DataTable dtNew = dt.Clone();
            // Same two-key filter as Get_Ixmefen_EntityPrivilegeView_byMenuId, written out here so
            // that the matching rows can be imported into a detached table.
            DataRow[] drs = dt.Select("[MenuId]=" + menuId + " and [EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                dtNew.ImportRow(dr);
            }
            return dtNew;
        }


		#endregion
		
		#endregion
    }
}
