/*
 * Reads and writes rows of the Ixmefen_Role table and maps them to and from
 * Ixmefen.Model.Ixmefen_Role objects through DbHelperSQL. Most static methods take a connection
 * string and use DbHelperSQL's default-connection overload when it is null or empty. The instance
 * methods at the end forward to those static methods with the ConnectionString field. Reads either
 * go straight to the database, using fixed parameterised SQL or caller text passed through
 * GalroliaHelper, or go through one DataTable that the cache methods share under the key
 * "/Ixmefen_Role". Writes either run at once or are packaged as CommandInfo objects, and both the
 * insert and update paths get the same fourteen parameters from GetSqlParameter.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:角色表
	/// </summary>
	public class Ixmefen_Role
	{
		# region 定义属性

		/// <summary>
		/// Connection string used by the instance methods. Left empty, it makes most of the static
		/// methods they call switch to DbHelperSQL's default-connection overloads.
		/// </summary>
		public string ConnectionString = "";
		/// <summary>
		/// Sort clause appended by GetList and by the first Query overload. It starts and ends with
		/// spaces so it can be concatenated straight after a table or where clause. The paging
		/// subquery in Query and the two cache-loading statements repeat this ordering as literal
		/// text, so a change here must be copied to them.
		/// </summary>
		public const string OrderByStr = "  order by  ParentId,RoleOrder ";
		/// <summary>
		/// Also used as the column name in the filter that Get_Ixmefen_Role_byKeyField runs against
		/// the cached table, and passed to DbHelperSQL.GetMaxId and Query_page.
		/// </summary>
		public const string KeyField = "RoleId"; //主键字段名，注意大小写
		/// <summary>
		/// Only the DbHelperSQL helper calls use this constant. The hand-written statements in this
		/// class spell out [Ixmefen_Role] themselves, so renaming the table means editing both.
		/// </summary>
		public const string TableName = "Ixmefen_Role"; //Table名（因为有些数据表带前缀不能作为类名）

		# endregion

		# region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public Ixmefen_Role()
		{
			// The empty string is the value the static methods test for, so an instance built this
			// way runs against the default connection wherever a fallback branch exists.
			ConnectionString = "";
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="connectionString">链接字符串</param>
		public Ixmefen_Role(string connectionString)
		{
			ConnectionString = connectionString;
		}

		# endregion


		//扩展



		/// <summary>
		/// 得到最大角色排序号
		/// </summary>
		/// <returns></returns>
		public static int GetMaxRoleOrder(string MyConnectionString)
		{
			// Asks DbHelperSQL.GetMaxId for the RoleOrder column instead of the key, so the result
			// comes from sort positions rather than ids. The null-or-empty test picks between the
			// explicit-connection and default-connection overloads, the same branch that recurs
			// throughout this class.
			if (MyConnectionString != null && MyConnectionString != "")
			{
				return DbHelperSQL.GetMaxId("RoleOrder", Ixmefen_Role.TableName, MyConnectionString);
			}
			else
			{
				return DbHelperSQL.GetMaxId("RoleOrder", Ixmefen_Role.TableName);
			}
		}

		/// <summary>
		/// 是否存在角色名
		/// </summary>
		/// <returns></returns>
		public static bool Exists(string RoleName,string MyConnectionString)
		{
			// Builds a parameterised count of rows whose RoleName equals the given name and hands
			// it to DbHelperSQL.Exists, which returns the bool. The name is bound as VarChar(50),
			// the size @RoleName has everywhere in this class.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Role]");
			strSql.Append(" where [RoleName]=@RoleName ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleName", SqlDbType.VarChar,50)			};
			parameters[0].Value = RoleName;
			if (MyConnectionString != null && MyConnectionString != "")
			{
				return DbHelperSQL.Exists(strSql.ToString(), MyConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 得到用户拥有的角色集合
		/// userId:用户Id
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public static List<Model.Ixmefen_Role> GetUserRoles(int userId)
		{
			// Runs the stored procedure IxmefenRun_User_GetUserRolesById with @userId as an Int.
			// It always uses the web-config connection string, because this method has no
			// connection parameter.
			IDataParameter[] parameters ={
                                                                                   		 	new SqlParameter("@userId", SqlDbType.Int,4)
                                                                                   		 };
			parameters[0].Value = userId;
			DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_User_GetUserRolesById", parameters, userId.ToString(), Ixmefen.ConnectString.GetConnectionString_ByWebConfig());
			// A missing DataSet, or one with no tables, gives null. A result table with no rows
			// gives an empty list. Callers must handle both cases.
			if (ds == null || ds.Tables.Count < 1)
			{
				return null;
			}
			List<Ixmefen.Model.Ixmefen_Role> arrList = new List<Ixmefen.Model.Ixmefen_Role>();
			Ixmefen.Model.Ixmefen_Role model = null;
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				// Only RoleId, RoleName, SystemRoleType and RoleTypeId are copied from each row
				// the procedure returns. Every other property stays as the model's constructor
				// left it, so these objects are not full rows like those from ConvertToObj.
				model = new Ixmefen.Model.Ixmefen_Role();
				model.RoleId = TypeConverter.StrToInt(row[KeyField].ToString().Trim());
				model.RoleName = row["RoleName"].ToString().Trim();
				model.SystemRoleType = TypeConverter.StrToInt(row["SystemRoleType"].ToString().Trim());
				model.RoleTypeId = TypeConverter.StrToInt(row["RoleTypeId"].ToString().Trim());
				arrList.Add(model);
			}
			return arrList;
		}



		# region 基础方法


		#region GetMaxId 方法组


		/// <summary>
		/// 得到最大Id
		/// </summary>
		/// <returns></returns>
		public static int GetMaxId(string myConnectionString)
		{
			// Same connection fallback as GetMaxRoleOrder, but asks for the maximum of the key
			// column, RoleId.
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.GetMaxId(Ixmefen_Role.KeyField, Ixmefen_Role.TableName, myConnectionString);
			}
			else
			{
				return DbHelperSQL.GetMaxId(Ixmefen_Role.KeyField, Ixmefen_Role.TableName);
			}
		}


		/// <summary>
		/// 得到记录数
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by selecting all fourteen columns of every matching row and returning
			// Rows.Count, so the cost grows with the number of matches. strWhere is a bare
			// condition without the where keyword, for example "ParentId=3". A blank condition
			// counts the whole table.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]  from [Ixmefen_Role]");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			DataSet ds = null;
			if (myConnectionString != null && myConnectionString != "")
			{
				ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				ds = DbHelperSQL.Query(strSql.ToString());
			}
			return ds.Tables[0].Rows.Count;
		}


		/// <summary>
		/// 是否已经存在该记录
		/// </summary>
		public static bool Exists(int roleId, string myConnectionString)
		{
			// Parameterised count on the primary key. The int is bound as SqlDbType.Int, so no
			// text from the caller reaches the SQL.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Role]");
			strSql.Append(" where [RoleId]=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)		};
			parameters[0].Value = roleId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 用fieldName和fieldValue 判断该记录是否已经存在 isInt:字段值是否为数字
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
			//判断不安全的SQL字符
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			// The field name and the value are cleaned by separate GalroliaHelper routines, and
			// DbHelperSQL then builds the lookup against this table itself. isInt is passed on
			// unchanged.
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_Role.TableName, myConnectionString);
			}
			else
			{
				return DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_Role.TableName);
			}
		}

		#endregion

		#region 公共方法

		/// <summary>
		/// 是否存在该记录(strWhere的值)
		/// </summary>
		public static bool Exists(string strWhere)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Unlike the other Exists overloads, this one has no connection parameter and always
			// reads the web-config connection string. strWhere is a bare condition without the
			// where keyword.
			string myConnectionString = ConnectString.GetConnectionString_ByWebConfig();
			return DbHelperSQL.Exists(strWhere, Ixmefen_Role.TableName, myConnectionString);
		}

		/// <summary>
		/// 将DataRow对象的数据列表数据赋值给Dcx_Role对象
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		public static Ixmefen.Model.Ixmefen_Role ConvertToObj(DataRow dr)
		{
			Ixmefen.Model.Ixmefen_Role modelObj = new Ixmefen.Model.Ixmefen_Role();
			// A null row gives null rather than an empty model. That lets the cache lookups pass a
			// missing row straight through ConvertToObj and return null for "not found".
			if (dr != null)
			{
				// Each column goes through ToString().Trim() before a TypeConverter call, so a
				// DBNull becomes an empty string before conversion. The row must carry all
				// fourteen columns under these exact names, or the DataRow indexer throws.
				modelObj.RoleId = TypeConverter.StrToInt(dr[Ixmefen_Role.KeyField].ToString().Trim());
				modelObj.RoleName = dr["RoleName"].ToString().Trim();
				modelObj.SystemRoleType = TypeConverter.StrToInt(dr["SystemRoleType"].ToString().Trim());
				modelObj.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
				modelObj.RoleOrder = TypeConverter.StrToInt(dr["RoleOrder"].ToString().Trim());
				modelObj.IsDisplay = TypeConverter.StrToBool(dr["IsDisplay"].ToString().Trim());
				modelObj.RoleTypeId = TypeConverter.StrToInt(dr["RoleTypeId"].ToString().Trim());
				modelObj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				modelObj.Creator = dr["Creator"].ToString().Trim();
				// DateTime.MinValue is the fallback handed to StrToDateTime. GetSqlParameter and
				// GetSqlCommand_SetParameters turn that value back into a database NULL, so a NULL
				// date that is read and then saved stays NULL.
				modelObj.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
				modelObj.Remark = dr["Remark"].ToString().Trim();
				modelObj.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
				modelObj.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
				modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
				return modelObj;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 将DataRow[]对象的数据列表数据赋值给List对象
		/// </summary>
		/// <param name="drs"></param>
		/// <returns></returns>
		public static List<Ixmefen.Model.Ixmefen_Role> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// drs must not be null, because its Length is read at once. An empty array gives an
			// empty list. Each element is mapped through ConvertToObj, so a null element adds a
			// null entry.
			List<Ixmefen.Model.Ixmefen_Role> list = new List<Ixmefen.Model.Ixmefen_Role>();
			Ixmefen.Model.Ixmefen_Role modelObj = new Ixmefen.Model.Ixmefen_Role();
			for (int j = 0; j < drs.Length; j++)
			{
				modelObj = Ixmefen.DAL.Ixmefen_Role.ConvertToObj(drs[j]);
				list.Add(modelObj);
			}
			return list;
		}


		#endregion

		#region 用Parameter组 SqlString组(使用PreparedStatement对象方式)方法



		/// <summary>
		/// 得到SqlParameter[] 参数组
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Role model)
		{
			// Builds the fourteen parameters in one fixed order. SqlClient binds text-command
			// parameters by name, so the same array serves both the default insert and update
			// statements, and the insert text simply never references @RoleId. Creator is sized
			// VarChar(40), Remark VarChar(20) and RoleName VarChar(50).
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@RoleName", SqlDbType.VarChar,50),
					new SqlParameter("@SystemRoleType", SqlDbType.TinyInt,1),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@RoleOrder", SqlDbType.Int,4),
					new SqlParameter("@IsDisplay", SqlDbType.Bit,1),
					new SqlParameter("@RoleTypeId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,40),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,20),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			parameters[0].Value = model.RoleId;
			// For a model with RoleId below 1, such as a new model with RoleId 0, @RoleId is
			// marked InputOutput. Whatever the executed command writes into it can then be read
			// back from parameters[0].Value. Ids of 1 or more stay plain input.
			if (model.RoleId < 1)
			{
				parameters[0].Direction = ParameterDirection.InputOutput;
			}
			parameters[1].Value = model.RoleName;
			parameters[2].Value = model.SystemRoleType;
			parameters[3].Value = model.ParentId;
			parameters[4].Value = model.RoleOrder;
			parameters[5].Value = model.IsDisplay;
			parameters[6].Value = model.RoleTypeId;
			parameters[7].Value = model.CreatorId;
			parameters[8].Value = model.Creator;
			// A CreateTime of DateTime.MinValue, meaning never set or the fallback from
			// ConvertToObj, is sent as DBNull. SQL Server's datetime type cannot hold year 1, so
			// sending it unchanged would fail.
			if (model.CreateTime != DateTime.MinValue)
			{
				parameters[9].Value = model.CreateTime;
			}
			else
			{
				parameters[9].Value = DBNull.Value;
			}
			parameters[10].Value = model.Remark;
			parameters[11].Value = model.EditorId;
			// Same MinValue-to-NULL rule as CreateTime, applied to EditTime.
			if (model.EditTime != DateTime.MinValue)
			{
				parameters[12].Value = model.EditTime;
			}
			else
			{
				parameters[12].Value = DBNull.Value;
			}
			parameters[13].Value = model.AccountId;
			return parameters;
		}


		/// <summary>
		/// 根据Insert SQL语句得到对象方式(使用PreparedStatement) 语句句柄
		/// </summary>
		/// <param name="strSQL"></param>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A null or blank strSQL selects the default insert. It lists every column except
			// RoleId and ends with select @@IDENTITY, so the GetSingle call in Add reads the new
			// id back. Any other text is used as given, and it must produce its own scalar if Add
			// is to return an id.
			if (strSQL == null || strSQL.Trim() == "")
			{
				strSQL = "\n Insert into Ixmefen_Role ( \n [RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId] \n) values (\n @RoleName,@SystemRoleType,@ParentId,@RoleOrder,@IsDisplay,@RoleTypeId,@CreatorId,@Creator,@CreateTime,@Remark,@EditorId,@EditTime,@AccountId \n) \n ;select @@IdENTITY ";
			}
			return new StringBuilder(strSQL);
		}


		/// <summary>
		/// 根据Update SQL语句得到对象方式(使用PreparedStatement) 语句句柄
		/// </summary>
		/// <param name="strSQL"></param>
		/// <returns></returns>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			if (strSQL == null || strSQL.Trim() == "")
			{
				// The default update matches on [RoleId]=@RoleId, so the model's RoleId must hold
				// the existing row's id. Every other column is overwritten with whatever the model
				// carries, including CreatorId and CreateTime.
				strSQL = "update Ixmefen_Role set [RoleName]=@RoleName,[SystemRoleType]=@SystemRoleType,[ParentId]=@ParentId,[RoleOrder]=@RoleOrder,[IsDisplay]=@IsDisplay,\n[RoleTypeId]=@RoleTypeId,[CreatorId]=@CreatorId,[Creator]=@Creator,[CreateTime]=@CreateTime,[Remark]=@Remark,\n[EditorId]=@EditorId,[EditTime]=@EditTime,[AccountId]=@AccountId\n where [RoleId]=@RoleId";
			}
			return new StringBuilder(strSQL);
		}


		/// <summary>
		/// 得到添加的CommandInfo列表(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strInsertSQL"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Role modelObj, string strInsertSQL)
		{
			// Wraps one insert CommandInfo in a new list. Unlike the update and delete builders,
			// it passes no EffentNextType value.
			System.Collections.Generic.List<CommandInfo> arrList = new System.Collections.Generic.List<CommandInfo>();
			arrList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return arrList;
		}


		/// <summary>
		/// 得到修改的CommandInfo列表(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strUpdateSQL"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Role modelObj, string strUpdateSQL)
		{
			System.Collections.Generic.List<CommandInfo> arrList = new System.Collections.Generic.List<CommandInfo>();
			// Same as the insert list builder, but uses the update text and tags the CommandInfo
			// with EffentNextType.SolicitationEvent.
			arrList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
			return arrList;
		}


		/// <summary>
		/// 得到SqlCommand（使用PreparedStatement对象方式）,返回添加参数的cmd对象
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Role model)
		{
			// The order matters. AddParameters clears cmd.Parameters and adds the fourteen
			// parameters in the positions that SetParameters later fills by index 0 to 13. The
			// method always returns true, and the finished command reaches the caller through the
			// ref argument.
			GetSqlCommand_AddParameters(ref cmd, ref  model);
			GetSqlCommand_SetParameters(ref cmd, ref  model);
			return true;
		}

		/// <summary>
		/// 得到SqlCommand（使用PreparedStatement对象方式）,返回添加参数的cmd对象，不同的是GetSqlCommand_AddParameters方法形参是引用类型，想得到添加后的cmd对象:形参必须设定为引用类型
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Role model)
		{
			// A null cmd is replaced with a new SqlCommand. The caller sees it only because the
			// argument is passed by ref.
			if (cmd == null)
			{
				cmd = new SqlCommand();
			}
			// Clearing first lets the same command be reused without adding duplicate parameter
			// names.
			cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@RoleId", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@RoleName", System.Data.SqlDbType.VarChar, 50));
			cmd.Parameters.Add(new SqlParameter("@SystemRoleType", System.Data.SqlDbType.TinyInt, 1));
			cmd.Parameters.Add(new SqlParameter("@ParentId", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@RoleOrder", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@IsDisplay", System.Data.SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@RoleTypeId", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@Creator", System.Data.SqlDbType.VarChar, 40));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", System.Data.SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Remark", System.Data.SqlDbType.VarChar, 20));
			cmd.Parameters.Add(new SqlParameter("@EditorId", System.Data.SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@EditTime", System.Data.SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@AccountId", System.Data.SqlDbType.Int, 4));
			return true;
		}

		/// <summary>
		/// 得到SqlCommand（使用PreparedStatement对象方式）,带返回参数，返回加入参数的cmd对象
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Role model)
		{
			// Values are assigned by position, not by name, so this method depends on the order
			// GetSqlCommand_AddParameters produces. A command with fewer than fourteen parameters
			// makes the indexer throw. Unlike GetSqlParameter, it never switches @RoleId to
			// InputOutput.
			cmd.Parameters[0].Value = model.RoleId;
			cmd.Parameters[1].Value = model.RoleName;
			cmd.Parameters[2].Value = model.SystemRoleType;
			cmd.Parameters[3].Value = model.ParentId;
			cmd.Parameters[4].Value = model.RoleOrder;
			cmd.Parameters[5].Value = model.IsDisplay;
			cmd.Parameters[6].Value = model.RoleTypeId;
			cmd.Parameters[7].Value = model.CreatorId;
			cmd.Parameters[8].Value = model.Creator;
			// Same DateTime.MinValue-to-DBNull rule as GetSqlParameter, for both date columns.
			if (model.CreateTime != DateTime.MinValue)
			{
				cmd.Parameters[9].Value = model.CreateTime;
			}
			else
			{
				cmd.Parameters[9].Value = DBNull.Value;
			}
			cmd.Parameters[10].Value = model.Remark;
			cmd.Parameters[11].Value = model.EditorId;
			if (model.EditTime != DateTime.MinValue)
			{
				cmd.Parameters[12].Value = model.EditTime;
			}
			else
			{
				cmd.Parameters[12].Value = DBNull.Value;
			}
			cmd.Parameters[13].Value = model.AccountId;
			return true;
		}

		/// <summary>
		/// 得到CommandInfo列表(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="roleId"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int roleId)
		{
			System.Collections.Generic.List<CommandInfo> arrList = new System.Collections.Generic.List<CommandInfo>();
			// A one-element list holding the CommandInfo from GetCommandInfo_Delete for this id.
			arrList.Add(GetCommandInfo_Delete(roleId));
			return arrList;
		}
		/// <summary>
		/// 得到添加对象(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strInsertSQL"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Role modelObj, string strInsertSQL)
		{
			// Same pairing of SQL text and parameter array as GetSqlCmdList_Insert, but returns
			// the bare CommandInfo so it can be added to a list assembled elsewhere.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}


		/// <summary>
		/// 得到修改的对象(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strUpdateSQL"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Role modelObj, string strUpdateSQL)
		{
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
		}


		/// <summary>
		/// 得到删除的对象(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="roleId"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Delete(int roleId)
		{
			// Deletes by primary key with a bound Int parameter and tags the command with
			// SolicitationEvent, like the update builders.
			string strSql = "delete  From [Ixmefen_Role]  where [RoleId]=@RoleId ";
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)};
			parameters[0].Value = roleId;
			return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
		}

		#endregion

		#region 增删改查方法(使用空间PreparedStatement对象方式)

		#region add 添加方法(根据实体)



		/// <summary>
		/// 增加一条新记录(使用PreparedStatement对象方式)
		/// </summary>
		/// <returns></returns>
		public static int Add(Ixmefen.Model.Ixmefen_Role model, string strAddSQL, string myConnectionString)
		{
			// A null RoleName returns -1 without touching the database. The same -1 comes back
			// when the insert yields no scalar. Otherwise the scalar, for example 42 from select
			// @@IDENTITY, is converted with Convert.ToInt32.
			if (model.RoleName == null)
			{
				return -1;
			}
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = Ixmefen_Role.GetSqlParameter(model);
			object o = null;
			if (myConnectionString != null && myConnectionString != "")
			{
				o = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				o = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			}
			if (o == null)
			{
				return -1;
			}
			else
			{
				return Convert.ToInt32(o);
			}
		}


		/// <summary>
		/// 增加一条新记录(使用PreparedStatement对象方式)
		/// </summary>
		/// <returns></returns>
		public static int Add(Ixmefen.Model.Ixmefen_Role model, string myConnectionString)
		{
			// Passing null as the SQL text selects the default insert built by
			// GetSqlString_Insert.
			return Add(model, null, myConnectionString);
		}


		#endregion

		#region update 修改方法


		/// <summary>
		/// 更新一条记录(使用PreparedStatement对象方式)
		/// </summary>
		/// <returns></returns>
		public static bool Update(Ixmefen.Model.Ixmefen_Role model, string strUpdateSQL, string myConnectionString)
		{
			// Uses the default update unless strUpdateSQL is supplied, with the same parameter
			// array as the insert. The bool comes straight from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
		}


		/// <summary>
		/// 更新一条记录(使用PreparedStatement对象方式)
		/// </summary>
		/// <returns></returns>
		public static bool Update(Ixmefen.Model.Ixmefen_Role model, string myConnectionString)
		{
			// Null SQL text selects the default update statement.
			return Update(model, null, myConnectionString);
		}


		#endregion

		#region delete 删除方法


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int roleId, string myConnectionString)
		{
			// Removes the single row with this primary key. The bool result comes from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Role] ");
			strSql.Append(" where [RoleId]=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)		};
			parameters[0].Value = roleId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 批量删除一批数据(以逗号分开的Id)
		/// </summary>
		public static bool DeleteS(string strRoleIds, string myConnectionString)
		{
			// A null or empty id list returns false before any SQL is built.
			if (Utils.StrIsNullOrEmpty(strRoleIds))
			{
				return false;
			}
			string[] arr = strRoleIds.Split(',');
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Role] ");
			strSql.Append(" where [RoleId]=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)};
			// Each id runs as its own delete, reusing one parameter array. For example, "3, 5,,7"
			// splits into "3", " 5", "" and "7"; the blank entry is skipped and three deletes run,
			// for 3, 5 and 7. No transaction is opened in this method.
			foreach (string c in arr)
			{
				if (c.Trim() == "")
				{
					continue;
				}
				// A non-numeric entry such as "x" makes int.Parse throw a FormatException, and
				// deletes already run for earlier entries stay done.
				parameters[0].Value = int.Parse(c.Trim());
				if (myConnectionString != null && myConnectionString != "")
				{
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
				}
				else
				{
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
				}
			}
			// Returns true once the loop finishes, whatever each ExecuteNonQuery call reported.
			return true;
		}

		/// <summary>
		/// 根据条件（一般用户安全考虑防止删除全部数据，所以不使用带条件的方法,如果有该需求慎用该函数，建议不启用该方法）批量删除一批数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// There is no where clause, so every row in the table is removed.
			strSql.Append("delete  From [Ixmefen_Role] ");
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
			}
		}

		#endregion

		#region get 获得对象方式(使用PreparedStatement对象方式)
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="roleId"></param>
		/// <returns></returns>
		public static Ixmefen.Model.Ixmefen_Role GetModel(int roleId, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// top 1 on the primary key, so at most one row is mapped. A missing row gives null,
			// not an empty model. myConnectionString is handed to DbHelperSQL.Query directly,
			// without the null-or-empty branch the other methods use.
			strSql.Append("select  top 1  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   from [Ixmefen_Role] ");
			strSql.Append(" where [RoleId]=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)		};
			parameters[0].Value = roleId;
			Ixmefen.Model.Ixmefen_Role modelObj = new Ixmefen.Model.Ixmefen_Role();
			DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				modelObj = Ixmefen_Role.ConvertToObj(dr);
				return modelObj;
			}
			else
			{
				return null;
			}
		}
		#endregion



		/// <summary>
		/// 获得数据列表 (使用PreparedStatement对象方式)
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// strWhere is a bare condition without the where keyword. Because OrderByStr is a
			// non-empty constant, the result is always sorted by ParentId and then RoleOrder.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if (Ixmefen_Role.OrderByStr.Trim() != "")
			{
				strSql.Append(Ixmefen_Role.OrderByStr);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}


		/// <summary>
		/// 获得数据列表 (使用PreparedStatement对象方式)
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// Same query as the overload above, but strWhere may contain @ placeholders bound from
			// cmdParms, for example "[ParentId]=@ParentId" with a matching SqlParameter. The
			// ParentId and RoleName helpers below build on this overload.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if (Ixmefen_Role.OrderByStr.Trim() != "")
			{
				strSql.Append(Ixmefen_Role.OrderByStr);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString(), cmdParms);
			}
		}


		/// <summary>
		/// 获得数据列表 (不使用“正宗”PreparedStatement对象方式)
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// strFields is spliced in as the column list, so the caller decides the result's
			// shape. Here the Order by keyword is added by this method, so strOrderBy holds only
			// the sort expression, for example "RoleOrder desc". The Query overload with strSort
			// expects the keyword to be included.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_Role] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}


		/// <summary>
		/// 获得前几行数据 (使用PreparedStatement对象方式)
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// top n with no order by. SQL Server then guarantees no particular order, so which n
			// rows come back is not fixed.
			strSql.Append("select top " + n.ToString() + "  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}

		/// <summary>
		/// 通过数据集DataSet获得List<表名Model>
		/// </summary>
		/// <param name="strWhere"></param>
		/// <param name="myConnectionString"></param>
		/// <returns></returns>
		public static List<Ixmefen.Model.Ixmefen_Role> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null, not an empty list, when there are no rows. Otherwise the rows are
			// copied into an array and mapped through ConvertObjToEntityList.
			DataSet ds = GetList(strWhere, myConnectionString);
			if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
			{
				return null;
			}
			DataRow[] drArr = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drArr);
		}

		/// <summary>
		/// 分页查询数据,第一行开始 专为Vonle.Web.Controls分页控件使用时的方法
		/// </summary>
		/// <param name="start">第一行开始,以0为起点</param>
		/// <param name="limit"></param>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A negative start is clamped to 0, which selects the single-query first-page branch.
			if (start < 0)
			{
				start = 0;
			}
			StringBuilder strSql = new StringBuilder();
			// The first page needs no exclusion. It is just top limit rows in ParentId, RoleOrder
			// order.
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_Role] ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where " + strWhere);
				}
				strSql.Append(Ixmefen_Role.OrderByStr);
			}
			else
			{
				//此部分是为了提升数据读取性能而作的语句
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_Role] ");
				// Later pages skip earlier rows by id. For start 20 and limit 10, the inner query
				// takes the first 20 RoleIds in ParentId, RoleOrder order, and the outer query
				// takes the first 10 remaining rows in the same order, rows 21 to 30. Both
				// orderings must match, or rows are skipped or repeated.
				strSql.Append("  where [RoleId] not in ");
				strSql.Append(" (select [RoleId] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [RoleId] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// With a condition, the inner top-start is taken from a filtered derived
					// table, so the skipped ids are counted among matching rows only.
					strSql.Append(" (select * from [Ixmefen_Role] where " + strWhere + ") as bravovio_cn_table ");
				}
				else
				{
					strSql.Append(" [Ixmefen_Role] ");
				}
				strSql.Append("  order by  ParentId,RoleOrder ) as T ");
				strSql.Append(" ) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The outer query applies the condition again, because the not in test alone
					// would let non-matching rows through.
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(Ixmefen_Role.OrderByStr);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}





		/// <summary>
		/// 分页读取数据
		/// </summary>
		/// <param name="start">读取的起始行位置，从0开始</param>
		/// <param name="limit">每页最大数量</param>
		/// <param name="strWhere">查询条件，不带where</param>
		/// <param name="strSort">排序字段等，如：order by id desc</param>
		/// <returns></returns>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// strSort goes both into the inner top-start subquery and onto the outer query, so
			// both pick rows in the same sequence. For example, with strSort "order by RoleName",
			// start 10 and limit 5, the method returns the 11th to 15th rows in name order.
			strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start < 0)
			{
				start = 0;
			}
			StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_Role] ");
				// The first page is top limit with the optional condition and strSort appended as
				// given.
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
				strSql.Append("  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_Role] ");
				strSql.Append("  where [RoleId] not in ");
				// Unlike the first Query overload, the condition sits directly in the inner select
				// instead of in a derived table, and it is repeated on the outer query for the
				// same reason.
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [RoleId] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_Role] where " + strWhere);
				}
				else
				{
					strSql.Append(" [Ixmefen_Role] ");
				}
				strSql.Append(" " + strSort + ") ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" " + strSort);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}

		/// <summary>
		/// 分页读取数据 (反序查询) order by [RoleId] desc
		/// </summary>
		/// <param name="start">读取的起始行位置，从0开始</param>
		/// <param name="limit">每页最大数量</param>
		/// <param name="strWhere">查询条件，不带where</param>
		/// <returns></returns>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Negative start is clamped to 0, as in Query.
			if (start < 0)
			{
				start = 0;
			}
			StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_Role] ");
				if (strWhere.Trim() != "")
				{
					strSql.Append(" where " + strWhere);
				}
				// The first page is the newest limit rows by descending RoleId.
				strSql.Append("  order by  [RoleId] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
				strSql.Append(" FROM [Ixmefen_Role] ");
				strSql.Append("  where [RoleId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [RoleId] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_Role] where " + strWhere);
				}
				else
				{
					strSql.Append(" [Ixmefen_Role] ");
				}
				// The inner and outer queries both order by [RoleId] desc, so skipping works like
				// the ascending Query. For example, with ids 1 to 30, start 10 and limit 5, ids 30
				// down to 21 are excluded and ids 20 down to 16 are returned.
				strSql.Append(" order by  [RoleId] desc) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" order by [RoleId] desc");
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString());
			}
		}

		/// <summary>
		/// 分页存储过程  ,分页 (不使用“正统”PreparedStatement对象方式)
		/// </summary>
		/// <param name="tableTitle"></param>
		/// <param name="pageSize"></param>
		/// <param name="pageIndex"></param>
		/// <param name="pageCount"></param>
		/// <param name="recCount"></param>
		/// <param name="sqlCondition"></param>
		/// <param name="sqlOrderby"></param>
		/// <returns></returns>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			//判断不安全的SQL字符
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			// The condition and the order text are cleaned, and the key field, fixed column list
			// and table name are supplied here. The four ints are passed by ref so
			// DbHelperSQL.Query_page can write values back into the caller's variables.
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_Role.KeyField, " [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId] ", Ixmefen_Role.TableName, sqlCondition, sqlOrderby, myConnectionString);
		}


		/// <summary>
		/// 获得一行数据 (使用PreparedStatement对象方式)
		/// </summary>
		public static DataRow GetDataRow(int roleId, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// Same primary-key query as GetModel but without top 1; DbHelperSQL.Query_FirstRow
			// decides which row comes back.
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strSql.Append(" where [RoleId]=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)		};
			parameters[0].Value = roleId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
			}
		}


		/// <summary>
		/// 获得数据集  （使用PreparedStatement对象方式）
		/// </summary>
		public static DataSet GetDataSet(int roleId, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// Returns the primary-key result as a DataSet instead of a mapped model, for callers
			// that bind it directly.
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strSql.Append(" where [RoleId]=@RoleId");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)		};
			parameters[0].Value = roleId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.Query(strSql.ToString(), parameters);
			}
		}


		/// <summary>
		/// 获得数据读取指针  （使用PreparedStatement对象方式）
		/// </summary>
		public static SqlDataReader GetReader(int roleId, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// Returns an open SqlDataReader, which the caller owns and must close or dispose.
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strSql.Append(" where [RoleId]=@RoleId");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int,4)		};
			parameters[0].Value = roleId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 根据条件得到读指针(不使用“正宗”PreparedStatement对象方式)
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Like GetReader, but the rows come from a bare condition, which must not be null
			// because Trim is called on the cleaned value. The returned reader must be closed by
			// the caller.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
			}
			else
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString());
			}
		}


		#endregion

		#endregion

		#region 分割
		#region getout ...By...


		#region ParentId getReader_getDataRow... byParentId


		/// <summary>
		/// 根据ParentId得到读指针  （使用PreparedStatement对象方式）
		/// </summary>
		public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// Lists all direct children of parentId, with the id bound as SqlDbType.Int. The
			// caller closes the returned reader.
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strSql.Append(" where [ParentId]=@ParentId");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
			}
		}


		/// <summary>
		/// 根据ParentId得到DataRowS（使用PreparedStatement对象方式）
		/// </summary>
		public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
		{
			// Returns null when no DataSet or table comes back, and an empty array when there are
			// no matching rows. The rows arrive ordered by ParentId and RoleOrder, since GetList
			// appends OrderByStr.
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;
			// The condition text holds only the placeholder @ParentId; the value travels in the
			// bound parameter, not in the SQL string.
			DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}


		/// <summary>
		/// 获得数据集  （使用PreparedStatement对象方式）
		/// </summary>
		public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;
			// Same parameterised GetList call as GetDataRowS_byParentId, returning the whole
			// DataSet.
			return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
		}

		/// <summary>
		/// 根据ParentId得到列表集（使用PreparedStatement对象方式）
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Role> GetModelList_byParentId(int parentId, string myConnectionString)
		{
			// Passes the array on unchanged, and ConvertObjToEntityList reads its Length. No
			// matches gives an empty list.
			DataRow[] drs = GetDataRowS_byParentId(parentId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}


		/// <summary>
		/// 根据ParentId进行条件（一般用户安全考虑防止删除全部数据，所以不使用带条件的方法,如果有该需求慎用该函数，建议不启用该方法）删除（使用PreparedStatement对象方式）
		/// </summary>
		public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
		{
			// Only rows whose ParentId equals the argument are deleted. Their own children, whose
			// ParentId points at them, stay in the table.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Role] ");
			strSql.Append(" where [ParentId]=@ParentId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 根据parentId得到删除的CommandInfo对象(使用PreparedStatement对象方式)
		/// </summary>
		/// <param name="parentId"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Delete_byParentId(int parentId)
		{
			// The CommandInfo form of DeleteAll_byParentId, tagged SolicitationEvent like the
			// other update and delete commands.
			string strSql = "delete  From [Ixmefen_Role]  where [ParentId]=@ParentId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
			parameters[0].Value = parentId;
			return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
		}


		#endregion
		#region RoleName getReader_getDataSet_getDataRow_getModel... byRoleName


		/// <summary>
		/// 根据RoleName得到读指针  （使用PreparedStatement对象方式）
		/// </summary>
		public static SqlDataReader GetReader_byRoleName(string roleName, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// Lookup by the exact RoleName, bound as VarChar(50). The caller owns the returned
			// reader.
			strSql.Append("select  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   ");
			strSql.Append(" FROM [Ixmefen_Role] ");
			strSql.Append(" where [RoleName]=@RoleName");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleName", SqlDbType.VarChar,50)			};
			parameters[0].Value = roleName;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
			}
		}

		/// <summary>
		/// 根据RoleName得到DataRow对象(使用PreparedStatement对象方式)
		/// </summary>
		public static DataRow GetDataRow_byRoleName(string roleName, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@RoleName", SqlDbType.VarChar,50)			};
			parameters[0].Value = roleName;
			// Returns the first matching row or null. If several roles share a name, the first one
			// in ParentId, RoleOrder order wins.
			DataSet ds = GetList("[RoleName]=@RoleName", myConnectionString, parameters);
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				return ds.Tables[0].Rows[0];
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 获得数据集  （使用PreparedStatement对象方式）
		/// </summary>
		public static DataSet GetDataSet_byRoleName(string roleName, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@RoleName", SqlDbType.VarChar,50)			};
			parameters[0].Value = roleName;
			// All rows with this name, as a DataSet, through the parameterised GetList overload.
			return GetList("[RoleName]=@RoleName", myConnectionString, parameters);
		}

		/// <summary>
		/// 根据RoleName得到对象(使用PreparedStatement对象方式)
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Role GetModel_byRoleName(string roleName, string myConnectionString)
		{
			// Maps the row from GetDataRow_byRoleName; a missing name gives null.
			DataRow dr = GetDataRow_byRoleName(roleName, myConnectionString);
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
		/// 根据RoleName进行条件（一般用户安全考虑防止删除全部数据，所以不使用带条件的方法,如果有该需求慎用该函数，建议不启用该方法）删除(使用PreparedStatement对象方式)
		/// </summary>
		public static bool Delete_byRoleName(string roleName, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// Every row with this name is deleted, not only the first.
			strSql.Append("delete  From [Ixmefen_Role] ");
			strSql.Append(" where [RoleName]=@RoleName ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleName", SqlDbType.VarChar,50)			};
			parameters[0].Value = roleName;
			if (myConnectionString != null && myConnectionString != "")
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			}
			else
			{
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
		}

		#endregion


		#endregion
		#endregion

		#region 默认连接

		/// <summary>
		/// 得到最大Id
		/// </summary>
		/// <returns></returns>
		public int GetMaxId()
		{
			// The instance methods from here on forward to the static methods of the same name,
			// supplying the ConnectionString field as the last argument.
			return Ixmefen_Role.GetMaxId(ConnectionString);
		}


		/// <summary>
		/// 得到记录数
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public int GetCount(string strWhere)
		{
			return Ixmefen_Role.GetCount(strWhere, ConnectionString);
		}

		/// <summary>
		/// 增加一条新记录(使用PreparedStatement对象方式)
		/// </summary>
		/// <returns></returns>
		public int Add(Ixmefen.Model.Ixmefen_Role model)
		{
			// Goes through the static two-argument Add, so the default insert text and the -1
			// results for a null name or no scalar apply unchanged.
			return Ixmefen_Role.Add(model, ConnectionString);
		}

		/// <summary>
		/// 更新一条记录(使用PreparedStatement对象方式)
		/// </summary>
		/// <returns></returns>
		public bool Update(Ixmefen.Model.Ixmefen_Role model)
		{
			return Ixmefen_Role.Update(model, ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int roleId)
		{
			return Ixmefen_Role.Delete(roleId, ConnectionString);
		}

		/// <summary>
		/// 批量删除一批数据(以逗号分开的Id)
		/// </summary>
		public bool DeleteS(string strRoleIds)
		{
			// Same comma-separated id rules as the static DeleteS, including the exception on a
			// non-numeric entry.
			return Ixmefen_Role.DeleteS(strRoleIds, ConnectionString);
		}

		/// <summary>
		/// 根据条件（一般用户安全考虑防止删除全部数据，所以不使用带条件的方法,如果有该需求慎用该函数，建议不启用该方法）批量删除一批数据
		/// </summary>
		public bool DeleteAll()
		{
			return Ixmefen_Role.DeleteAll(ConnectionString);
		}

		#region get 获得对象方式(使用PreparedStatement对象方式)
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		/// <param name="roleId"></param>
		/// <returns></returns>
		public Ixmefen.Model.Ixmefen_Role GetModel(int roleId)
		{
			return Ixmefen_Role.GetModel(roleId, ConnectionString);
		}
		#endregion

		/// <summary>
		/// 获得数据列表 (使用PreparedStatement对象方式)
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return Ixmefen_Role.GetList(strWhere, ConnectionString);
		}

		/// <summary>
		/// 获得数据列表 (不使用“正宗”PreparedStatement对象方式)
		/// </summary>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			return Ixmefen_Role.GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}

		/// <summary>
		/// 获得前几行数据 (使用PreparedStatement对象方式)
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			return Ixmefen_Role.GetList(n, strWhere, ConnectionString);
		}


		/// <summary>
		/// 分页查询数据,第一行开始 专为Vonle.Web.Controls分页控件使用时的方法
		/// </summary>
		/// <param name="start">第一行开始,以0为起点</param>
		/// <param name="limit"></param>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Paging with the fixed ParentId, RoleOrder order; start below 0 is clamped to 0 in
			// the static method.
			return Ixmefen_Role.Query(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 分页读取数据 (反序查询) order by [RoleId] desc
		/// </summary>
		/// <param name="start">读取的起始行位置，从0开始</param>
		/// <param name="limit">每页最大数量</param>
		/// <param name="strWhere">查询条件，不带where</param>
		/// <returns></returns>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			return Ixmefen_Role.Query_desc(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 获得一行数据 (使用PreparedStatement对象方式)
		/// </summary>
		public DataRow GetDataRow(int roleId)
		{
			return Ixmefen_Role.GetDataRow(roleId, ConnectionString);
		}

		/// <summary>
		/// 获得数据集  （使用PreparedStatement对象方式）
		/// </summary>
		public DataSet GetDataSet(int roleId)
		{
			return Ixmefen_Role.GetDataSet(roleId, ConnectionString);
		}

		/// <summary>
		/// 获得数据读取指针  （使用PreparedStatement对象方式）
		/// </summary>
		public SqlDataReader GetReader(int roleId)
		{
			return Ixmefen_Role.GetReader(roleId, ConnectionString);
		}

		/// <summary>
		/// 根据条件得到读指针(不使用“正宗”PreparedStatement对象方式)
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return Ixmefen_Role.GetReaderByWhere(strWhere, ConnectionString);
		}


		#region ParentId getReader_getDataRow... byParentId

		/// <summary>
		/// 根据ParentId得到读指针  （使用PreparedStatement对象方式）
		/// </summary>
		public SqlDataReader GetReader_byParentId(int parentId)
		{
			return Ixmefen_Role.GetReader_byParentId(parentId, ConnectionString);
		}


		/// <summary>
		/// 根据ParentId得到DataRowS（使用PreparedStatement对象方式）
		/// </summary>
		public DataRow[] GetDataRowS_byParentId(int parentId)
		{
			return Ixmefen_Role.GetDataRowS_byParentId(parentId, ConnectionString);
		}


		/// <summary>
		/// 获得数据集  （使用PreparedStatement对象方式）
		/// </summary>
		public DataSet GetDataSet_byParentId(int parentId)
		{
			return Ixmefen_Role.GetDataSet_byParentId(parentId, ConnectionString);
		}

		/// <summary>
		/// 根据ParentId得到列表集（使用PreparedStatement对象方式）
		/// </summary>
		public List<Ixmefen.Model.Ixmefen_Role> GetModelList_byParentId(int parentId)
		{
			return Ixmefen_Role.GetModelList_byParentId(parentId, ConnectionString);
		}


		/// <summary>
		/// 根据ParentId进行条件（一般用户安全考虑防止删除全部数据，所以不使用带条件的方法,如果有该需求慎用该函数，建议不启用该方法）删除（使用PreparedStatement对象方式）
		/// </summary>
		public bool DeleteAll_byParentId(int parentId)
		{
			return Ixmefen_Role.DeleteAll_byParentId(parentId, ConnectionString);
		}


		#endregion
		#region RoleName getReader_getDataSet_getDataRow_getModel... byRoleName


		/// <summary>
		/// 根据RoleName得到读指针  （使用PreparedStatement对象方式）
		/// </summary>
		public SqlDataReader GetReader_byRoleName(string roleName)
		{
			return Ixmefen_Role.GetReader_byRoleName(roleName, ConnectionString);
		}

		/// <summary>
		/// 根据RoleName得到DataRow对象(使用PreparedStatement对象方式)
		/// </summary>
		public DataRow GetDataRow_byRoleName(string roleName)
		{
			return Ixmefen_Role.GetDataRow_byRoleName(roleName, ConnectionString);
		}


		/// <summary>
		/// 获得数据集  （使用PreparedStatement对象方式）
		/// </summary>
		public DataSet GetDataSet_byRoleName(string roleName)
		{
			return Ixmefen_Role.GetDataSet_byRoleName(roleName, ConnectionString);
		}

		/// <summary>
		/// 根据RoleName得到对象(使用PreparedStatement对象方式)
		/// </summary>
		public Ixmefen.Model.Ixmefen_Role GetModel_byRoleName(string roleName)
		{
			return Ixmefen_Role.GetModel_byRoleName(roleName, ConnectionString);
		}


		/// <summary>
		/// 根据RoleName进行条件（一般用户安全考虑防止删除全部数据，所以不使用带条件的方法,如果有该需求慎用该函数，建议不启用该方法）删除(使用PreparedStatement对象方式)
		/// </summary>
		public bool Delete_byRoleName(string roleName)
		{
			return Ixmefen_Role.Delete_byRoleName(roleName, ConnectionString);
		}

		#endregion
		#region 基础缓存方法

		/// <summary>
		/// 根据主键Id从缓存里读取，然后转换为Model实体类
		/// </summary>
		/// <returns></returns>
		public static Ixmefen.Model.Ixmefen_Role GetIxmefen_RoleModel(int roleId)
		{
			// Looks the id up in the cached table rather than the database and maps the row. A
			// missing id gives null through ConvertToObj.
			return ConvertToObj(Ixmefen_Role.Get_Ixmefen_Role_byKeyField(roleId));
		}

		/// <summary>
		/// 得到缓存数据表，如果缓存过期取数据表(结果可以用ConvertObjToEntityList方法转换为 列表)
		/// </summary>
		/// <returns></returns>
		public static DataTable GetAll_Ixmefen_Role()
		{
			// Returns the shared cached table, reloading it from the database when the cache entry
			// is missing.
			DataTable dataTableObj = Caches.GetCache("/Ixmefen_Role");
			if (dataTableObj == null)
			{
				// The query takes no connection string, so it runs on DbHelperSQL's default
				// connection even when the instance was built with another one.
				DataSet dataSetObj = DbHelperSQL.Query("SELECT  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   FROM [Ixmefen_Role]   order by  ParentId,RoleOrder ");
				// 12 * 60 * 60 = 43200 is the lifetime value handed to Caches.AddIntoCache. No
				// method in this class clears this entry, so rows changed through Add, Update or
				// Delete show up in the cached reads only after the entry goes away.
				Caches.AddIntoCache("/Ixmefen_Role", dataSetObj.Tables[0], 12 * 60 * 60);
				dataTableObj = dataSetObj.Tables[0];
			}
			return dataTableObj;
		}

		/// <summary>
		/// Finds one row by primary key in the shared cached table, loading the table first when
		/// the cache entry is missing, and returns the first match or null.
		/// </summary>
		public static DataRow Get_Ixmefen_Role_byKeyField(int roleId)
		{
			DataTable objTable = Caches.GetCache("/Ixmefen_Role");
			if (objTable == null)
			{
				// Same load and cache key as GetAll_Ixmefen_Role, repeated inline, so both methods
				// fill the same "/Ixmefen_Role" entry.
				DataSet objDataSet = DbHelperSQL.Query("SELECT  [RoleId],[RoleName],[SystemRoleType],[ParentId],[RoleOrder],[IsDisplay],[RoleTypeId],[CreatorId],[Creator],[CreateTime],[Remark],[EditorId],[EditTime],[AccountId]   FROM [Ixmefen_Role]   order by  ParentId,RoleOrder ");
				Caches.AddIntoCache("/Ixmefen_Role", objDataSet.Tables[0], 12 * 60 * 60);
				objTable = objDataSet.Tables[0];
			}
			if (objTable == null)
			{
				return null;
			}
			// DataTable.Select evaluates a DataColumn expression, not T-SQL. For roleId 5 the
			// filter is "RoleId='5' ", and the string literal is converted to the Int column's
			// type for the comparison.
			DataRow[] drObj = objTable.Select(Ixmefen_Role.KeyField + "='" + roleId.ToString().Trim() + "' ");
			if (drObj != null && drObj.Length > 0)
			{
				return drObj[0];
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 根据条件得到缓存行集合
		/// </summary>
		/// <returns></returns>
		public static DataRow[] Get_Ixmefen_Role_BystrWhere(string strWhere)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// The condition must use DataColumn expression syntax, since it runs against the
			// cached table. It returns null only when no table is available.
			DataTable dtObj = Ixmefen_Role.GetAll_Ixmefen_Role();
			if (dtObj == null)
			{
				return null;
			}
			// An empty filter makes DataTable.Select return every cached row.
			return dtObj.Select(strWhere);
		}

		/// <summary>
		/// 根据条件得到集合
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		public static List<Ixmefen.Model.Ixmefen_Role> GetAllModel_ByWhere(string strWhere)
		{
			//判断不安全的SQL字符
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// The condition is cleaned again inside Get_Ixmefen_Role_BystrWhere before the cached
			// rows are mapped to models.
			DataRow[] drObjS = Ixmefen_Role.Get_Ixmefen_Role_BystrWhere(strWhere);
			return ConvertObjToEntityList(ref drObjS);
		}

		#region ParentId

		/// <summary>
		/// 根据ParentId得到DataRow集
		/// </summary>
		/// <returns></returns>
		public static DataRow[] Get_Ixmefen_Role_byParentId(int parentId)
		{
			// The id is written into the expression as a number; for parentId 3 the filter is
			// "[ParentId]=3".
			return Ixmefen_Role.Get_Ixmefen_Role_BystrWhere("[ParentId]=" + parentId);
		}
		/// <summary>
		/// 根据ParentId得到集合
		/// </summary>
		/// <returns></returns>
		public static List<Ixmefen.Model.Ixmefen_Role> GetAllModel_ByParentId(int parentId)
		{
			// Maps the cached children of parentId to models; no matches gives an empty list.
			DataRow[] drObjS = Ixmefen_Role.Get_Ixmefen_Role_byParentId(parentId);
			return ConvertObjToEntityList(ref drObjS);
		}

		/// <summary>
		/// 根据ParentId得到克隆自原来表结构的数据对象
		/// </summary>
		/// <param name="parentId"></param>
		/// <returns></returns>
		public static DataTable GetDataTable_ByParentId(int parentId)
		{
			DataTable dt = Ixmefen_Role.GetAll_Ixmefen_Role();
			// Clone copies only the schema, so the table returned here is separate from the cached
			// one.
			DataTable temp = dt.Clone();
			DataRow[] drs = dt.Select("[ParentId]=" + parentId);
			foreach (DataRow dr in drs)
			{
				// ImportRow copies each matching row into the new table, so changing the result
				// does not alter the cached data.
				temp.ImportRow(dr);
			}
			return temp;
		}

		#endregion
		#region RoleName

		/// <summary>
		/// 根据RoleName得到DataRow对象
		/// </summary>
		/// <param name="roleName"></param>
		/// <returns></returns>
		public static DataRow Get_Ixmefen_Role_byRoleName(string roleName)
		{
			// roleName must not be null, because ToString and Trim are called on it. The trimmed
			// name is quoted into the expression; for "Admin" the filter is "[RoleName]='Admin'",
			// and the first cached match is returned.
			DataRow[] drObjS = Ixmefen_Role.Get_Ixmefen_Role_BystrWhere("[RoleName]='" + roleName.ToString().Trim() + "'");
			if (drObjS != null && drObjS.Length > 0)
			{
				return drObjS[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 根据RoleName得到model对象
		/// </summary>
		/// <param name="roleName"></param>
		/// <returns></returns>
		public static Ixmefen.Model.Ixmefen_Role GetModel_ByRoleName(string roleName)
		{
			DataRow dr = Ixmefen_Role.Get_Ixmefen_Role_byRoleName(roleName);
			// A name with no cached row gives null, because ConvertToObj returns null for a null
			// row.
			return ConvertToObj(dr);
		}
		#endregion



		#endregion


		# endregion 默认连接

	}
}
