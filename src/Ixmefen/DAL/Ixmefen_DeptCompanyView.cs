/*
 * Reads and writes department rows, together with their company columns, in the database object
 * Ixmefen_DeptCompanyView. It builds T-SQL text with StringBuilder and runs it through
 * DbHelperSQL, and it maps each row to and from Ixmefen.Model.Ixmefen_DeptCompanyView. Most static
 * methods take a connection string and fall back to DbHelperSQL's connectionless overloads when it
 * is null or empty; the instance methods pass the ConnectionString field set by a constructor.
 * ConvertToObj is the row-to-model mapping, while GetSqlParameter and the GetSqlCommand_* pair map
 * a model to parameters. A final group keeps the whole result set in Caches and answers lookups
 * with DataTable.Select instead of new queries.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ixmefen.Common;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{

/// <summary>
	/// 数据访问类:Ixmefen_DeptCompanyView		（系统管理-部门管理-无单位（视图））
	/// </summary>
	public class Ixmefen_DeptCompanyView
	{

		#region  BasicMethod

				
		/// <summary>
		/// ORDER BY
		/// </summary>
	    public const string OrderByStr ="  order by  ParentId,DeptOrder ";

		/// <summary>
		/// 主键
		/// </summary>
		public const string KeyField ="DeptId";
		
		/// <summary>
		/// 数据表名称
		/// </summary>
		public const string TableName = "Ixmefen_DeptCompanyView";



		/// <summary>
		/// 连接字符串。
		/// </summary>
		public string ConnectionString = "";	




        /// <summary>
        /// 构造函数 （如果是单表操作 建议构造函数注释掉）
        /// </summary>
        public Ixmefen_DeptCompanyView()
        {
            // An empty string here makes every instance wrapper hand "" to the static methods,
            // which sends the methods that test for null or empty down the DbHelperSQL branch that
            // takes no connection string.
            ConnectionString = ""; 
        }

		
		/// <summary>
		/// 构造函数 （如果是单表操作 建议构造函数注释掉）
		/// </summary>
		/// <param name="connectionString">数据库的连接字符串。</param>
		public Ixmefen_DeptCompanyView(string connectionString)
		{
			// The value is stored as given; a null or empty argument behaves like the
			// parameterless constructor in the methods that check for it.
			ConnectionString = connectionString;   
		}

		

		
		/// <summary>
		// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
		    // The key column name and object name come from the KeyField and TableName constants,
		    // so the helper computes the value over DeptId in Ixmefen_DeptCompanyView; the second
		    // branch lets DbHelperSQL choose its own connection.
		    if (myConnectionString!=null && myConnectionString!="" )
                return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString);
		    else
		        return DbHelperSQL.GetMaxId(KeyField,TableName);
		}

		/// <summary>
		/// 得到查询结果中的项数。
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{    
		    // The count is found by fetching every matching row with all 25 columns and counting
		    // them on the client, not with a SQL count; a filter that matches 40 rows transfers
		    // those 40 rows and returns 40.
		    StringBuilder strSql=new StringBuilder(); 
		    strSql.Append("select ");
		    strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark] ");
		    strSql.Append(" from [Ixmefen_DeptCompanyView] ");
		    // The caller's filter is raw SQL text, so it is passed through
		    // GalroliaHelper.RemoveUnSafeOfSql before it is trimmed and concatenated into the
		    // statement.
		    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if(strWhere.Trim()!="")
            {
                // The filter is appended after a literal " where ", so callers pass only the
                // condition, e.g. "CompanyId=3", never the keyword itself.
                strSql.Append(" where " + strWhere);
            }
            DataSet ds=null;
		    if (myConnectionString!=null && myConnectionString!="")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
		    else
                ds = DbHelperSQL.Query(strSql.ToString());
		    // Only the first table of the returned DataSet is read; its row count is the method's
		    // result.
		    return ds.Tables[0].Rows.Count;
		}
		
		/// <summary>
		/// 是否存在
		/// </summary>
		public static bool Exists(int deptId,string myConnectionString)
		{
			// Unlike the filter-based overloads, this check binds the id as a typed parameter, so
			// no text cleaning is needed before the query is sent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_DeptCompanyView]");
			strSql.Append(" where [DeptId]=@DeptId ");
			// One Int parameter of size 4 matches the @DeptId placeholder in the where clause; its
			// name must stay the same as the placeholder text.
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
parameters[0].Value = deptId;

			// The same SQL and parameters go to either Exists overload; only the connection source
			// differs.
			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
		    else
                return DbHelperSQL.Exists(strSql.ToString(),parameters);

		}


        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value each get their own GalroliaHelper routine, since one
            // lands in the statement as a column name and the other as a value; isInt is passed on
            // so the helper can decide how to write the value.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue,TableName,myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue,TableName);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection argument and always reads the connection string
            // from ConnectString.GetConnectionString_ByWebConfig, so it ignores any
            // ConnectionString set on an instance.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        


		/// <summary>
		/// 数据行转换为 Ixmefen_DeptCompanyView 对象
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <returns></returns>
		public static Ixmefen.Model.Ixmefen_DeptCompanyView ConvertToObj(DataRow dr)
		{
			// A null row gives back null rather than an empty model, so callers that pass cache or
			// query results straight in must handle null.
			if (dr != null)
			{
				Ixmefen.Model.Ixmefen_DeptCompanyView model = new Ixmefen.Model.Ixmefen_DeptCompanyView();
									// Each column is read by name, so the row must carry all 25
									// columns; a row from the strFields overload of GetList that
									// omits one makes the DataRow indexer throw. A DBNull value
									// becomes "" through ToString before trimming.
									model.DeptId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
									model.DeptCode = dr["DeptCode"].ToString().Trim();
									model.DeptName = dr["DeptName"].ToString().Trim();
									// Integer columns go through text and TypeConverter.StrToInt,
									// so an int value 7 is turned into "7" and converted back; how
									// a DBNull (empty string) converts is decided by StrToInt.
									model.CompanyId = TypeConverter.StrToInt(dr["CompanyId"].ToString().Trim());
									model.DeptOrder = TypeConverter.StrToInt(dr["DeptOrder"].ToString().Trim());
									model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
									// String columns are trimmed, so values padded by a
									// fixed-width column type come back without trailing spaces.
									model.Telephone = dr["Telephone"].ToString().Trim();
									model.PostalCode = dr["PostalCode"].ToString().Trim();
									model.Address = dr["Address"].ToString().Trim();
									model.Email = dr["Email"].ToString().Trim();
									model.URL = dr["URL"].ToString().Trim();
									model.Accounts = dr["Accounts"].ToString().Trim();
									model.Principal = dr["Principal"].ToString().Trim();
									model.Remark = dr["Remark"].ToString().Trim();
									// From here on the columns describe the company that the
									// department belongs to; they are filled the same way as the
									// department columns above.
									model.CompanyCode = dr["CompanyCode"].ToString().Trim();
									model.CompanyName = dr["CompanyName"].ToString().Trim();
									model.CompanyTelephone = dr["CompanyTelephone"].ToString().Trim();
									model.CompanyAddress = dr["CompanyAddress"].ToString().Trim();
									model.CompanyPostalCode = dr["CompanyPostalCode"].ToString().Trim();
									model.CompanyEmail = dr["CompanyEmail"].ToString().Trim();
									model.CompanyURL = dr["CompanyURL"].ToString().Trim();
									model.CompanyAccounts = dr["CompanyAccounts"].ToString().Trim();
									model.CompanyPrincipal = dr["CompanyPrincipal"].ToString().Trim();
									model.ComOrder = TypeConverter.StrToInt(dr["ComOrder"].ToString().Trim());
									model.CompanyRemark = dr["CompanyRemark"].ToString().Trim();
																		
				// The model is fully populated only when every named column exists in the row's
				// table.
				return model;
			}
			else
			{
				// Null input ends here without touching any column.
				return null;
			}
		}

        /// <summary>
        /// 数据行转换为 Ixmefen_DeptCompanyView 对象列表
        /// </summary>
        /// <param name="drs">数据行</param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> ConvertObjToEntityList(ref DataRow[] drs)
		{
            // The list type is Ixmefen.Common.Generic.List, not System.Collections.Generic.List,
            // so callers get the project's own collection.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> Ixmefen_DeptCompanyViewList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView>();
            // This first instance is replaced on the first pass of the loop; with zero rows the
            // method returns an empty list and this object is discarded.
            Ixmefen.Model.Ixmefen_DeptCompanyView model = new Ixmefen.Model.Ixmefen_DeptCompanyView();
			for (int i = 0; i < drs.Length; i++)
			{
				// Each row goes through ConvertToObj, so a null element in drs adds a null entry
				// to the list and keeps positions aligned with the input array.
				model = ConvertToObj(drs[i]);
				Ixmefen_DeptCompanyViewList.Add(model);
			}

			return Ixmefen_DeptCompanyViewList;
		}

		#region  ExtensionMethod
        /// <summary>
        /// GetSqlParameter(输入参数)。
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DeptCompanyView model)
        {
			// The array order is fixed and the assignments below rely on it: index 0 is @DeptId,
			// index 13 is @Remark, index 24 is @CompanyRemark. Every name must match a placeholder
			// in the insert and update SQL.
			SqlParameter[] parameters = {
			            new SqlParameter("@DeptId", SqlDbType.Int,4),						
						new SqlParameter("@DeptCode", SqlDbType.VarChar,50),						
						new SqlParameter("@DeptName", SqlDbType.VarChar,50),						
						new SqlParameter("@CompanyId", SqlDbType.Int,4),						
						new SqlParameter("@DeptOrder", SqlDbType.Int,4),						
						new SqlParameter("@ParentId", SqlDbType.Int,4),						
						new SqlParameter("@Telephone", SqlDbType.VarChar,50),						
						new SqlParameter("@PostalCode", SqlDbType.VarChar,50),						
						new SqlParameter("@Address", SqlDbType.VarChar,50),						
						new SqlParameter("@Email", SqlDbType.VarChar,50),						
						new SqlParameter("@URL", SqlDbType.VarChar,50),						
						new SqlParameter("@Accounts", SqlDbType.VarChar,50),						
						new SqlParameter("@Principal", SqlDbType.VarChar,50),						
						new SqlParameter("@Remark", SqlDbType.VarChar,-1),						
						new SqlParameter("@CompanyCode", SqlDbType.VarChar,50),						
						new SqlParameter("@CompanyName", SqlDbType.VarChar,100),						
						new SqlParameter("@CompanyTelephone", SqlDbType.VarChar,100),						
						new SqlParameter("@CompanyAddress", SqlDbType.VarChar,100),						
						new SqlParameter("@CompanyPostalCode", SqlDbType.VarChar,50),						
						new SqlParameter("@CompanyEmail", SqlDbType.VarChar,50),						
						new SqlParameter("@CompanyURL", SqlDbType.VarChar,50),						
						new SqlParameter("@CompanyAccounts", SqlDbType.VarChar,50),						
						new SqlParameter("@CompanyPrincipal", SqlDbType.VarChar,50),						
						new SqlParameter("@ComOrder", SqlDbType.Int,4),						
						new SqlParameter("@CompanyRemark", SqlDbType.VarChar,-1)					};
			
			// Values are copied straight from the model properties, with no conversion; adding a
			// column means adding both a parameter above and an assignment at the matching index
			// here.
			parameters[0].Value = model.DeptId;
			parameters[1].Value = model.DeptCode;
			parameters[2].Value = model.DeptName;
			parameters[3].Value = model.CompanyId;
			parameters[4].Value = model.DeptOrder;
			parameters[5].Value = model.ParentId;
			parameters[6].Value = model.Telephone;
			parameters[7].Value = model.PostalCode;
			parameters[8].Value = model.Address;
			parameters[9].Value = model.Email;
			parameters[10].Value = model.URL;
			parameters[11].Value = model.Accounts;
			parameters[12].Value = model.Principal;
			// @Remark, like @CompanyRemark, was declared with size -1, which SqlClient uses for a
			// varchar(max) parameter, so these two values are not cut to a fixed length.
			parameters[13].Value = model.Remark;
			parameters[14].Value = model.CompanyCode;
			parameters[15].Value = model.CompanyName;
			parameters[16].Value = model.CompanyTelephone;
			parameters[17].Value = model.CompanyAddress;
			parameters[18].Value = model.CompanyPostalCode;
			parameters[19].Value = model.CompanyEmail;
			parameters[20].Value = model.CompanyURL;
			parameters[21].Value = model.CompanyAccounts;
			parameters[22].Value = model.CompanyPrincipal;
			parameters[23].Value = model.ComOrder;
			parameters[24].Value = model.CompanyRemark;
			
            // The same array serves both insert and update commands, so it always carries all 25
            // parameters even though the update SQL uses @DeptId only in its where clause.
            return parameters;
        }

        /// <summary>
        /// GetSqlString(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default insert that lists all 25 columns and
            // their placeholders; any other text is used as given, so custom SQL must use only the
            // parameter names GetSqlParameter defines.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
Insert into Ixmefen_DeptCompanyView ( 
[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark] 
) values (
@DeptId,@DeptCode,@DeptName,@CompanyId,@DeptOrder,@ParentId,@Telephone,@PostalCode,@Address,@Email,@URL,@Accounts,@Principal,@Remark,@CompanyCode,@CompanyName,@CompanyTelephone,@CompanyAddress,@CompanyPostalCode,@CompanyEmail,@CompanyURL,@CompanyAccounts,@CompanyPrincipal,@ComOrder,@CompanyRemark 
) 
  ";
            // The text is wrapped in a StringBuilder so callers can append further SQL before
            // running it.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// GetSqlString(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes every column except DeptId, which only picks the row in
            // the where clause; an update for a DeptId that has no row changes nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_DeptCompanyView set [DeptCode]=@DeptCode,[DeptName]=@DeptName,[CompanyId]=@CompanyId,[DeptOrder]=@DeptOrder,
[ParentId]=@ParentId,[Telephone]=@Telephone,[PostalCode]=@PostalCode,[Address]=@Address,[Email]=@Email,
[URL]=@URL,[Accounts]=@Accounts,[Principal]=@Principal,[Remark]=@Remark,[CompanyCode]=@CompanyCode,
[CompanyName]=@CompanyName,[CompanyTelephone]=@CompanyTelephone,[CompanyAddress]=@CompanyAddress,[CompanyPostalCode]=@CompanyPostalCode,[CompanyEmail]=@CompanyEmail,
[CompanyURL]=@CompanyURL,[CompanyAccounts]=@CompanyAccounts,[CompanyPrincipal]=@CompanyPrincipal,[ComOrder]=@ComOrder,[CompanyRemark]=@CompanyRemark

 where [DeptId]=@DeptId";
            return new StringBuilder(strSQL);
        }
        
        /// <summary>
        /// GetSqlCommandInfoList_Add(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DeptCompanyView modelObj,string strInsertSQL)
        {
            // The list always holds exactly one command; it is built as a list so it can be joined
            // with other CommandInfo lists and run as a batch by the caller.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // The insert CommandInfo is built with the two-argument constructor, with no
            // EffentNextType value, unlike the update and delete commands in this class.
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// GetSqlCommandInfoList_Update(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DeptCompanyView modelObj,string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // The update command carries EffentNextType.WhenHaveContine; what that flag does is
            // decided by the code that runs the list.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }


        /// <summary>
        /// 获得数据参数列表(输出变为 cmd)
        /// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DeptCompanyView model)
		{
		    // Adding must come before setting: GetSqlCommand_SetParameters finds each parameter by
		    // name, so running it on a command without these 25 parameters would fail at the first
		    // lookup. The result is always true.
		    GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
		}
        /// <summary>
        /// 获得数据参数列表(输出变为 cmd)
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DeptCompanyView model)
        {
            // Because cmd is passed by ref, a command created here for a null argument is handed
            // back to the caller.
            if(cmd==null)
                cmd = new SqlCommand();

			// Clearing first removes any parameters from an earlier use of the same command, so
			// adding the 25 names again does not create duplicates.
			cmd.Parameters.Clear();
			// Types and sizes here mirror GetSqlParameter; both lists have to change together when
			// a column changes.
			cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DeptCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@DeptName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DeptOrder", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@PostalCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@URL", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Accounts", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Principal", SqlDbType.VarChar,50));
			// Size -1 again marks a varchar(max) parameter for @Remark, as in GetSqlParameter.
			cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CompanyCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CompanyTelephone", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CompanyAddress", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CompanyPostalCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyEmail", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyURL", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyAccounts", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyPrincipal", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@ComOrder", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CompanyRemark", SqlDbType.VarChar,-1));

            // The method never returns false; the bool result carries no information.
            return true;
        }
        /// <summary>
        /// 获得数据参数列表(输出变为 cmd)
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DeptCompanyView model)
        {
			// Each value is assigned by parameter name rather than by index, so the order of adds
			// above does not matter here, but every name must already be present.
			cmd.Parameters["@DeptId"].Value= model.DeptId;
			cmd.Parameters["@DeptCode"].Value= model.DeptCode;
			cmd.Parameters["@DeptName"].Value= model.DeptName;
			cmd.Parameters["@CompanyId"].Value= model.CompanyId;
			cmd.Parameters["@DeptOrder"].Value= model.DeptOrder;
			cmd.Parameters["@ParentId"].Value= model.ParentId;
			cmd.Parameters["@Telephone"].Value= model.Telephone;
			cmd.Parameters["@PostalCode"].Value= model.PostalCode;
			cmd.Parameters["@Address"].Value= model.Address;
			cmd.Parameters["@Email"].Value= model.Email;
			cmd.Parameters["@URL"].Value= model.URL;
			cmd.Parameters["@Accounts"].Value= model.Accounts;
			cmd.Parameters["@Principal"].Value= model.Principal;
			cmd.Parameters["@Remark"].Value= model.Remark;
			cmd.Parameters["@CompanyCode"].Value= model.CompanyCode;
			cmd.Parameters["@CompanyName"].Value= model.CompanyName;
			cmd.Parameters["@CompanyTelephone"].Value= model.CompanyTelephone;
			cmd.Parameters["@CompanyAddress"].Value= model.CompanyAddress;
			cmd.Parameters["@CompanyPostalCode"].Value= model.CompanyPostalCode;
			cmd.Parameters["@CompanyEmail"].Value= model.CompanyEmail;
			cmd.Parameters["@CompanyURL"].Value= model.CompanyURL;
			cmd.Parameters["@CompanyAccounts"].Value= model.CompanyAccounts;
			cmd.Parameters["@CompanyPrincipal"].Value= model.CompanyPrincipal;
			cmd.Parameters["@ComOrder"].Value= model.ComOrder;
			cmd.Parameters["@CompanyRemark"].Value= model.CompanyRemark;

            // Like the adding step, this always reports true.
            return true;
        }


        /// <summary>
        /// GetSqlCommandInfoList_Delete(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int deptId)
        {
            // The list holds the single delete command from GetCommandInfo_Delete, so the delete
            // text lives in one place for both forms.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(deptId));
            return cmdList;
        }



        /// <summary>
        /// GetSqlCommandInfoList_Add(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DeptCompanyView modelObj,string strInsertSQL)
        {
            // Same inner calls as GetSqlCmdList_Insert, but it returns the bare CommandInfo so a
            // caller can mix it with commands for other tables in one list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// GetSqlCommandInfoList_Update(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DeptCompanyView modelObj,string strUpdateSQL)
        {
            // Uses the same EffentNextType.WhenHaveContine flag as the list version, so both forms
            // behave alike when run.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// GetSqlCommandInfoList_Delete(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int deptId)
        {
            // The delete matches on DeptId alone; a deptId with no matching row still yields a
            // valid command that affects nothing.
            string strDeleteSQL = "delete  From [Ixmefen_DeptCompanyView]  where [DeptId]=@DeptId ";
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
			parameters[0].Value = deptId;

            // The command is only built here; nothing is sent to the database until the caller
            // runs it.
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }

		#endregion  ExtensionMethod


		#region  基本操作

		
		/// <summary>
		/// 增加一条数据。
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_DeptCompanyView model, string strAddSQL, string myConnectionString)
		{
            // DeptName is the only property checked before insert; a null name returns -1 without
            // any database call, the same value as a failed scalar read.
            if (model.DeptName == null)
                return -1;
            // A null strAddSQL, as passed by the two-argument overload, selects the default insert
            // statement.
            StringBuilder strSql=GetSqlString_Insert(strAddSQL);

			// Parameters are built from the whole model, including DeptId, because the default
			// insert writes the key column explicitly.
			SqlParameter[] parameters=GetSqlParameter(model);
			
            object obj = null;
		    // The insert runs through GetSingle, so the result is the first value the statement
		    // returns, if any, not an affected-row count.
		    if (myConnectionString!=null && myConnectionString!="")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
		    else
                obj = DbHelperSQL.GetSingle(strSql.ToString(),parameters);

            // A null scalar is reported as -1, so callers cannot tell it apart from the null
            // DeptName case.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Any non-null scalar is converted with Convert.ToInt32; a DBNull here would make
                // that conversion throw.
                return Convert.ToInt32(obj);
            }
		}

        /// <summary>
        /// 增加一条数据。
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DeptCompanyView model, string myConnectionString)
        {
            // Passing null for the SQL text makes the full overload use the default insert.
            return Add(model, null, myConnectionString);
        }



		/// <summary>
		/// 更新一条数据。
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_DeptCompanyView model, string strUpdateSQL, string myConnectionString)
		{
			// As with inserts, null or blank strUpdateSQL selects the default statement that keys
			// the row by DeptId.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);

			SqlParameter[] parameters=GetSqlParameter(model);
			
			// The bool returned is whatever DbHelperSQL.ExecuteNonQuery reports; this method does
			// not look at row counts itself.
			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 更新一条数据。
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DeptCompanyView model, string myConnectionString)
        {
            // Null SQL text again means the default update statement.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int deptId,string myConnectionString)
		{
	
			// The delete is keyed by DeptId and bound as an Int parameter, so the id never appears
			// in the SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [DeptId]=@DeptId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
			parameters[0].Value = deptId;

			// The two branches differ only in where the connection comes from.
			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strDeptIds,string myConnectionString)
        {
            // A null or empty list returns false before any database call; this is the only case
            // in which the method reports false.
            if (Utils.StrIsNullOrEmpty(strDeptIds))
                return false;

                // The ids are split on commas only, e.g. "3, ,7" gives "3", " " and "7"; the blank
                // entry is skipped below and ids 3 and 7 are deleted one by one.
                string[] strDeptIds_All = strDeptIds.Split(',');
                StringBuilder strSql=new StringBuilder();
                strSql.Append("delete  From [Ixmefen_DeptCompanyView] ");
                strSql.Append(" where [DeptId]=@DeptId ");
                // One parameter array is reused across the loop: its value is overwritten before
                // each execution, so each statement sees only its own id.
                SqlParameter[] parameters = {
                        new SqlParameter("@DeptId", SqlDbType.Int,4)			};
                foreach (string strDeptId in strDeptIds_All)
                {
                    // Entries that are empty after trimming, such as those from ",," or a trailing
                    // comma, are skipped instead of parsed.
                    if (strDeptId.Trim() == "")
                        continue;

                    // int.Parse throws on an entry like "x" or one beyond the Int32 range; deletes
                    // already run for earlier ids in the list stay done, because each runs as its
                    // own statement.
                    parameters[0].Value = int.Parse(strDeptId.Trim());

                    // Each id gets its own ExecuteNonQuery call, and the result of each call is
                    // discarded.
                    if (myConnectionString!=null && myConnectionString!="")
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
                    else
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                }
                // True is returned once the loop finishes, whether or not any row was actually
                // deleted.
                return true;
		}


		
		/// <summary>
		/// 删除全部数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
        {
            // The statement has no where clause, so every row reachable through
            // Ixmefen_DeptCompanyView is targeted.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DeptCompanyView] ");

            // No parameters are needed, so the overloads without a parameter array are used.
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
		    else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		
		/// <summary>
		/// 获得数据实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_DeptCompanyView GetModel(int deptId,string myConnectionString)
		{
	
			// top 1 caps the result at one row even if several rows share the same DeptId.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]  ");			
			strSql.Append("  from [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [DeptId]=@DeptId ");

			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
			parameters[0].Value = deptId;

			// This instance is replaced on success and unused on the null path; it is never
			// returned empty.
			Ixmefen.Model.Ixmefen_DeptCompanyView model = new Ixmefen.Model.Ixmefen_DeptCompanyView();
			// This call passes myConnectionString to DbHelperSQL.Query directly instead of
			// choosing an overload by testing it, as most other methods here do.
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters );
			// Null data, no tables or zero rows all lead to null, so callers get null rather than
			// an empty model when the id is unknown.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0 )
			{
                DataRow dataRow = ds.Tables[0].Rows[0];
                model = ConvertToObj(dataRow);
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
			// All 25 columns are listed by name in the same order used throughout, so the rows
			// suit ConvertToObj.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Utils.StrIsNullOrEmpty decides whether a where clause is added; an empty filter
			// returns every row.
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			// OrderByStr is a non-empty constant, so this test always passes and results are
			// always sorted by ParentId then DeptOrder.
			if(OrderByStr.Trim() != "")
			{
				strSql.Append(OrderByStr);
			}
		    // The query is plain text with nothing bound; Query_MyConnString takes the caller's
		    // connection string, and Query uses the helper's own.
		    if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
		    else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
			// This overload lets the filter contain placeholders such as "[ParentId]=@ParentId"
			// and supplies their values through cmdParms; the ParentId, CompanyId and DeptCode
			// lookups below all go through it.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if(OrderByStr.Trim() != "")
			{
				strSql.Append(OrderByStr);
			}
            // Both branches forward the parameter array, so placeholder names in strWhere must
            // match the names in cmdParms.
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// The field list is caller text too, so it goes through RemoveUnSafeOfSql before being
			// placed after select.
			StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			// Callers choose the columns here, so rows from this overload may lack columns that
			// ConvertToObj reads and should not be passed to it unless all 25 are selected.
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
            // The order clause is written after a literal " Order by ", so callers pass only the
            // column list, e.g. "DeptName desc"; an empty value leaves the rows unsorted.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}
            // No parameters can be bound in this overload; all values must already be in the text.
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());

		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// The row cap n is put in the SQL text as an integer, e.g. n=5 gives "select top 5";
			// no ordering is added, so which rows are returned is up to the database.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 获得数据实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetModelList(string strWhere, string myConnectionString)
        {
			// The filter goes through GetList, so the result follows OrderByStr ordering.
			DataSet ds = GetList(strWhere, myConnectionString);
            // No data, no tables or zero rows all yield null rather than an empty list, so callers
            // must test for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select with no filter copies all rows of the table into an array, the form
            // ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }





        /// <summary>
        /// 分页显示
        /// </summary>
        /// <param name="start">跳过start条</param>
        /// <param name="limit">共查询出limit条</param>
        /// <param name="strWhere">条件</param>
        /// <returns>返回数据表</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // The filter is cleaned once and then pasted into up to two places in the paging SQL,
            // so the same text shapes both the skipped set and the returned set.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is treated as 0, i.e. the first page.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no skipping, so it is a plain "top limit" query with the usual
            // ordering.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
				strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
                if(!Utils.StrIsNullOrEmpty(strWhere))
                {
					strSql.Append(" where " + strWhere);
                }

                // OrderByStr carries its own "order by" keyword, so it is appended without adding
                // one.
                strSql.Append( OrderByStr);
            }
            else
            {
                // Later pages skip by key: they take the first start DeptIds in ParentId,
                // DeptOrder order and exclude them. With start=20 and limit=10, the top 20 ids are
                // excluded and the next 10 rows are returned.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
	            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");

                // Skipping relies on DeptId being unique; duplicate ids would exclude more rows
                // than start.
                strSql.Append("  where [DeptId] not in ");
                strSql.Append(" (select [DeptId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
				strSql.Append(" [DeptId] from  ");

				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					// With a filter, the inner top-start query reads from the filtered rows
					// wrapped as a derived table, so the skipped ids are counted among the
					// matching rows only.
					strSql.Append(" (select * from [Ixmefen_DeptCompanyView] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DeptCompanyView] ");

                // This order text is written out by hand and must stay identical to OrderByStr, or
                // the skipped ids would come from a different order than the returned page.
                strSql.Append( "  order by  ParentId,DeptOrder ");
                strSql.Append( ") as T ");
                strSql.Append(" ) ");

                // The filter is applied again to the outer query, so rows outside it cannot fill
                // the page in place of skipped ones.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                // The outer result uses the same ordering as the inner skip list, so pages follow
                // on from one another.
                strSql.Append(OrderByStr);
            }


            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页显示
        /// </summary>
        /// <param name="start">跳过start条</param>
        /// <param name="limit">共查询出limit条</param>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序方法</param>
        /// <returns>返回数据表</returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is cleaned like strWhere, since it is also pasted into the SQL text.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;


            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
	            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // strSort is appended after a single space with no keyword, so callers must
                // include "order by" themselves, e.g. "order by DeptName"; an empty strSort leaves
                // the first page unsorted.
                strSql.Append( " " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
	            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");

                // Unlike the other Query overload, the skip list here is a plain subquery rather
                // than a derived table, and it is ordered by strSort.
                strSql.Append("  where [DeptId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
				strSql.Append(" [DeptId] from  ");

				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// With a filter, the skipped ids are the first start ids among matching rows
					// only.
					strSql.Append("  [Ixmefen_DeptCompanyView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DeptCompanyView] ");

                // The same strSort orders the inner top-start subquery, keeping the skip order and
                // page order in step; the closing parenthesis ends the "not in" list.
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside the subquery so the page also respects it.
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append( " " + strSort);
            }


            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页显示(并按sort desc)
        /// </summary>
        /// <param name="start">跳过start条</param>
        /// <param name="limit">共查询出limit条</param>
        /// <param name="strWhere">条件</param>
        /// <returns>返回数据表</returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same skip-by-key paging as Query, but both the skip list and the page are ordered by
            // DeptId descending, so page one holds the highest ids.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
	            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // With ids 1 to 50 and limit=10, the first page is ids 50 down to 41.
                strSql.Append("  order by  [DeptId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
	            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");

                strSql.Append("  where [DeptId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
				strSql.Append(" [DeptId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
					strSql.Append("  [Ixmefen_DeptCompanyView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DeptCompanyView] ");

                // The inner list takes the top start ids in the same descending order; with
                // start=10 it excludes ids 50 to 41, so the next page is 40 to 31.
                strSql.Append(" order by  [DeptId] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer order matches the inner one so consecutive pages do not overlap.
                strSql.Append(" order by [DeptId] desc");
            }

            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


		/// <summary>
		/// 列出分页数据列表(系统自带存储过程分页)。
		/// </summary>
		/// <param name="pageSize">每页的记录数（大于0的整数）</param>
		/// <param name="pageIndex">当前第几页（从1开始）</param>
		/// <param name="sqlCondition">条件</param>
		/// <param name="sqlOrderby">排序字段列表（,号间格开）</param>
        /// <returns>返回查询信息的DataSet</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby,string myConnectionString)
        {
            // Both the condition and the order list are cleaned here because
            // DbHelperSQL.Query_page receives them as text.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The key field, the full column list and the object name are supplied from this
            // class; the page size, index, page count and record count go by ref so the helper can
            // write values back to the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);

        }


        /// <summary>
        /// 获得一行数据
        /// </summary>
        public static DataRow GetDataRow(int deptId,string myConnectionString)
        {
            // Returns at most the first row that DbHelperSQL.Query_FirstRow finds for this id, or
            // whatever that helper gives when none matches.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
            strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
            parameters[0].Value = deptId;


            // The id is bound as an Int parameter in both branches.
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据键id获得数据。
        /// </summary>
        public static DataSet GetDataSet(int deptId,string myConnectionString)
        {
			// Same query as GetDataRow, but the caller gets the whole DataSet, including any empty
			// table when the id does not exist.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [DeptId]=@DeptId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
					parameters[0].Value = deptId;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据键id获得数据。
        /// </summary>
        public static SqlDataReader GetReader(int deptId, string myConnectionString)
        {
			// The result is a SqlDataReader, which is IDisposable; callers should dispose it when
			// they finish reading.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [DeptId]=@DeptId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int,4)			};
					parameters[0].Value = deptId;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件获得数据。
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned before use; with an empty filter every row is read, unsorted,
            // since no order clause is added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {
			// Selects all departments whose ParentId matches; the Int parameter needs no size
			// because the type fixes it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [ParentId]=@ParentId");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			 
			};
			parameters[0].Value = parentId;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
			// The parameter name must match the placeholder in the filter text passed to GetList
			// below.
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			 
			};
			parameters[0].Value = parentId;
            // Going through the parameterised GetList keeps the OrderByStr ordering and passes the
            // filter through RemoveUnSafeOfSql as well.
            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
            DataRow[] drs = null;
            // With no data or no tables the method returns null; a table with no rows gives an
            // empty array instead.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
			// Same lookup as GetDataRowS_byParentId, returned as the raw DataSet.
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			 
			};
			parameters[0].Value = parentId;

            return GetList("[ParentId]=@ParentId", myConnectionString,parameters);
        }
        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // The rows from the ParentId lookup are converted one by one, keeping the ParentId,
            // DeptOrder order.
            DataRow[] drs = GetDataRowS_byParentId(parentId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据父节点id删除数据。
        /// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {
        
			// Deletes all rows with the given ParentId in one statement, so the count of rows
			// removed can be anything from zero upward.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [ParentId]=@ParentId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			 
			};
			parameters[0].Value = parentId;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// GetSqlCommandInfoList_Delete_byParentId(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
        {
            // Built but not run; the caller places it in a command list.
            string strDeleteSQL = "delete  From [Ixmefen_DeptCompanyView]  where [ParentId]=@ParentId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			 
			};
			parameters[0].Value = parentId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }




        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public static SqlDataReader GetReader_byCompanyId(int companyId, string myConnectionString)
        {
			// Same shape as the ParentId reader, filtering on CompanyId instead.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [CompanyId]=@CompanyId");
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int)			 
			};
			parameters[0].Value = companyId;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public static DataRow[] GetDataRowS_byCompanyId(int companyId, string myConnectionString)
        {
			// The parameter name must match the "[CompanyId]=@CompanyId" placeholder passed to
			// GetList below.
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int)			 
			};
			parameters[0].Value = companyId;
            DataSet ds = GetList("[CompanyId]=@CompanyId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public static DataSet GetDataSet_byCompanyId(int companyId, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int)			 
			};
			parameters[0].Value = companyId;

            return GetList("[CompanyId]=@CompanyId", myConnectionString,parameters);
        }
        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetModelList_byCompanyId(int companyId, string myConnectionString)
        {
            // Rows are converted in GetList's ParentId, DeptOrder order.
            DataRow[] drs = GetDataRowS_byCompanyId(companyId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据单位id删除数据。
        /// </summary>
        public static bool DeleteAll_byCompanyId(int companyId, string myConnectionString)
        {
        
			// Every department row with this CompanyId is targeted in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [CompanyId]=@CompanyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int)			 
			};
			parameters[0].Value = companyId;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// GetSqlCommandInfoList_Delete_byCompanyId(输出参数，要放在执行语句的SqlParameter[]之前)。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCompanyId(int companyId)
        {
            // Built but not run, with the same EffentNextType flag as the other delete commands.
            string strDeleteSQL = "delete  From [Ixmefen_DeptCompanyView]  where [CompanyId]=@CompanyId ";
			SqlParameter[] parameters = {
					new SqlParameter("@CompanyId", SqlDbType.Int)			 
			};
			parameters[0].Value = companyId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.WhenHaveContine);
        }




        /// <summary>
        /// 根据部门代码获得数据。
        /// </summary>
        public static SqlDataReader GetReader_byDeptCode(string deptCode, string myConnectionString)
        {
			// The code is bound as a VarChar(100) parameter, so quotes or other characters in it
			// never reach the SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   ");
			strSql.Append(" FROM [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [DeptCode]=@DeptCode");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptCode", SqlDbType.VarChar,100)			 
			};
			parameters[0].Value = deptCode;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据部门代码获得一行数据。
        /// </summary>
        public static DataRow GetDataRow_byDeptCode(string deptCode, string myConnectionString)
        {
			// The parameter is prepared for the "[DeptCode]=@DeptCode" placeholder used in the
			// GetList call below.
			SqlParameter[] parameters = {
					new SqlParameter("@DeptCode", SqlDbType.VarChar,100)			 
			};
			parameters[0].Value = deptCode;

            DataSet ds = GetList("[DeptCode]=@DeptCode", myConnectionString, parameters);

            // Only the first row is returned, so if several departments share a code, the one
            // first in ParentId, DeptOrder order wins.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据部门代码获得数据。
        /// </summary>
        public static DataSet GetDataSet_byDeptCode(string deptCode, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@DeptCode", SqlDbType.VarChar,100)			 
			};
			parameters[0].Value = deptCode;

            return GetList("[DeptCode]=@DeptCode", myConnectionString,parameters);
        }

        /// <summary>
        /// 根据部门代码获得数据实体。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptCompanyView GetModel_byDeptCode(string deptCode, string myConnectionString)
        {
            // A missing code gives null here and null from the method, without calling
            // ConvertToObj.
            DataRow dr = GetDataRow_byDeptCode(deptCode, myConnectionString);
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
        /// 根据部门代码删除数据。
        /// </summary>
        public static bool Delete_byDeptCode(string deptCode, string myConnectionString)
        {
        
			// Deletes every row with this code, not only the first one that GetDataRow_byDeptCode
			// would return.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DeptCompanyView] ");
			strSql.Append(" where [DeptCode]=@DeptCode ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptCode", SqlDbType.VarChar,100)			 
			};
			parameters[0].Value = deptCode;

			if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
		    else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion  BasicMethod
		#endregion  基本操作

		#region 非静态方法
        #region BasicMethod(基本方法,非静态方法)

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
		    // Each wrapper below forwards its arguments plus this instance's ConnectionString to
		    // the static overload of the same name.
		    return GetMaxId(this.ConnectionString); 
		}

        /// <summary>
        /// 得到查询结果中的项数。
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts with the same client-side row count as the static GetCount.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据。
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_DeptCompanyView model)
        {
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据。
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_DeptCompanyView model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int deptId)
        {
            return Delete(deptId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strDeptIds)
        {
			return DeleteS(strDeptIds, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 获得数据实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_DeptCompanyView GetModel(int deptId)
        {
            // Passes this instance's ConnectionString on to the static GetModel.
            return GetModel(deptId,this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页显示
        /// </summary>
        /// <param name="start">跳过start条</param>
        /// <param name="limit">共查询出limit条</param>
        /// <param name="strWhere">条件</param>
        /// <returns>返回数据表</returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Only the default-order Query overload has an instance wrapper; the strSort overload
            // must be called statically.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页显示(并按sort desc)
        /// </summary>
        /// <param name="start">跳过start条</param>
        /// <param name="limit">共查询出limit条</param>
        /// <param name="strWhere">条件</param>
        /// <returns>返回数据表</returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }



        /// <summary>
        /// 获得一行数据
        /// </summary>
        public DataRow GetDataRow(int deptId)
        {
            return GetDataRow(deptId,this.ConnectionString);
        }

        /// <summary>
        /// 根据键id获得数据。
        /// </summary>
        public DataSet GetDataSet(int deptId)
        {
            return GetDataSet(deptId,ConnectionString);
        }

        /// <summary>
        /// 根据键id获得数据。
        /// </summary>
        public SqlDataReader GetReader(int deptId)
        {
            return GetReader(deptId, ConnectionString);
        }

        /// <summary>
        /// 根据条件获得数据。
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }


        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public SqlDataReader GetReader_byParentId(int parentId)
        {
            return GetReader_byParentId(parentId, ConnectionString);
        }


        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public DataRow[] GetDataRowS_byParentId(int parentId)
        {
            return GetDataRowS_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public DataSet GetDataSet_byParentId(int parentId)
        {
            return GetDataSet_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 根据父节点id获得数据。
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetModelList_byParentId(int parentId)
        {
            return GetModelList_byParentId(parentId, ConnectionString);
        }
        /// <summary>
        /// 根据父节点id删除数据。
        /// </summary>
        public bool DeleteAll_byParentId(int parentId)
        {
		    return DeleteAll_byParentId(parentId,ConnectionString);
        }



        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public SqlDataReader GetReader_byCompanyId(int companyId)
        {
            return GetReader_byCompanyId(companyId, ConnectionString);
        }


        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public DataRow[] GetDataRowS_byCompanyId(int companyId)
        {
            return GetDataRowS_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public DataSet GetDataSet_byCompanyId(int companyId)
        {
            return GetDataSet_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 根据单位id获得数据。
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetModelList_byCompanyId(int companyId)
        {
            return GetModelList_byCompanyId(companyId, ConnectionString);
        }
        /// <summary>
        /// 根据单位id删除数据。
        /// </summary>
        public bool DeleteAll_byCompanyId(int companyId)
        {
		    return DeleteAll_byCompanyId(companyId,ConnectionString);
        }



        /// <summary>
        /// 根据部门代码获得数据。
        /// </summary>
        public SqlDataReader GetReader_byDeptCode(string deptCode)
        {
            return GetReader_byDeptCode(deptCode, ConnectionString);
        }

        /// <summary>
        /// 根据部门代码获得一行数据。
        /// </summary>
        public DataRow GetDataRow_byDeptCode(string deptCode)
        {
            return GetDataRow_byDeptCode(deptCode, ConnectionString);
        }

        /// <summary>
        /// 根据部门代码获得数据。
        /// </summary>
        public DataSet GetDataSet_byDeptCode(string deptCode)
        {
            return GetDataSet_byDeptCode(deptCode, ConnectionString);
        }

        /// <summary>
        /// 根据部门代码获得数据实体。
        /// </summary>
        public Ixmefen.Model.Ixmefen_DeptCompanyView GetModel_byDeptCode(string deptCode)
        {
            return GetModel_byDeptCode(deptCode, ConnectionString);
        }
        /// <summary>
        /// 根据部门代码删除数据。
        /// </summary>
        public bool Delete_byDeptCode(string deptCode)
        {
		    return Delete_byDeptCode(deptCode,ConnectionString);
        }
        #endregion
		#endregion 非静态方法

        #region  缓存操作
        /// <summary>
        /// 获得数据实体。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptCompanyView GetIxmefen_DeptCompanyViewModel(Int32 deptId)
        {
            // The row comes from the cached table; an unknown id gives a null row, which
            // ConvertToObj turns into a null model.
            return ConvertToObj(Get_Ixmefen_DeptCompanyView_byKeyField(deptId));
        }
        /// <summary>
        /// 获取全部缓存数据。
        /// </summary>
        static public DataTable GetAll_Ixmefen_DeptCompanyView()
        {
            // The cache key is "/" plus TableName; Get_Ixmefen_DeptCompanyView_byKeyField uses the
            // same key, so both share one cached table.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
				// On a miss the whole result set is loaded with the default connection, ordered by
				// OrderByStr, so filters on the cached table return rows in ParentId, DeptOrder
				// order.
				DataSet ds = DbHelperSQL.Query("SELECT  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   FROM [Ixmefen_DeptCompanyView]   " + OrderByStr );
                // The table is stored with the value 43200 passed to AddIntoCache; none of the
                // write methods in this class touch this cache entry.
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
				dt = ds.Tables[0];
            }

            return dt;
        }

        /// <summary>
        /// 在缓存中，获得数据行
        /// </summary>
        static public DataRow Get_Ixmefen_DeptCompanyView_byKeyField(int deptId)
        {
            // Same cache key and fill logic as GetAll_Ixmefen_DeptCompanyView, so whichever of the
            // two runs first loads the table for both.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
				DataSet ds = DbHelperSQL.Query("SELECT  [DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[CompanyCode],[CompanyName],[CompanyTelephone],[CompanyAddress],[CompanyPostalCode],[CompanyEmail],[CompanyURL],[CompanyAccounts],[CompanyPrincipal],[ComOrder],[CompanyRemark]   FROM [Ixmefen_DeptCompanyView]   " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
				dt = ds.Tables[0];
            }
			if (dt == null)
                return null;

            // The filter uses DataTable expression syntax, not T-SQL; deptId=5 gives "DeptId='5'
            // ", and the quoted text is compared against the DeptId column.
            DataRow[] drs = dt.Select("DeptId='" + deptId.ToString().Trim() + "' ");
            if (drs != null && drs.Length >0)
                return drs[0];
            else
                return null;
        }


        /// <summary>
        /// 在缓存中，获得相应的数据。
        /// </summary>
        static public DataRow[] Get_Ixmefen_DeptCompanyView_BystrWhere(string strWhere)
        {
            // The expression is later run by DataTable.Select, not by the database; it still goes
            // through RemoveUnSafeOfSql first.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DeptCompanyView();
			if(dt == null)
			    return null;

			// An empty filter makes DataTable.Select return every cached row.
			return dt.Select(strWhere);
        }

        /// <summary>
        /// 获得数据实体列表(在缓存中)。
        /// </summary>
        static public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_DeptCompanyView_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DeptCompanyView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 在缓存中，获得数据行。
        /// </summary>
        static public DataRow[] Get_Ixmefen_DeptCompanyView_byParentId(int parentId)
        {
            // The id is written into the expression as a number, e.g. parentId=4 gives
            // "[ParentId]=4"; negative ids such as -1 work the same way.
            return Get_Ixmefen_DeptCompanyView_BystrWhere("[ParentId]=" + parentId);
        }
        /// <summary>
        /// 获得数据实体列表(在缓存中)。
        /// </summary>
        static public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetAllModel_ByParentId(int parentId)
        {
            DataRow[] drs = Get_Ixmefen_DeptCompanyView_byParentId(parentId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得数据实体列表(在缓存中)。
        /// </summary>
        static public DataTable GetDataTable_ByParentId(int parentId)
        {
            DataTable dt = GetAll_Ixmefen_DeptCompanyView();
            // Clone copies only the schema, and ImportRow then copies each matching row, so the
            // returned table is separate from the cached one and changes to it do not reach the
            // cache.
            DataTable dt_Copy = dt.Clone();
            // Rows come back in the cached table's order, i.e. ParentId then DeptOrder.
            DataRow[] drs = dt.Select("[ParentId]=" + parentId);
            foreach (DataRow dr in drs)
            {
                dt_Copy.ImportRow(dr);
            }
            return dt_Copy;
        }
        /// <summary>
        /// 在缓存中，获得数据行。
        /// </summary>
        static public DataRow[] Get_Ixmefen_DeptCompanyView_byCompanyId(int companyId)
        {
            // Same pattern as the ParentId lookup, filtering the cached rows on CompanyId.
            return Get_Ixmefen_DeptCompanyView_BystrWhere("[CompanyId]=" + companyId);
        }
        /// <summary>
        /// 获得数据实体列表(在缓存中)。
        /// </summary>
        static public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DeptCompanyView> GetAllModel_ByCompanyId(int companyId)
        {
            DataRow[] drs = Get_Ixmefen_DeptCompanyView_byCompanyId(companyId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获得数据实体列表(在缓存中)。
        /// </summary>
        static public DataTable GetDataTable_ByCompanyId(int companyId)
        {
            DataTable dt = GetAll_Ixmefen_DeptCompanyView();
            // Like GetDataTable_ByParentId, this returns a separate copy so callers can edit the
            // result without touching cached data.
            DataTable dt_Copy = dt.Clone();
            DataRow[] drs = dt.Select("[CompanyId]=" + companyId);
            foreach (DataRow dr in drs)
            {
                dt_Copy.ImportRow(dr);
            }
            return dt_Copy;
        }
        /// <summary>
        /// 在缓存中，获得数据行。
        /// </summary>
        static public DataRow Get_Ixmefen_DeptCompanyView_byDeptCode(string deptCode)
        {
            // Single quotes are doubled so the code stays inside the string literal of the
            // DataTable expression, e.g. A'B becomes 'A''B'; only the first match is returned.
            DataRow[] drs = Get_Ixmefen_DeptCompanyView_BystrWhere("[DeptCode]='" + deptCode.Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 在缓存中，获得数据行实体。
        /// </summary>
        static public Ixmefen.Model.Ixmefen_DeptCompanyView GetModel_ByDeptCode(string deptCode)
        {
            DataRow dr = Get_Ixmefen_DeptCompanyView_byDeptCode(deptCode);
            // A code with no cached match yields a null row and therefore a null model.
            return ConvertToObj(dr);
        }
        #endregion  缓存操作
	}
}
