/*
 * Reads and writes rows of Ixmefen_UserDeptView on SQL Server, a 38-column record of user and
 * department fields, and converts between DataRow, the Ixmefen.Model entity and SqlParameter
 * arrays. Static methods take a connection string and, when it is null or empty, call the
 * DbHelperSQL overload that takes none; instance methods only forward the ConnectionString field
 * to them. ConvertToObj and GetSqlParameter are the shared mapping steps behind most reads and
 * writes. The insert and update text builders feed both direct execution and CommandInfo lists. A
 * last group loads the whole view into a cached DataTable under the key /Ixmefen_UserDeptView and
 * answers lookups with DataTable.Select filters on it, and no write method here touches that cache
 * entry.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;

using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using System.Web;
using System.Security.Cryptography;
namespace Ixmefen.DAL
{
	/// <summary>
	///Ixmefen_UserDeptView
	/// </summary>
	public class Ixmefen_UserDeptView
	{		
		#region 与数据库无关的方法(DbHelperSQL类)
		#region 附加方法

		#region 常规方法		
		/// <summary>
		/// Appended unchanged after the WHERE text by GetList and the Query paging methods, so it
		/// carries its own leading spaces and order by keyword; the two cache loaders further down
		/// hard-code the same UserOrder ordering in their SQL instead of using this constant.
		/// </summary>
		public const string OrderByStr="  order by  UserOrder ";
		public const string KeyField="UserId";
		/// <summary>
		/// Passed to the DbHelperSQL helpers that build their own SQL, such as GetMaxId, the
		/// field-based Exists and Query_page; the hand-written statements in this class name the
		/// view literally instead.
		/// </summary>
		public const string TableName="Ixmefen_UserDeptView";
		
		/// <summary>
		/// Instance methods hand this value to their static twins; the parameterless constructor
		/// leaves it empty, which makes each of those static methods take the DbHelperSQL overload
		/// that has no connection argument.
		/// </summary>
		public string ConnectionString="";
		public Ixmefen_UserDeptView()
		{
			ConnectionString="";
		}
		public Ixmefen_UserDeptView(string connectionString)
		{
			ConnectionString=connectionString;
		}
		/// <summary>
		/// 获得数据表(Ixmefen_UserDeptView)的最大ID。
		/// </summary>
		public static int GetMaxId(string myConnectionString)	
		{
			// The null-or-empty test on the connection string, repeated in nearly every static
			// method below, is what selects between the helper overload with an explicit
			// connection and the one without; an empty string is treated the same as null.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.GetMaxId(KeyField,TableName,myConnectionString); 
			else
				return DbHelperSQL.GetMaxId(KeyField,TableName);
		}

		/// <summary>
		/// 按条件获得数据表(Ixmefen_UserDeptView)的数量
		/// </summary>
		/// <param name="strWhere">条件,如果没有，传''</param>
		/// <returns>数量</returns>
		public static int GetCount(string strWhere,string myConnectionString)	
		{
			// The count comes from Rows.Count of the first table the query returns, not from a SQL
			// count, so every column of every matching row is fetched first; a where text that is
			// blank after trimming leaves the select unfiltered.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]  from [Ixmefen_UserDeptView]");
			//--------------------------
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// The cleaned where text is spliced in as raw SQL after the keyword, so it must be a
			// complete predicate such as [DeptId]=3, without its own where keyword.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=null;
			if(myConnectionString!=null && myConnectionString!="")
				ds=DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString); 
			else
				ds=DbHelperSQL.Query(strSql.ToString());
			// Reads ds.Tables[0] with no check, so this relies on the query helper returning a
			// DataSet with at least one table.
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 判断是否存在某记录,以UserId判断
		/// </summary>
		public static bool Exists(int userId,string myConnectionString)
		{
			// Builds a count(1) query filtered by UserId bound through @UserId, so the key value
			// never enters the SQL text; DbHelperSQL.Exists runs it and supplies the bool returned
			// here.
			StringBuilder strSql=new StringBuilder();
			//-------------------
			strSql.Append("select count(1) from [Ixmefen_UserDeptView]");
			strSql.Append(" where [UserId]=@UserId ");
			//-------------------
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			// The parameter is declared Int with size 4, matching the UserId declaration in
			// GetSqlParameter and GetSqlCommand_AddParameters.
			parameters[0].Value = userId;
			//-------------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// 判断是否存在某记录,以指定字段判断
		/// </summary>
		public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
		{
			// Field name and field value go through separate cleaning helpers, one for identifiers
			// and one for values, before DbHelperSQL.Exists builds the query from them with
			// TableName; isInt is passed on unchanged next to them.
			fieldName=GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue=GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName,myConnectionString);
			else
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
		}

		/// <summary>
		/// 判断是否存在某记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
			// Unlike the other Exists overloads this one takes no connection argument and always
			// uses the connection string from ConnectString.GetConnectionString_ByWebConfig.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
		}
  	
        
		/// <summary>
		/// 将一行数据转换为对象
		/// </summary>
		/// <param name="dr">数据行</param>
		/// <returns></returns>
		public static Ixmefen.Model.Ixmefen_UserDeptView ConvertToObj(DataRow dr)
		{
			// Maps one row into a new model by column name, turning each value into text with
			// ToString and Trim and then converting it through TypeConverter; the row must contain
			// all 38 columns under these names or the DataRow indexer throws. A null row returns
			// null rather than the empty model created here.
			Ixmefen.Model.Ixmefen_UserDeptView model=new Ixmefen.Model.Ixmefen_UserDeptView();
			if(dr!=null)
			{
				// Only the key column is addressed through KeyField; every other column below is
				// named literally, and the order of assignments has no effect on the result.
				model.UserId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
				// UserGuId goes through StrToGuid and is later sent back as a UniqueIdentifier
				// parameter of size 16.
				model.UserGuId=TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
				model.UserName=dr["UserName"].ToString().Trim(); 
				model.RealName=dr["RealName"].ToString().Trim(); 
				model.DeptId=TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
				model.CurSystemId=TypeConverter.StrToInt(dr["CurSystemId"].ToString().Trim());
				model.EmployeeId=TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
				model.PositionId=TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
				// Bit columns are read through their text form and StrToBool, so the model holds
				// bools that GetSqlParameter later writes to the Bit parameters.
				model.SuperAdmin=TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
				model.CanLogin=TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
				model.IP=dr["IP"].ToString().Trim(); 
				model.RestrictIp=TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
				model.VisitTime=TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
				model.Online=TypeConverter.StrToBool(dr["Online"].ToString().Trim());
				model.PWD=dr["PWD"].ToString().Trim(); 
				// Each of the five date columns passes DateTime.MinValue as the second
				// StrToDateTime argument; GetSqlParameter and GetSqlCommand_SetParameters test for
				// that same value and write DBNull when they meet it.
				model.LoginDate=TypeConverter.StrToDateTime(dr["LoginDate"].ToString().Trim(),DateTime.MinValue);
				model.UserOrder=TypeConverter.StrToInt(dr["UserOrder"].ToString().Trim());
				// Text columns such as Sex, Telephone and Email are copied after Trim, so
				// surrounding spaces stored in the database do not reach the model.
				model.Sex=dr["Sex"].ToString().Trim(); 
				model.Telephone=dr["Telephone"].ToString().Trim(); 
				model.Email=dr["Email"].ToString().Trim(); 
				model.Status=dr["Status"].ToString().Trim(); 
				model.RegistedDate=TypeConverter.StrToDateTime(dr["RegistedDate"].ToString().Trim(),DateTime.MinValue);
				model.Phone=dr["Phone"].ToString().Trim(); 
				model.Birthday=TypeConverter.StrToDateTime(dr["Birthday"].ToString().Trim(),DateTime.MinValue);
				model.Style=TypeConverter.StrToInt(dr["Style"].ToString().Trim());
				model.IsNeedKey=TypeConverter.StrToBool(dr["IsNeedKey"].ToString().Trim());
				model.Caste=TypeConverter.StrToInt(dr["Caste"].ToString().Trim());
				model.Http=dr["Http"].ToString().Trim(); 
				model.IconPath=dr["IconPath"].ToString().Trim(); 
				model.Creator=dr["Creator"].ToString().Trim(); 
				model.CreateTime=TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
				model.Editor=dr["Editor"].ToString().Trim(); 
				model.EditTime=TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
				model.DeptCode=dr["DeptCode"].ToString().Trim(); 
				model.DeptName=dr["DeptName"].ToString().Trim(); 
				// CompanyId and DeptParentId come last here, in the same order they hold in every
				// select list and parameter array in this class.
				model.CompanyId=TypeConverter.StrToInt(dr["CompanyId"].ToString().Trim());
				model.DeptParentId=TypeConverter.StrToInt(dr["DeptParentId"].ToString().Trim());
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 将DataRow[]转换为对象
		/// </summary>
		/// <returns>Ixmefen_UserDeptView</returns>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView>  ConvertObjToEntityList(ref DataRow[] drs)
		{
			// Converts the array in order, one ConvertToObj call per row, so the list keeps the
			// row order of the DataTable or Select result it came from; a null element becomes a
			// null entry. The ref modifier lets callers pass their local array, which this method
			// does not reassign.
			Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> models=new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView>();
			Ixmefen.Model.Ixmefen_UserDeptView model=new Ixmefen.Model.Ixmefen_UserDeptView();
			for (int n = 0; n < drs.Length; n++)
			{
				model=ConvertToObj(drs[n]);
				models.Add(model);
			}
			return models;
		}

		/// <summary>
		/// 将对象转换为SqlParameter[]
		/// </summary>
		/// <returns>SqlParameter[]</returns>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserDeptView model)
		{
			// Creates 38 parameters, one per view column and in the same order as the insert
			// column list, with SqlDbType and size fixed here. Values below are assigned by index,
			// so adding a column means inserting it at the same position in both the array and the
			// assignments, or every later index shifts onto the wrong parameter.
			SqlParameter[] parameters = {
						new SqlParameter("@UserId", SqlDbType.Int,4),
						new SqlParameter("@AccountId", SqlDbType.Int,4),
						new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@UserName", SqlDbType.VarChar,50),
						new SqlParameter("@RealName", SqlDbType.VarChar,50),
						new SqlParameter("@DeptId", SqlDbType.Int,4),
						new SqlParameter("@CurSystemId", SqlDbType.Int,4),
						new SqlParameter("@EmployeeId", SqlDbType.Int,4),
						new SqlParameter("@PositionId", SqlDbType.Int,4),
						new SqlParameter("@SuperAdmin", SqlDbType.Bit,1),
						new SqlParameter("@CanLogin", SqlDbType.Bit,1),
						new SqlParameter("@IP", SqlDbType.VarChar,100),
						new SqlParameter("@RestrictIp", SqlDbType.Bit,1),
						new SqlParameter("@VisitTime", SqlDbType.Int,4),
						new SqlParameter("@Online", SqlDbType.Bit,1),
						new SqlParameter("@PWD", SqlDbType.VarChar,100),
						new SqlParameter("@LoginDate", SqlDbType.DateTime),
						new SqlParameter("@UserOrder", SqlDbType.Int,4),
						new SqlParameter("@Sex", SqlDbType.VarChar,50),
						new SqlParameter("@Telephone", SqlDbType.VarChar,50),
						new SqlParameter("@Email", SqlDbType.VarChar,50),
						new SqlParameter("@Status", SqlDbType.VarChar,50),
						new SqlParameter("@RegistedDate", SqlDbType.DateTime),
						new SqlParameter("@Phone", SqlDbType.VarChar,50),
						new SqlParameter("@Birthday", SqlDbType.DateTime),
						new SqlParameter("@Style", SqlDbType.Int,4),
						new SqlParameter("@IsNeedKey", SqlDbType.Bit,1),
						new SqlParameter("@Caste", SqlDbType.Int,4),
						new SqlParameter("@Http", SqlDbType.VarChar,100),
						new SqlParameter("@IconPath", SqlDbType.VarChar,200),
						new SqlParameter("@Creator", SqlDbType.VarChar,50),
						new SqlParameter("@CreateTime", SqlDbType.DateTime),
						new SqlParameter("@Editor", SqlDbType.VarChar,50),
						new SqlParameter("@EditTime", SqlDbType.DateTime),
						new SqlParameter("@DeptCode", SqlDbType.VarChar,50),
						new SqlParameter("@DeptName", SqlDbType.VarChar,50),
						new SqlParameter("@CompanyId", SqlDbType.Int,4),
						new SqlParameter("@DeptParentId", SqlDbType.Int,4)};
			//-------------------
			parameters[0].Value = model.UserId;
			// Indices 0 to 37 follow the declaration order above one for one; for example index 15
			// is @PWD and index 37 is @DeptParentId.
			parameters[1].Value = model.AccountId;
			parameters[2].Value = model.UserGuId;
			parameters[3].Value = model.UserName;
			parameters[4].Value = model.RealName;
			parameters[5].Value = model.DeptId;
			parameters[6].Value = model.CurSystemId;
			parameters[7].Value = model.EmployeeId;
			parameters[8].Value = model.PositionId;
			// SuperAdmin, CanLogin, RestrictIp, Online and IsNeedKey are bools sent to Bit
			// parameters of size 1.
			parameters[9].Value = model.SuperAdmin;
			parameters[10].Value = model.CanLogin;
			parameters[11].Value = model.IP;
			parameters[12].Value = model.RestrictIp;
			parameters[13].Value = model.VisitTime;
			parameters[14].Value = model.Online;
			parameters[15].Value = model.PWD;
			// The five date fields LoginDate, RegistedDate, Birthday, CreateTime and EditTime are
			// sent as DBNull when they equal DateTime.MinValue, a value earlier than a SQL Server
			// datetime column can store; any other value is sent as it is.
			if(model.LoginDate!=DateTime.MinValue)
				parameters[16].Value = model.LoginDate;
			else
				parameters[16].Value =System.DBNull.Value;
			parameters[17].Value = model.UserOrder;
			parameters[18].Value = model.Sex;
			parameters[19].Value = model.Telephone;
			parameters[20].Value = model.Email;
			parameters[21].Value = model.Status;
			if(model.RegistedDate!=DateTime.MinValue)
				parameters[22].Value = model.RegistedDate;
			else
				parameters[22].Value =System.DBNull.Value;
			// Phone sits at index 23, between the RegistedDate and Birthday date slots, so both
			// neighbouring slots go through the DBNull test while this one does not.
			parameters[23].Value = model.Phone;
			if(model.Birthday!=DateTime.MinValue)
				parameters[24].Value = model.Birthday;
			else
				parameters[24].Value =System.DBNull.Value;
			parameters[25].Value = model.Style;
			parameters[26].Value = model.IsNeedKey;
			parameters[27].Value = model.Caste;
			parameters[28].Value = model.Http;
			parameters[29].Value = model.IconPath;
			parameters[30].Value = model.Creator;
			// CreateTime and EditTime follow the same DateTime.MinValue rule as the other date
			// slots.
			if(model.CreateTime!=DateTime.MinValue)
				parameters[31].Value = model.CreateTime;
			else
				parameters[31].Value =System.DBNull.Value;
			parameters[32].Value = model.Editor;
			if(model.EditTime!=DateTime.MinValue)
				parameters[33].Value = model.EditTime;
			else
				parameters[33].Value =System.DBNull.Value;
			parameters[34].Value = model.DeptCode;
			parameters[35].Value = model.DeptName;
			parameters[36].Value = model.CompanyId;
			parameters[37].Value = model.DeptParentId;
			// The array is new on each call, so callers can change parameter values without
			// affecting other commands built from the same model.
			return parameters;
		}

		/// <summary>
		/// 得到Insert语句，由基类调用,字符中无需自带@符号
		/// </summary>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{			
			// A null or blank argument selects the built-in insert of all 38 columns; any other
			// text is returned unchanged. GetSqlParameter always supplies all 38 parameters, so a
			// custom statement must use those parameter names.
			if(strSQL==null || strSQL.Trim()=="")
				strSQL="\n Insert into Ixmefen_UserDeptView ( \n [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId] \n) values (\n @UserId,@AccountId,@UserGuId,@UserName,@RealName,@DeptId,@CurSystemId,@EmployeeId,@PositionId,@SuperAdmin,@CanLogin,@IP,@RestrictIp,@VisitTime,@Online,@PWD,@LoginDate,@UserOrder,@Sex,@Telephone,@Email,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@Creator,@CreateTime,@Editor,@EditTime,@DeptCode,@DeptName,@CompanyId,@DeptParentId \n) \n  ";
			//-------------------
			return new StringBuilder(strSQL);
		}

		/// <summary>
		/// 得到Update语句，由基类调用,字符中无需自带@符号
		/// </summary>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// The default update sets the 37 non-key columns and matches the row by
			// [UserId]=@UserId, so the UserId value is only used to find the row and is never
			// changed by this statement.
			if(strSQL==null || strSQL.Trim()=="")
				strSQL="update Ixmefen_UserDeptView set [AccountId]=@AccountId,[UserGuId]=@UserGuId,[UserName]=@UserName,[RealName]=@RealName,\n[DeptId]=@DeptId,[CurSystemId]=@CurSystemId,[EmployeeId]=@EmployeeId,[PositionId]=@PositionId,[SuperAdmin]=@SuperAdmin,\n[CanLogin]=@CanLogin,[IP]=@IP,[RestrictIp]=@RestrictIp,[VisitTime]=@VisitTime,[Online]=@Online,\n[PWD]=@PWD,[LoginDate]=@LoginDate,[UserOrder]=@UserOrder,[Sex]=@Sex,[Telephone]=@Telephone,\n[Email]=@Email,[Status]=@Status,[RegistedDate]=@RegistedDate,[Phone]=@Phone,[Birthday]=@Birthday,\n[Style]=@Style,[IsNeedKey]=@IsNeedKey,[Caste]=@Caste,[Http]=@Http,[IconPath]=@IconPath,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[Editor]=@Editor,[EditTime]=@EditTime,[DeptCode]=@DeptCode,\n[DeptName]=@DeptName,[CompanyId]=@CompanyId,[DeptParentId]=@DeptParentId\n where [UserId]=@UserId";
			//-------------------
			return new StringBuilder(strSQL);
		}
		
		#endregion
		#region 附加方法(SqlCommandList)

		/// <summary>
		/// 附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserDeptView modelObj,string strInsertSQL)
		{
			// Returns a one-element list holding the insert text from GetSqlString_Insert and the
			// 38 parameters from GetSqlParameter; nothing is executed here.
			List<CommandInfo> sqlList = new List<CommandInfo>();
			sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj)));
			return sqlList;
		}

		/// <summary>
		/// 附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserDeptView modelObj,string strUpdateSQL)
		{
		    List<CommandInfo> sqlList = new List<CommandInfo>();
			// Passes EffentNextType.WhenHaveContine as the third CommandInfo argument, which the
			// insert variants leave out; what that flag does is decided by whatever executes the
			// CommandInfo list.
			sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.WhenHaveContine));
			return sqlList;
		}		
		
		/// <summary>
		/// SqlCommand,e:SqlCommand.ExecuteNonQuery()==1
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserDeptView model)	
		{
			// Order matters: AddParameters clears the command and recreates the 38 parameters,
			// then SetParameters fills them by index. Calling SetParameters alone fills whatever
			// parameters sit at those positions, and throws when fewer than 38 exist. Returns true
			// in every case.
			GetSqlCommand_AddParameters(ref cmd,ref model);
			GetSqlCommand_SetParameters(ref cmd,ref model);
			return true;
		}
		
		/// <summary>
		/// SqlCommand添加参数
		/// </summary>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserDeptView model)	
		{
			// A null command is replaced with a new SqlCommand, and because cmd is passed by ref
			// the caller's variable receives it; existing parameters are cleared first, so
			// repeated calls on one command do not accumulate duplicates.
			if(cmd==null)
				cmd=new SqlCommand();
			cmd.Parameters.Clear();
			// Types and sizes repeat those in GetSqlParameter; the two lists must stay in the same
			// order because GetSqlCommand_SetParameters addresses them by position.
			cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CurSystemId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SuperAdmin", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@CanLogin", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@RestrictIp", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@VisitTime", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Online", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@LoginDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@UserOrder", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@RegistedDate", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@Birthday", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Style", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@IsNeedKey", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@Caste", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Http", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@IconPath", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@DeptCode", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@DeptName", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CompanyId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DeptParentId", SqlDbType.Int,4));
			return true;
		}
		
		/// <summary>
		/// SqlCommand设置参数,用于提高性能
		/// </summary>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserDeptView model)	
		{
			// Writes values by position 0 to 37, matching the order added in
			// GetSqlCommand_AddParameters. A caller can add the parameters once and then call only
			// this method for each model, for example in a loop that reuses one command for
			// several rows.
			cmd.Parameters[0].Value = model.UserId;
			cmd.Parameters[1].Value = model.AccountId;
			cmd.Parameters[2].Value = model.UserGuId;
			cmd.Parameters[3].Value = model.UserName;
			cmd.Parameters[4].Value = model.RealName;
			cmd.Parameters[5].Value = model.DeptId;
			cmd.Parameters[6].Value = model.CurSystemId;
			cmd.Parameters[7].Value = model.EmployeeId;
			cmd.Parameters[8].Value = model.PositionId;
			cmd.Parameters[9].Value = model.SuperAdmin;
			cmd.Parameters[10].Value = model.CanLogin;
			cmd.Parameters[11].Value = model.IP;
			cmd.Parameters[12].Value = model.RestrictIp;
			cmd.Parameters[13].Value = model.VisitTime;
			cmd.Parameters[14].Value = model.Online;
			cmd.Parameters[15].Value = model.PWD;
			// Same DateTime.MinValue to DBNull rule as in GetSqlParameter, applied here to the
			// command's own parameter slots 16, 22, 24, 31 and 33.
			if(model.LoginDate!=DateTime.MinValue)
				cmd.Parameters[16].Value = model.LoginDate;
			else
				cmd.Parameters[16].Value =System.DBNull.Value;
			cmd.Parameters[17].Value = model.UserOrder;
			cmd.Parameters[18].Value = model.Sex;
			cmd.Parameters[19].Value = model.Telephone;
			cmd.Parameters[20].Value = model.Email;
			cmd.Parameters[21].Value = model.Status;
			if(model.RegistedDate!=DateTime.MinValue)
				cmd.Parameters[22].Value = model.RegistedDate;
			else
				cmd.Parameters[22].Value =System.DBNull.Value;
			cmd.Parameters[23].Value = model.Phone;
			if(model.Birthday!=DateTime.MinValue)
				cmd.Parameters[24].Value = model.Birthday;
			else
				cmd.Parameters[24].Value =System.DBNull.Value;
			cmd.Parameters[25].Value = model.Style;
			cmd.Parameters[26].Value = model.IsNeedKey;
			cmd.Parameters[27].Value = model.Caste;
			cmd.Parameters[28].Value = model.Http;
			cmd.Parameters[29].Value = model.IconPath;
			cmd.Parameters[30].Value = model.Creator;
			if(model.CreateTime!=DateTime.MinValue)
				cmd.Parameters[31].Value = model.CreateTime;
			else
				cmd.Parameters[31].Value =System.DBNull.Value;
			cmd.Parameters[32].Value = model.Editor;
			if(model.EditTime!=DateTime.MinValue)
				cmd.Parameters[33].Value = model.EditTime;
			else
				cmd.Parameters[33].Value =System.DBNull.Value;
			cmd.Parameters[34].Value = model.DeptCode;
			cmd.Parameters[35].Value = model.DeptName;
			cmd.Parameters[36].Value = model.CompanyId;
			cmd.Parameters[37].Value = model.DeptParentId;
			// Returns true unconditionally; a missing parameter slot shows up as an exception from
			// the indexer rather than as false.
			return true;
		}
		/// <summary>
		/// 删除，附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>		
		public static List<CommandInfo> GetSqlCmdList_Delete(int userId)
		{
		    // Wraps the delete CommandInfo from GetCommandInfo_Delete in a new one-element list.
		    List<CommandInfo> sqlList = new List<CommandInfo>();
			sqlList.Add(GetCommandInfo_Delete(userId));
			return sqlList;
		}

		/// <summary>
		/// 添加，附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>	
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserDeptView modelObj,string strInsertSQL)
		{
			// Same statement and parameters as GetSqlCmdList_Insert, returned as a bare
			// CommandInfo without the list and without an EffentNextType argument.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 修改，附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserDeptView modelObj,string strUpdateSQL)
		{
			// Null or blank strUpdateSQL gives the default update; the CommandInfo carries
			// WhenHaveContine, as the list-based update does.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.WhenHaveContine);
		}
		/// <summary>
		/// 删除，附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>		
		public static CommandInfo GetCommandInfo_Delete(int userId)
		{
			// The id is bound through @UserId, and the CommandInfo carries WhenHaveContine like
			// the update variant; nothing runs until the caller executes it.
			string sqlText="delete  From [Ixmefen_UserDeptView]  where [UserId]=@UserId ";
			SqlParameter[] parameters={new SqlParameter("@UserId", SqlDbType.Int,4)};
			parameters[0].Value = userId;
			return new CommandInfo(sqlText,parameters,EffentNextType.WhenHaveContine);
		}
		#endregion
		#region 传统方法
		/// <summary>
		/// 增加一条数据,附加SQL语句
		/// </summary>
		/// <param name="model">Ixmefen_UserDeptView</param>
		public static int Add(Ixmefen.Model.Ixmefen_UserDeptView model,string strAddSQL,string myConnectionString)
		{
			//====================
			if(model.UserName==null)
				return -1;
			//====================
			if(model.PWD==null)
				return -1;
			//====================
			if(model.Email==null)
				return -1; 
			//====================
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			// By this point UserName, PWD and Email have each been checked for null, and any null
			// returns -1 before the database is contacted; empty strings pass those checks.
			SqlParameter[] parameters=GetSqlParameter(model);
			//-----------------
			object obj;
			// The insert runs through GetSingle, and its object result becomes the return value:
			// null maps to -1, and anything else goes through Convert.ToInt32.
			if(myConnectionString!=null && myConnectionString!="")
				obj=DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString,parameters);
			else
				obj=DbHelperSQL.GetSingle(strSql.ToString(),parameters);
			//--------------------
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
		/// <param name="model">Ixmefen_UserDeptView</param>
		public static int Add(Ixmefen.Model.Ixmefen_UserDeptView model,string myConnectionString)
		{
			// Passing null as the SQL text makes GetSqlString_Insert use the built-in insert of
			// all columns.
			return Add(model,null,myConnectionString);
		}
		
		/// <summary>
		/// 更新一条数据,附加SQL语句
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_UserDeptView model,string strUpdateSQL,string myConnectionString)
		{
			// The parameters always include UserId, which the default update uses only in its
			// WHERE clause; the return value is the bool from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters=GetSqlParameter(model);
			//---------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_UserDeptView model,string myConnectionString)
		{
			// Null SQL text selects the default update statement.
			return Update(model,null,myConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int userId,string myConnectionString)
		{
			// Deletes by UserId bound as an int parameter; the result is the bool from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		
        /// <summary>
		/// 删除strUserIds中指定的记录(多条),strUserIds中间以逗号隔开
		/// </summary>
		/// <param name="strUserIds"></param>
		/// <returns></returns>
		public static bool DeleteS(string strUserIds,string myConnectionString)
		{
			// Returns false only when Utils.StrIsNullOrEmpty rejects the id list; otherwise it
			// returns true after the loop whatever each delete reports, because the
			// ExecuteNonQuery results are not read.
			if(Utils.StrIsNullOrEmpty(strUserIds))
				return false;
			//----------------------
			string[] strIds=(strUserIds).Split(',');
			//-----------
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			//----------------------
			foreach(string strKeyValue in strIds)
			{
				// Blank entries are skipped and each remaining one must parse as an int, or
				// int.Parse throws, leaving later ids untouched and earlier ones already deleted.
				// For "3, ,7" the loop deletes 3, skips the blank, then deletes 7, reusing one
				// parameter array with a new value and making one round trip per id.
				if(strKeyValue.Trim()=="")
					continue;
				//-----------
				parameters[0].Value = int.Parse(strKeyValue.Trim());
				//------
				if(myConnectionString!=null && myConnectionString!="")
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
				else
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
			}
			return true;
		}
		/// <summary>
		/// 删除一个表中的所有数据
		/// 最好设置Editor标记为未开启的状态
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// Issues one unfiltered delete on the view with no parameters.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserDeptView] ");
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 得到一个model对象，从数据库，建议不用此函数，以便缓存系统应用
		/// </summary>
		public static Ixmefen.Model.Ixmefen_UserDeptView GetModel(int userId,string myConnectionString)
		{
			// Fetches the top row matching the bound UserId and converts it; myConnectionString is
			// passed directly to the Query overload that takes a connection. A null DataSet, no
			// table or no row all return null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   from [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

			Ixmefen.Model.Ixmefen_UserDeptView model=new Ixmefen.Model.Ixmefen_UserDeptView();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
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
			// Returns every column, filtered by the raw where text when Utils.StrIsNullOrEmpty
			// accepts it, and sorted by OrderByStr.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			//--------------------------
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// OrderByStr is a nonblank constant, so this check always passes and rows come back by
			// UserOrder.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
			//-------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表(SqlParameter)
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString,params SqlParameter[] cmdParms)
		{
			// Same query text as the two-argument GetList, but the where text may name parameters
			// such as @UserName that are bound from cmdParms; the by-field methods below use this
			// overload so their values stay out of the SQL text.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			//--------------------------
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
			//-------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			else
				return DbHelperSQL.Query(strSql.ToString(),cmdParms);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy,string myConnectionString)
		{
			// Field list, where text and order text are each cleaned and then spliced in.
			// strOrderBy is given without the keyword, since " Order by " is added here; for
			// example fields "[UserId],[UserName]" and order "UserOrder desc" produce select
			// [UserId],[UserName] FROM [Ixmefen_UserDeptView] Order by UserOrder desc, provided
			// the cleaning leaves them unchanged.
			StringBuilder strSql=new StringBuilder();
			strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			//--------------------------
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			//--------------------------
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by "+strOrderBy);
			}
			//-------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
			// n is written into the TOP clause as text and no order by is appended, so which n
			// rows come back is left to the server.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+n.ToString()+"  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			//--------------------------
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			//-------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetModelList(string strWhere,string myConnectionString)
		{
			// A null DataSet, no table or zero rows all return null rather than an empty list, so
			// callers must test for null; otherwise Select() with no filter hands every row to the
			// converter.
			DataSet ds=GetList(strWhere,myConnectionString);
			if(ds==null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1)
				return null;
			//-------------
			DataRow[] drs=ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 分页获取数据列表
		/// 未使用性能优化
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string myConnectionString)
		{
			// Offset paging with TOP and NOT IN: a negative start is clamped to 0, the first page
			// is simply the first limit rows by UserOrder, and later pages exclude the keys of the
			// first start rows.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
				strSql.Append(" FROM [Ixmefen_UserDeptView] ");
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
				strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
				strSql.Append(" FROM [Ixmefen_UserDeptView] ");
				// For start 20, limit 10 and no filter this builds select top 10 <columns> FROM
				// [Ixmefen_UserDeptView] where [UserId] not in (select [UserId] from (select top
				// 20 [UserId] from [Ixmefen_UserDeptView] order by UserOrder) as T) order by
				// UserOrder, which yields rows 21 to 30 in UserOrder order.
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select ["+KeyField+"] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());	
				strSql.Append(" ["+KeyField+"] from  ");	
				// With a filter, the inner TOP runs over the derived table sub_table that holds
				// only matching rows, and the outer query repeats the filter after the NOT IN, so
				// the skipped rows and the returned page come from the same filtered set.
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" (select * from [Ixmefen_UserDeptView] where "+strWhere+") as sub_table ");
				}
				else
					strSql.Append(" [Ixmefen_UserDeptView] ");
				// SQL Server accepts this ORDER BY inside the subquery because it is paired with
				// TOP; the outer wrapper named T only projects the key column for the NOT IN.
				strSql.Append(OrderByStr);
				strSql.Append(" ) as T ");
				strSql.Append(" ) ");
				//----------------
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);					
			}
			//----------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表
		/// 未使用性能优化
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string strSort,string myConnectionString)
		{
			// Same paging scheme as the four-argument Query, but ordering comes from strSort,
			// which is appended after a single space and so must carry its own order by keyword,
			// for example "order by [UserId] desc".
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort=GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
				strSql.Append(" FROM [Ixmefen_UserDeptView] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
				strSql.Append(" FROM [Ixmefen_UserDeptView] ");
				strSql.Append("  where ["+KeyField+"] not in ");
				// Here the inner select has no derived-table wrapper: it takes the top start keys
				// straight from the view, filtered by the where text and sorted by strSort.
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());	
				strSql.Append(" ["+KeyField+"] from  ");	
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_UserDeptView] where "+strWhere);
				}
				else
					strSql.Append(" [Ixmefen_UserDeptView] ");
				// The closing parenthesis ends the NOT IN subquery right after the inner sort, so
				// the filter that follows applies to the outer select.
				strSql.Append(" "+strSort+") ");
				//-------------
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);					
			}
			//----------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// 未使用性能优化
		/// </summary>
		public static DataSet Query_desc(int start,int limit,string strWhere,string myConnectionString)
		{
			// Same paging as Query, but every sort is hard-coded to the key descending; for start
			// 10 and limit 5 the inner select skips the 10 highest matching UserId values and the
			// page holds the 11th to 15th highest.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
				strSql.Append(" FROM [Ixmefen_UserDeptView] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				// On the first page the descending key sort is written directly after the optional
				// where clause.
				strSql.Append("  order by  ["+KeyField+"] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
				strSql.Append(" FROM [Ixmefen_UserDeptView] ");
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());	
				strSql.Append(" ["+KeyField+"] from  ");	
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_UserDeptView] where "+strWhere);
				}
				else
					strSql.Append(" [Ixmefen_UserDeptView] ");
				strSql.Append(" order by  ["+KeyField+"] desc");
				strSql.Append(") ");
				//-------------
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by ["+KeyField+"] desc");					
			}
			//----------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// ref start等无需赋值
		/// 返回的已经绑定的控件
		/// 最后一条记录 pageSize+pageIndex-1
		/// </summary>
		/// <param name="pageSize">每页显示记录数量</param>
		/// <param name="pageIndex">当前页面编码</param>
		/// <param name="pageCount">总页数</param>
		/// <param name="recCount">总记录数</param>
		/// <param name="sqlCondition">条件Sql</param>
		/// <param name="sqlOrderby">排序Sql</param>
		public static DataSet Query_page(string tableTitle,
			ref int pageSize,
			ref int pageIndex,
			ref int pageCount,
			ref int recCount,
			string sqlCondition,
			string sqlOrderby,
			string myConnectionString)
		{
			// Only cleans the condition and order text, then forwards them with KeyField, the full
			// column list and TableName to DbHelperSQL.Query_page; pageSize, pageIndex, pageCount
			// and recCount go by ref, so any values that helper sets reach the caller.
			sqlCondition=GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby=GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle,
				ref pageSize,
				ref pageIndex,
				ref pageCount,
				ref recCount,
				KeyField,
				" [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId] ",
				TableName,
				sqlCondition,
				sqlOrderby,
				myConnectionString);
		}

		/// <summary>
		/// GetDataRow,根据主键,如果包含多个，将抛出异常
		/// </summary>
		public static DataRow GetDataRow(int userId,string myConnectionString)
		{
			// Selects by the bound UserId and returns whatever DbHelperSQL.Query_FirstRow gives
			// for that query, so the handling of zero or several matching rows belongs to that
			// helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获取数据集合
		/// </summary>
		public static DataSet GetDataSet(int userId,string myConnectionString)
		{
			// Same key query as GetDataRow, but the whole DataSet comes back, so callers reach the
			// row through Tables[0].
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
			//-----------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 获取SqlDataReader,根据主键,包含一个则返回,无则返回空值,包含多个，将抛出异常
		/// 使用完毕后,外部调用必须关闭Reader
		/// </summary>
		public static SqlDataReader GetReader(int userId,string myConnectionString)
		{
			// Returns the SqlDataReader from ExecuteReader unread; the caller owns it and must
			// close it when done.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
 					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
			//----------------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 获取SqlDataReader,根据一般性条件
		/// 使用完毕后,外部调用必须关闭Reader
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		{
			// The cleaned where text is added only when it is nonblank after trimming, and the
			// rows come back without an order by.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		#endregion

		#endregion 附加方法
		
		#region [UserName]索引方法
		/// <summary>
		/// 根据[UserName]获取数据列表,为String类型
		/// 程序中需要判断userName!=null
		/// </summary>
		public static SqlDataReader GetReader_byUserName(string userName,string myConnectionString)
		{
			// UserName is bound as VarChar of size 50, the same declaration GetSqlParameter uses
			// for that column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserName]=@UserName");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value =userName;
			//---------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据[UserName]获取数据列表
		/// 程序中需要判断userName!=null
		/// </summary>
		public static DataRow GetDataRow_byUserName(string userName,string myConnectionString)
		{
            // Routes through the parameterised GetList with the fixed filter [UserName]=@UserName,
            // so rows arrive sorted by UserOrder and the first is returned; when several rows
            // share a name, the one with the lowest UserOrder is chosen.
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value =userName;
			//--------------
			DataSet ds=GetList("[UserName]=@UserName",myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				return ds.Tables[0].Rows[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// 根据[UserName]获取数据列表
		/// 程序中需要判断userName!=null
		/// </summary>
		public static DataSet GetDataSet_byUserName(string userName,string myConnectionString)
		{
			// Returns every row matching the name, in UserOrder order, rather than just the first.
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value =userName;
			//---------------
			return GetList("[UserName]=@UserName",myConnectionString,parameters);
		}
		/// <summary>
		/// 得到一个model对象，根据[UserName],主键仅仅获取一个数据,强烈建议关键字索引避免获取多条记录
		/// </summary>
		public static Ixmefen.Model.Ixmefen_UserDeptView GetModel_byUserName(string userName,string myConnectionString)
		{
			// Reads the database on each call; GetModel_ByUserName further down answers the same
			// question from the cached table instead.
			DataRow dr=GetDataRow_byUserName(userName,myConnectionString);
			if(dr!=null)
			{
				return ConvertToObj(dr);
			}
			else
			{
				return null;
			}
		}
	
		/// <summary>
		/// 根据[UserName]PK删除数据
		/// </summary>
		public static bool Delete_byUserName(string userName,string myConnectionString)
		{
			// Deletes every row whose UserName equals the bound value, not just the first.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserDeptView] ");
			strSql.Append(" where [UserName]=@UserName ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;
			//---------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		#endregion [UserName]索引方法

		#region [DeptId]索引方法
		/// <summary>
		/// 根据[DeptId]获取数据列表,为Int(整数类型)
		/// </summary>
		public static SqlDataReader GetReader_byDeptId(int deptId,string myConnectionString)
		{
			// DeptId is declared SqlDbType.Int without a size here, unlike the size-4 declarations
			// elsewhere; for a fixed-length int the size does not change the value sent.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			strSql.Append(" where [DeptId]=@DeptId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value =deptId;
			//-------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据[DeptId]获取DataRow[]实体数组
		/// </summary>
		/// <returns>DataRow[] drs</returns>
		public static DataRow[] GetDataRowS_byDeptId(int deptId,string myConnectionString)
		{
			 // Returns null only when no DataSet or no table comes back; a department with no
			 // matching rows gives an empty array, and matching rows come in UserOrder order.
			 SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value =deptId;
			DataSet ds=GetList("[DeptId]=@DeptId",myConnectionString,parameters);
			DataRow[] drs=null;
			if(ds!=null && ds.Tables.Count>0)
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 根据[DeptId]获取数据列表
		/// </summary>
		public static DataSet GetDataSet_byDeptId(int deptId,string myConnectionString)
		{
			// Same parameterised filter as GetDataRowS_byDeptId, returned as the DataSet itself.
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value =deptId;
			//----------------------
			return GetList("[DeptId]=@DeptId",myConnectionString,parameters);
		}
		/// <summary>
		/// 根据[DeptId]获取数据对象集合
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetModelList_byDeptId(int deptId,string myConnectionString)
		{
			// The array goes straight to ConvertObjToEntityList, so an empty array yields an empty
			// list.
			DataRow[] drs=GetDataRowS_byDeptId(deptId,myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 根据[DeptId]删除数据
		/// </summary>
		public static bool DeleteAll_byDeptId(int deptId,string myConnectionString)
		{
			// Removes all rows of the given department in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserDeptView] ");
			strSql.Append(" where [DeptId]=@DeptId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
			parameters[0].Value = deptId;
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 删除，附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>		
		public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
		{
			// Builds the department delete as a CommandInfo carrying WhenHaveContine, without
			// running it.
			string sqlText="delete  From [Ixmefen_UserDeptView]  where [DeptId]=@DeptId ";
			SqlParameter[] parameters={
									  new SqlParameter("@DeptId", SqlDbType.Int)
									  };
			parameters[0].Value = deptId;
			return new CommandInfo(sqlText,parameters,EffentNextType.WhenHaveContine);
		}
		#endregion [DeptId]索引方法

		#region [EmployeeId]索引方法
		/// <summary>
		/// 根据[EmployeeId]获取数据列表,为Int(整数类型)
		/// </summary>
		public static SqlDataReader GetReader_byEmployeeId(int employeeId,string myConnectionString)
		{
			// Mirrors GetReader_byDeptId with the EmployeeId column; the caller must close the
			// returned reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   ");
			strSql.Append(" FROM [Ixmefen_UserDeptView] ");
			strSql.Append(" where [EmployeeId]=@EmployeeId");
			SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
			parameters[0].Value =employeeId;
			//-------------
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 根据[EmployeeId]获取DataRow[]实体数组
		/// </summary>
		/// <returns>DataRow[] drs</returns>
		public static DataRow[] GetDataRowS_byEmployeeId(int employeeId,string myConnectionString)
		{
			 // Returns null only when no DataSet or table comes back; no match gives an empty
			 // array.
			 SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
			parameters[0].Value =employeeId;
			DataSet ds=GetList("[EmployeeId]=@EmployeeId",myConnectionString,parameters);
			DataRow[] drs=null;
			if(ds!=null && ds.Tables.Count>0)
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 根据[EmployeeId]获取数据列表
		/// </summary>
		public static DataSet GetDataSet_byEmployeeId(int employeeId,string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
			parameters[0].Value =employeeId;
			//----------------------
			return GetList("[EmployeeId]=@EmployeeId",myConnectionString,parameters);
		}
		/// <summary>
		/// 根据[EmployeeId]获取数据对象集合
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetModelList_byEmployeeId(int employeeId,string myConnectionString)
		{
			// Converts the rows for one EmployeeId in UserOrder order.
			DataRow[] drs=GetDataRowS_byEmployeeId(employeeId,myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}
		/// <summary>
		/// 根据[EmployeeId]删除数据
		/// </summary>
		public static bool DeleteAll_byEmployeeId(int employeeId,string myConnectionString)
		{
			// Removes every row with this EmployeeId in a single statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserDeptView] ");
			strSql.Append(" where [EmployeeId]=@EmployeeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)			};
			parameters[0].Value = employeeId;
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 删除，附加方法(CommandInfo),e:sqlcommand.ExecuteNonQuery()==1
		/// </summary>		
		public static CommandInfo GetCommandInfo_Delete_byEmployeeId(int employeeId)
		{
			// Same shape as GetCommandInfo_Delete_byDeptId, filtering on EmployeeId.
			string sqlText="delete  From [Ixmefen_UserDeptView]  where [EmployeeId]=@EmployeeId ";
			SqlParameter[] parameters={
									  new SqlParameter("@EmployeeId", SqlDbType.Int)
									  };
			parameters[0].Value = employeeId;
			return new CommandInfo(sqlText,parameters,EffentNextType.WhenHaveContine);
		}
		#endregion [EmployeeId]索引方法

		#endregion
		#region 与数据库无关的方法(DbHelperSQL类)重载:附加方法
		#region 附加方法

		#region 常规方法
		/// <summary>
		/// 获得数据表(Ixmefen_UserDeptView)的最大ID。
		/// </summary>
		public int GetMaxId()	
		{
			// Every instance method from here on only supplies the ConnectionString field to its
			// static twin; an instance built with the parameterless constructor therefore gets the
			// connection used by the DbHelperSQL overloads that take none.
			return GetMaxId(ConnectionString);
		}

		/// <summary>
		/// 按条件获得数据表(Ixmefen_UserDeptView)的数量
		/// </summary>
		/// <param name="strWhere">条件,如果没有，传''</param>
		/// <returns>数量</returns>
		public int GetCount(string strWhere)	
		{
			return GetCount(strWhere,ConnectionString);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="model">Ixmefen_UserDeptView</param>
		public int Add(Ixmefen.Model.Ixmefen_UserDeptView model)
		{
			// Goes through Add(model, connection), so the built-in insert and the null checks on
			// UserName, PWD and Email apply here too.
			return Add(model,ConnectionString);
		}	
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_UserDeptView model)
		{
			return  Update(model,ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int userId)
		{
			return  Delete(userId,ConnectionString);
		}
		
		/// <summary>
		/// 删除strUserIds中指定的记录(多条),strUserIds中间以逗号隔开
		/// </summary>
		public bool DeleteS(string strUserIds)
		{
			// Same comma-separated id rules as the static DeleteS, including false for a null or
			// empty list.
			return  DeleteS(strUserIds,ConnectionString);
		}

		/// <summary>
		/// 删除一个表中的所有数据,最好设置Editor标记为未开启的状态
		/// </summary>
		public bool DeleteAll()
		{
			return  DeleteAll(ConnectionString);
		}
		/// <summary>
		/// 得到一个model对象，从数据库，建议不用此函数，以便缓存系统应用
		/// </summary>
		public Ixmefen.Model.Ixmefen_UserDeptView GetModel(int userId)
		{
			return GetModel(userId,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList(strWhere,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields,string strWhere,string strOrderBy)
		{
			return GetList(strFields,strWhere,strOrderBy,ConnectionString);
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
		public DataSet Query(int start,int limit,string strWhere)
		{
			// Pages by UserOrder with the instance connection, as the static Query does.
			return Query(start,limit,strWhere,ConnectionString);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query_desc(int start,int limit,string strWhere)
		{
			return Query_desc(start,limit,strWhere,ConnectionString);
		}

		/// <summary>
		/// GetDataRow,根据主键,如果包含多个，将抛出异常
		/// </summary>
		public DataRow GetDataRow(int userId)
		{
			return GetDataRow(userId,ConnectionString);
		}
		/// <summary>
		/// 获取数据集合
		/// </summary>
		public DataSet GetDataSet(int userId)
		{
			return GetDataSet(userId,ConnectionString);
		}
		/// <summary>
		/// 获取SqlDataReader,根据主键,如果包含多个，将抛出异常
		/// 注意:使用完毕后,外部调用必须关闭Reader
		/// </summary>
		public SqlDataReader GetReader(int userId)
		{
			// The returned reader still has to be closed by the caller.
			return GetReader(userId,ConnectionString);
		}
		/// <summary>
		/// 获取SqlDataReader,根据一般性条件
		/// 使用完毕后,外部调用必须关闭Reader
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return GetReaderByWhere(strWhere,ConnectionString);
		}
		#endregion
		
		#endregion 附加方法
		
		#region [UserName]索引方法重载
		/// <summary>
		/// 根据[UserName]获取数据列表,为String类型
		/// 程序中需要判断userName!=null
		/// </summary>
		public SqlDataReader GetReader_byUserName(string userName)
		{
			return GetReader_byUserName(userName,ConnectionString);
		}
		/// <summary>
		/// 根据[UserName]获取数据列表
		/// 程序中需要判断userName!=null
		/// </summary>
		public DataRow GetDataRow_byUserName(string userName)
		{
			// Database lookup by name; the first row by UserOrder wins when the name repeats.
			return GetDataRow_byUserName(userName,ConnectionString);
		}
		/// <summary>
		/// 根据[UserName]获取数据列表
		/// 程序中需要判断userName!=null
		/// </summary>
		public DataSet GetDataSet_byUserName(string userName)
		{
			return GetDataSet_byUserName(userName,ConnectionString);
		}
		/// <summary>
		/// 得到一个model对象，根据[UserName],主键仅仅获取一个数据,强烈建议关键字索引避免获取多条记录
		/// </summary>
		public Ixmefen.Model.Ixmefen_UserDeptView GetModel_byUserName(string userName)
		{
			return GetModel_byUserName(userName,ConnectionString);
		}
		/// <summary>
		/// 根据[UserName]PK删除数据
		/// </summary>
		public bool Delete_byUserName(string userName)
		{
			return Delete_byUserName(userName,ConnectionString);
		}
		#endregion [UserName]索引方法重载

		#region [DeptId]索引方法重载
		/// <summary>
		/// 根据[DeptId]获取数据列表,为Int(整数类型)
		/// </summary>
		public SqlDataReader GetReader_byDeptId(int deptId)
		{
			return GetReader_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 根据[DeptId]获取DataRow[]实体数组
		/// </summary>
		/// <returns>DataRow[] drs</returns>
		public DataRow[] GetDataRowS_byDeptId(int deptId)
		{
			return GetDataRowS_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 根据[DeptId]获取数据列表
		/// </summary>
		public DataSet GetDataSet_byDeptId(int deptId)
		{
			return GetDataSet_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 根据[DeptId]获取数据对象集合
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetModelList_byDeptId(int deptId)
		{
			// Database-backed list for one department, converted from GetDataRowS_byDeptId.
			return GetModelList_byDeptId(deptId,ConnectionString);
		}
		/// <summary>
		/// 根据[DeptId]删除数据
		/// </summary>
		public bool DeleteAll_byDeptId(int deptId)
		{
			return DeleteAll_byDeptId(deptId,ConnectionString);
		}
		#endregion [DeptId]索引方法重载

		#region [EmployeeId]索引方法重载
		/// <summary>
		/// 根据[EmployeeId]获取数据列表,为Int(整数类型)
		/// </summary>
		public SqlDataReader GetReader_byEmployeeId(int employeeId)
		{
			return GetReader_byEmployeeId(employeeId,ConnectionString);
		}
		/// <summary>
		/// 根据[EmployeeId]获取DataRow[]实体数组
		/// </summary>
		/// <returns>DataRow[] drs</returns>
		public DataRow[] GetDataRowS_byEmployeeId(int employeeId)
		{
			return GetDataRowS_byEmployeeId(employeeId,ConnectionString);
		}
		/// <summary>
		/// 根据[EmployeeId]获取数据列表
		/// </summary>
		public DataSet GetDataSet_byEmployeeId(int employeeId)
		{
			return GetDataSet_byEmployeeId(employeeId,ConnectionString);
		}
		/// <summary>
		/// 根据[EmployeeId]获取数据对象集合
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetModelList_byEmployeeId(int employeeId)
		{
			return GetModelList_byEmployeeId(employeeId,ConnectionString);
		}
		/// <summary>
		/// 根据[EmployeeId]删除数据
		/// </summary>
		public bool DeleteAll_byEmployeeId(int employeeId)
		{
			return DeleteAll_byEmployeeId(employeeId,ConnectionString);
		}
		#endregion [EmployeeId]索引方法重载

		#endregion 与数据库无关的方法(DbHelperSQL类)重载:附加方法
		
		#region 与数据库有关的方法：Ixmefen_UserDeptViewCache
		#region 静态方法
		/// <summary>
		/// 根据实体类的主健,获得一个实体类
		/// </summary>
		public static Ixmefen.Model.Ixmefen_UserDeptView GetIxmefen_UserDeptViewModel(int userId)
		{
			// Looks the key up in the cached table and converts the row; a missing key returns a
			// null row, which ConvertToObj turns into a null model.
			return Ixmefen_UserDeptView.ConvertToObj(Get_Ixmefen_UserDeptView_byKeyField(userId));
		}

		/// <summary>
		/// 获取全部的数据记录，返回数据表的方式
		/// </summary>
		/// <returns>System.Data.DataTable</returns>
        public static DataTable GetAll_Ixmefen_UserDeptView()
		{
			// On a cache miss the whole view is read with the same columns and UserOrder sort as
			// GetList and stored under /Ixmefen_UserDeptView with an expiry argument of 12*60*60 =
			// 43200; that load uses the DbHelperSQL.Query overload without a connection string.
			DataTable dt=Caches.GetCache("/Ixmefen_UserDeptView");
			if(dt==null)
			{
				DataSet ds=DbHelperSQL.Query("SELECT  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   FROM [Ixmefen_UserDeptView]   order by  UserOrder ");
				Caches.AddIntoCache("/Ixmefen_UserDeptView",ds.Tables[0],12*60*60);
				dt=ds.Tables[0];
			}
			return dt;
		}

		/// <summary>
		/// 获取缓存中的Dcx_UserDeptView表
		/// </summary>
		/// <returns>Ixmefen_UserDeptView</returns>
		public static DataRow Get_Ixmefen_UserDeptView_byKeyField(int userId)
		{
			// Loads the table on a miss the same way as GetAll_Ixmefen_UserDeptView and under the
			// same key, then filters the rows in memory instead of querying by key.
			DataTable dt=Caches.GetCache("/Ixmefen_UserDeptView");
			//-----------------
			if(dt==null)
			{
				DataSet ds=DbHelperSQL.Query("SELECT  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[CurSystemId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[DeptCode],[DeptName],[CompanyId],[DeptParentId]   FROM [Ixmefen_UserDeptView]   order by  UserOrder ");
				Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserDeptView",ds.Tables[0],12*60*60);
				dt=ds.Tables[0];
			}
			//-----------------
			if(dt==null)
				return null;
			//-----------------
			DataRow[] drs=dt.Select(KeyField+@"='"+userId.ToString().Trim()+@"' ");//查找数据
			// The filter is built as text, so userId 42 becomes UserId='42' and DataTable.Select
			// evaluates it against the UserId column; only the first match is returned, or null
			// when nothing matches.
			if(drs!=null && drs.Length>0)
				return drs[0];
			else
				return null;
		}
		
		/// <summary>
		/// 按特定条件获取缓存处理后的数据. 与直接操作DataRowArray无关
		/// </summary>
		/// <returns>DataRow[]</returns>
		public static DataRow[] Get_Ixmefen_UserDeptView_BystrWhere(string strWhere)
		{
			 // The where text here is a DataTable.Select expression evaluated on the cached rows,
			 // so it follows DataColumn expression syntax rather than T-SQL; a null table returns
			 // null instead of an array.
			 strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			 DataTable dt=GetAll_Ixmefen_UserDeptView();
			 if(dt==null)
				return null;
			 return dt.Select(strWhere);
		}

		/// <summary>
		/// 按特定条件获取缓存处理后的数据集合. 与直接操作DataRowArray无关
		/// </summary>
		/// <returns>数据对象集合</returns>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetAllModel_ByWhere(string strWhere)
		{
			// The where text passes through RemoveUnSafeOfSql here and once more inside
			// Get_Ixmefen_UserDeptView_BystrWhere before the matching cached rows are converted.
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataRow[] drs=Get_Ixmefen_UserDeptView_BystrWhere(strWhere);
			return ConvertObjToEntityList(ref drs);
		}
		#endregion				
		#region [UserName]索引方法

		/// <summary>
		/// 根据Dcx_UserDeptView中的(UserName)索引字段,从缓存中获取信息,无返回空
		/// </summary>
		public static DataRow Get_Ixmefen_UserDeptView_byUserName(string userName)
		{
			// Builds a Select filter with the name trimmed and each single quote doubled, the
			// escape DataTable expressions use inside string literals; for example a'b becomes
			// [UserName]='a''b'. Trimming means " bob " matches a row named bob, and only the
			// first match is returned.
			DataRow[] drs=Get_Ixmefen_UserDeptView_BystrWhere("[UserName]='"+userName.ToString().Trim().Replace("'","''")+@"'");
			if(drs!=null && drs.Length>0)
				return drs[0];
			else
				return null;
		}
		/// <summary>
		/// 根据Dcx_UserDeptView中的(UserName)索引字段,从缓存中获取信息,无返回空
		/// </summary>
		public static Ixmefen.Model.Ixmefen_UserDeptView GetModel_ByUserName(string userName)
		{
			//有索引,直接返回数据
			DataRow dr=Get_Ixmefen_UserDeptView_byUserName(userName);
			// Answers from the cached table, unlike GetModel_byUserName; no match returns a null
			// model through ConvertToObj.
			return ConvertToObj(dr);
		}
		#endregion [UserName]索引方法
		#region [DeptId]索引方法

		/// <summary>
		/// 根据Dcx_UserDeptView中的(DeptId)索引字段,从缓存中获取信息
		/// </summary>
		public static DataRow[] Get_Ixmefen_UserDeptView_byDeptId(int deptId)
		{
			// deptId is concatenated as a number, so 7 gives the filter [DeptId]=7 with no
			// quoting.
			return Get_Ixmefen_UserDeptView_BystrWhere("[DeptId]="+deptId);
		}

		/// <summary>
		/// 根据Dcx_UserDeptView中的(DeptId)索引字段,从缓存中获取信息
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetAllModel_ByDeptId(int deptId)
		{
			//有索引,直接返回数据
			DataRow[] drs=Get_Ixmefen_UserDeptView_byDeptId(deptId);
			// Converts the cached rows of one department in the order Select returns them.
			return ConvertObjToEntityList(ref drs);
		}
	
		/// <summary>
		/// 根据Dcx_UserDeptView中的(DeptId)索引字段,从缓存中获取信息
		/// </summary>
		public static DataTable GetDataTable_ByDeptId(int deptId)
		{
			DataTable dt=GetAll_Ixmefen_UserDeptView();
			// Clone copies only the schema, and ImportRow copies each matching row into the new
			// table, so the returned table is detached from the cached one and editing it leaves
			// the cache unchanged.
			DataTable newdt=dt.Clone();
			DataRow[] drs=dt.Select("[DeptId]="+deptId);
			foreach(DataRow dr in drs)
				newdt.ImportRow(dr);
			return newdt;
		}
		#endregion [DeptId]索引方法
		#region [EmployeeId]索引方法

		/// <summary>
		/// 根据Dcx_UserDeptView中的(EmployeeId)索引字段,从缓存中获取信息
		/// </summary>
		public static DataRow[] Get_Ixmefen_UserDeptView_byEmployeeId(int employeeId)
		{
			// employeeId is concatenated as a number, so 12 gives the filter [EmployeeId]=12.
			return Get_Ixmefen_UserDeptView_BystrWhere("[EmployeeId]="+employeeId);
		}

		/// <summary>
		/// 根据Dcx_UserDeptView中的(EmployeeId)索引字段,从缓存中获取信息
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserDeptView> GetAllModel_ByEmployeeId(int employeeId)
		{
			//有索引,直接返回数据
			DataRow[] drs=Get_Ixmefen_UserDeptView_byEmployeeId(employeeId);
			// Converts the cached rows for one EmployeeId into models.
			return ConvertObjToEntityList(ref drs);
		}
	
		/// <summary>
		/// 根据Dcx_UserDeptView中的(EmployeeId)索引字段,从缓存中获取信息
		/// </summary>
		public static DataTable GetDataTable_ByEmployeeId(int employeeId)
		{
			DataTable dt=GetAll_Ixmefen_UserDeptView();
			// Like GetDataTable_ByDeptId, returns copies of the matching cached rows in a new
			// table with the same schema.
			DataTable newdt=dt.Clone();
			DataRow[] drs=dt.Select("[EmployeeId]="+employeeId);
			foreach(DataRow dr in drs)
				newdt.ImportRow(dr);
			return newdt;
		}
		#endregion [EmployeeId]索引方法
		#endregion 与数据库有关的方法：Ixmefen_UserDeptViewCache
    }
}
