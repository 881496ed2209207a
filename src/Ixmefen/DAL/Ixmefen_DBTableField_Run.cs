/*
 * Reads, writes and deletes rows of the Ixmefen_DBTableField_Run table, and converts them between
 * DataRow, DataSet, SqlDataReader and the Ixmefen.Model entity of the same name, which carries the
 * same 23 columns. Static methods do the work: each builds SQL text and hands it to DbHelperSQL.
 * Ids go in as SqlParameters, while caller-supplied where, field and sort text passes through
 * GalroliaHelper and is concatenated in. Instance methods only forward to those statics with the
 * ConnectionString field. Writes either run at once or come back as CommandInfo objects for the
 * caller to run later, and both forms share the parameter layout from GetSqlParameter. The last
 * region answers lookups from a whole-table copy held in Ixmefen.Cache.Caches, loaded on first use
 * and filtered in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_DBTableField_Run。
	/// 表的步骤和ID名称，和数据库表名要保持一致
	/// </summary>
	public class Ixmefen_DBTableField_Run
	{
		/// <summary>
		/// 用于自定义字段的查询，/默认/Id/
		/// 格式:" order by Id desc  "
		/// </summary>
		public const string OrderByStr = " order by [Id] ";
		/// <summary>
		/// Key column name. ConvertToObj uses it to read the Id, and GetMaxId and Query_page
		/// receive it. The SQL text throughout this class writes [Id] literally, so changing this
		/// constant alone leaves those statements unchanged.
		/// </summary>
		public const string KeyField = "Id";
		/// <summary>
		/// Table name passed to the DbHelperSQL calls that take one (GetMaxId, the Exists
		/// overloads, Query_page). Every hand-written statement below spells
		/// [Ixmefen_DBTableField_Run] out itself, so both would have to change together.
		/// </summary>
		public const string TableName = "Ixmefen_DBTableField_Run";

		/// <summary>
		/// Connection string used by every instance method. An empty value, as the parameterless
		/// constructor sets, makes those calls take DbHelperSQL's default-connection overloads. Any
		/// non-empty value routes them to the overloads that take an explicit connection string.
		/// </summary>
		public string ConnectionString = "";
		/// <summary>
		/// 构造函数
		/// </summary>
		public Ixmefen_DBTableField_Run()
		{
			ConnectionString = "";
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public Ixmefen_DBTableField_Run(string connectionString)
		{
			this.ConnectionString = connectionString;
		}

		/// <summary>
		/// 取得自动编号的最大ID
		/// </summary>
		/// <returns></returns>
		public static int GetMaxId(string myConnectionString)
		{
			// The branch repeated in most methods below: a connection string that is neither null
			// nor "" selects the DbHelperSQL overload that takes it. Null or "" selects the
			// overload with no connection argument, which uses the helper's own default.
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(Ixmefen_DBTableField_Run.KeyField, Ixmefen_DBTableField_Run.TableName, myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(Ixmefen_DBTableField_Run.KeyField, Ixmefen_DBTableField_Run.TableName);
		}


		/// <summary>
		/// 取得记录数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			// The count comes from fetching every matching row with all 23 columns and reading
			// Rows.Count of the first returned table. It is not a SQL count(*). For example, a
			// filter "[SystemId]=2" that matches 5 rows fetches those 5 rows and returns 5.
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]  from [Ixmefen_DBTableField_Run]");
			// strWhere is a bare SQL condition without the where keyword, such as "[DBTableId]=7".
			// It goes through RemoveUnSafeOfSql and is then concatenated into the statement text.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A condition that is blank after trimming adds no where clause, so the whole table is
			// counted.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			DataSet ds = null;
			if (myConnectionString != null && myConnectionString != "")
				ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int id, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// count(1) with the id bound as an int parameter. Turning the scalar into true or
			// false is left to DbHelperSQL.Exists.
			strSql.Append("select count(1) from [Ixmefen_DBTableField_Run]");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
			// The field name and the value are cleaned by separate helpers. They are handed to
			// DbHelperSQL together with isInt and TableName, and the helper builds the comparison
			// from them.
			fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_DBTableField_Run.TableName, myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_DBTableField_Run.TableName);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// This overload takes no connection argument and always reads the connection string
			// from ConnectString.GetConnectionString_ByWebConfig(). It ignores any instance
			// ConnectionString and has no default-connection branch.
			return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, Ixmefen_DBTableField_Run.TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

		#region 数据对象

		/// <summary>
		/// 数据行转实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_DBTableField_Run ConvertToObj(DataRow dr)
		{
			// A null row yields null instead of an entity. Every other row is read column by
			// column by name, so the row must contain all 23 columns.
			if (dr != null)
			{
				Ixmefen.Model.Ixmefen_DBTableField_Run obj = new Ixmefen.Model.Ixmefen_DBTableField_Run();
				// The Id is read through KeyField. Numeric columns are stringified and trimmed,
				// then parsed by TypeConverter.StrToInt.
				obj.Id = Common.TypeConverter.StrToInt(dr[Ixmefen_DBTableField_Run.KeyField].ToString().Trim());
				obj.FieldId = Common.TypeConverter.StrToInt(dr["FieldId"].ToString().Trim());
				obj.SystemId = Common.TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
				obj.DBTableId = Common.TypeConverter.StrToInt(dr["DBTableId"].ToString().Trim());
				// Text columns are trimmed. Because DBNull.ToString() returns "", a database NULL
				// arrives here as an empty string.
				obj.FieldDataType = dr["FieldDataType"].ToString().Trim();
				obj.FieldDataTypeId = Common.TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
				obj.CtrlTypeId = Common.TypeConverter.StrToInt(dr["CtrlTypeId"].ToString().Trim());
				obj.ColumnTypeId = Common.TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
				obj.DBTableName = dr["DBTableName"].ToString().Trim();
				obj.FieldName = dr["FieldName"].ToString().Trim();
				obj.FieldByname = dr["FieldByname"].ToString().Trim();
				obj.DefaultValue = dr["DefaultValue"].ToString().Trim();
				// A bit column's value stringifies as "True" or "False" before StrToBool converts
				// it back. A NULL bit column reaches StrToBool as "".
				obj.IsIdentity = Common.TypeConverter.StrToBool(dr["IsIdentity"].ToString().Trim());
				obj.IsKey = Common.TypeConverter.StrToBool(dr["IsKey"].ToString().Trim());
				obj.IsNullAble = Common.TypeConverter.StrToBool(dr["IsNullAble"].ToString().Trim());
				obj.Length = Common.TypeConverter.StrToInt(dr["Length"].ToString().Trim());
				obj.Precision = Common.TypeConverter.StrToInt(dr["Precision"].ToString().Trim());
				obj.Scale = Common.TypeConverter.StrToInt(dr["Scale"].ToString().Trim());
				obj.ShowAtForm = Common.TypeConverter.StrToBool(dr["ShowAtForm"].ToString().Trim());
				obj.ShowAtListReport = Common.TypeConverter.StrToBool(dr["ShowAtListReport"].ToString().Trim());
				obj.ShowAtSeach = Common.TypeConverter.StrToBool(dr["ShowAtSeach"].ToString().Trim());
				obj.CreatorAccountId = Common.TypeConverter.StrToInt(dr["CreatorAccountId"].ToString().Trim());
				obj.CreatorId = Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());

				return obj;
			}
			else return null;
		}
		/// <summary>
		/// DataRow数组转成实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
		{
			// drs must not be null, because its Length is read. An empty array gives an empty
			// list. Rows are converted in array order, and a null element adds a null entry
			// through ConvertToObj. The ref modifier is never used to replace the caller's array.
			List<Ixmefen.Model.Ixmefen_DBTableField_Run> objs = new List<Ixmefen.Model.Ixmefen_DBTableField_Run>();
			Ixmefen.Model.Ixmefen_DBTableField_Run model = new Ixmefen.Model.Ixmefen_DBTableField_Run();
			for (int i = 0; i < drs.Length; i++)
			{
				model = ConvertToObj(drs[i]);
				objs.Add(model);
			}
			return objs;
		}
		/// <summary>
		/// 取得数据参数
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DBTableField_Run model)
		{
			// Builds 23 parameters in the same order as the column lists of the select statements.
			// Ints are 4 bytes and flags are Bit. FieldDataType is VarChar(50), and the four name
			// and default columns are VarChar(100). GetSqlCommand_AddParameters repeats this
			// layout for a SqlCommand.
			SqlParameter[] sqlParameters ={
					new SqlParameter("@Id",SqlDbType.Int,4),
                    new SqlParameter("@FieldId",SqlDbType.Int,4),
                    new SqlParameter("@SystemId",SqlDbType.Int,4),
                    new SqlParameter("@DBTableId",SqlDbType.Int,4),
                    new SqlParameter("@FieldDataType",SqlDbType.VarChar,50),
                    new SqlParameter("@FieldDataTypeId",SqlDbType.Int,4),
                    new SqlParameter("@CtrlTypeId",SqlDbType.Int,4),
                    new SqlParameter("@ColumnTypeId",SqlDbType.Int,4),
                    new SqlParameter("@DBTableName",SqlDbType.VarChar,100),
                    new SqlParameter("@FieldName",SqlDbType.VarChar,100),
                    new SqlParameter("@FieldByname",SqlDbType.VarChar,100),
                    new SqlParameter("@DefaultValue",SqlDbType.VarChar,100),
                    new SqlParameter("@IsIdentity",SqlDbType.Bit,1),
                    new SqlParameter("@IsKey",SqlDbType.Bit,1),
                    new SqlParameter("@IsNullAble",SqlDbType.Bit,1),
                    new SqlParameter("@Length",SqlDbType.Int,4),
                    new SqlParameter("@Precision",SqlDbType.Int,4),
                    new SqlParameter("@Scale",SqlDbType.Int,4),
                    new SqlParameter("@ShowAtForm",SqlDbType.Bit,1),
                    new SqlParameter("@ShowAtListReport",SqlDbType.Bit,1),
                    new SqlParameter("@ShowAtSeach",SqlDbType.Bit,1),
                    new SqlParameter("@CreatorAccountId",SqlDbType.Int,4),
                    new SqlParameter("@CreatorId",SqlDbType.Int,4)
			};
			sqlParameters[0].Value = model.Id;
			// A model whose Id is below 1, such as a new entity with Id 0, gets an InputOutput
			// @Id. Any stored row's Id (1 or more) leaves the parameter in the default Input
			// direction.
			if (model.Id < 1) sqlParameters[0].Direction = ParameterDirection.InputOutput;
			sqlParameters[1].Value = model.FieldId;
			sqlParameters[2].Value = model.SystemId;
			sqlParameters[3].Value = model.DBTableId;
			// String properties are assigned as they are. SqlClient treats a Value of null (as
			// opposed to DBNull.Value) as a parameter that was not supplied, so the string
			// properties need values before the command runs.
			sqlParameters[4].Value = model.FieldDataType;
			sqlParameters[5].Value = model.FieldDataTypeId;
			sqlParameters[6].Value = model.CtrlTypeId;
			sqlParameters[7].Value = model.ColumnTypeId;
			sqlParameters[8].Value = model.DBTableName;
			sqlParameters[9].Value = model.FieldName;
			sqlParameters[10].Value = model.FieldByname;
			sqlParameters[11].Value = model.DefaultValue;
			sqlParameters[12].Value = model.IsIdentity;
			sqlParameters[13].Value = model.IsKey;
			sqlParameters[14].Value = model.IsNullAble;
			sqlParameters[15].Value = model.Length;
			sqlParameters[16].Value = model.Precision;
			sqlParameters[17].Value = model.Scale;
			sqlParameters[18].Value = model.ShowAtForm;
			sqlParameters[19].Value = model.ShowAtListReport;
			sqlParameters[20].Value = model.ShowAtSeach;
			sqlParameters[21].Value = model.CreatorAccountId;
			sqlParameters[22].Value = model.CreatorId;

			return sqlParameters;
		}
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			// A null or blank strSQL selects the default insert, which lists every column except
			// Id. Any other text replaces the statement entirely and must use the parameter names
			// from GetSqlParameter. The trailing select @@IDENTITY makes the statement return the
			// new row's identity value, which Add reads.
			if (strSQL == null || strSQL.Trim() == "")
				strSQL = @"
 Insert into Ixmefen_DBTableField_Run ( 
 [FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId] 
) values (
 @FieldId,@SystemId,@DBTableId,@FieldDataType,@FieldDataTypeId,@CtrlTypeId,@ColumnTypeId,@DBTableName,@FieldName,@FieldByname,@DefaultValue,@IsIdentity,@IsKey,@IsNullAble,@Length,@Precision,@Scale,@ShowAtForm,@ShowAtListReport,@ShowAtSeach,@CreatorAccountId,@CreatorId 
) 
 ;select @@IdENTITY ";
			// Callers take ToString() of this builder, so it serves only as a container for the
			// chosen text.
			return new StringBuilder(strSQL);
		}
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			// The default update writes 21 columns by @Id. SystemId is not among them, so the
			// stored SystemId stays as it was. An Id that matches no row updates nothing. As with
			// insert, a non-blank strSQL replaces the statement entirely.
			if (strSQL == null || strSQL.Trim() == "")
				strSQL = @"update Ixmefen_DBTableField_Run set [FieldId]=@FieldId,[DBTableId]=@DBTableId,[FieldDataType]=@FieldDataType,[FieldDataTypeId]=@FieldDataTypeId,
[CtrlTypeId]=@CtrlTypeId,[ColumnTypeId]=@ColumnTypeId,[DBTableName]=@DBTableName,[FieldName]=@FieldName,[FieldByname]=@FieldByname,
[DefaultValue]=@DefaultValue,[IsIdentity]=@IsIdentity,[IsKey]=@IsKey,[IsNullAble]=@IsNullAble,[Length]=@Length,
[Precision]=@Precision,[Scale]=@Scale,[ShowAtForm]=@ShowAtForm,[ShowAtListReport]=@ShowAtListReport,[ShowAtSeach]=@ShowAtSeach,
[CreatorAccountId]=@CreatorAccountId,[CreatorId]=@CreatorId
 where [Id]=@Id";
			return new StringBuilder(strSQL);
		}

		/// <summary>
		/// 取得新增数据库命令
		/// </summary>
		public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DBTableField_Run modelObj, string strInsertSQL)
		{
			List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
			// A one-element list that pairs the insert text with a fresh parameter set. Unlike the
			// update and delete commands, it is built without an EffentNextType value.
			cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return cmdList;
		}

		/// <summary>
		/// 取得更新数据库命令
		/// </summary>
		public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DBTableField_Run modelObj, string strUpdateSQL)
		{
			List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
			// The update command carries EffentNextType.ExcuteEffectRows, as every delete
			// CommandInfo in this class does. How that value is acted upon is up to the code that
			// runs the list.
			cmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows));
			return cmdList;
		}

		/// <summary>
		/// 设置数据库命令的参数
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DBTableField_Run model)
		{
			// Order matters here: AddParameters creates the 23 parameters, and SetParameters then
			// fills them by index. Always returns true.
			GetSqlCommand_AddParameters(ref cmd, ref model);
			GetSqlCommand_SetParameters(ref cmd, ref model);
			return true;
		}
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DBTableField_Run model)
		{
			// A null command is replaced by a new SqlCommand, and ref passes it back to the
			// caller. Clear() drops any parameters already present, so calling this again resets
			// the command to exactly these 23.
			if (cmd == null) cmd = new SqlCommand();
			cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@FieldId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@DBTableId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@FieldDataType", SqlDbType.VarChar, 50));
			cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@CtrlTypeId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@DBTableName", SqlDbType.VarChar, 100));
			cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
			cmd.Parameters.Add(new SqlParameter("@FieldByname", SqlDbType.VarChar, 100));
			cmd.Parameters.Add(new SqlParameter("@DefaultValue", SqlDbType.VarChar, 100));
			cmd.Parameters.Add(new SqlParameter("@IsIdentity", SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@IsKey", SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@IsNullAble", SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@Length", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@Precision", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@Scale", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@ShowAtForm", SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@ShowAtListReport", SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@ShowAtSeach", SqlDbType.Bit, 1));
			cmd.Parameters.Add(new SqlParameter("@CreatorAccountId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));

			return true;
		}
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DBTableField_Run model)
		{
			// Assigns by position (0 = @Id through 22 = @CreatorId). It therefore relies on the
			// order built by GetSqlCommand_AddParameters, and a command with fewer parameters
			// throws on the first missing index.
			cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.FieldId;
			cmd.Parameters[2].Value = model.SystemId;
			cmd.Parameters[3].Value = model.DBTableId;
			cmd.Parameters[4].Value = model.FieldDataType;
			cmd.Parameters[5].Value = model.FieldDataTypeId;
			cmd.Parameters[6].Value = model.CtrlTypeId;
			cmd.Parameters[7].Value = model.ColumnTypeId;
			cmd.Parameters[8].Value = model.DBTableName;
			cmd.Parameters[9].Value = model.FieldName;
			cmd.Parameters[10].Value = model.FieldByname;
			cmd.Parameters[11].Value = model.DefaultValue;
			cmd.Parameters[12].Value = model.IsIdentity;
			cmd.Parameters[13].Value = model.IsKey;
			cmd.Parameters[14].Value = model.IsNullAble;
			cmd.Parameters[15].Value = model.Length;
			cmd.Parameters[16].Value = model.Precision;
			cmd.Parameters[17].Value = model.Scale;
			cmd.Parameters[18].Value = model.ShowAtForm;
			cmd.Parameters[19].Value = model.ShowAtListReport;
			cmd.Parameters[20].Value = model.ShowAtSeach;
			cmd.Parameters[21].Value = model.CreatorAccountId;
			cmd.Parameters[22].Value = model.CreatorId;
			return true;
		}

		/// <summary>
		/// 取得删除数据库命令
		/// </summary>
		public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int id)
		{
			// Wraps GetCommandInfo_Delete in a list, so a single delete can join other CommandInfo
			// lists.
			List<Ixmefen.DBUtility.CommandInfo> cmdList = new List<Ixmefen.DBUtility.CommandInfo>();
			cmdList.Add(GetCommandInfo_Delete(id));
			return cmdList;
		}
		/// <summary>
		/// 取得添加数据库命令
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DBTableField_Run modelObj, string strInsertSQL)
		{
			// Single-command form of GetSqlCmdList_Insert. It shares the same text selection and
			// parameter layout.
			return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}
		/// <summary>
		/// 取得更新数据库命令
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DBTableField_Run modelObj, string strUpdateSQL)
		{
			// Single-command form of GetSqlCmdList_Update, carrying the same ExcuteEffectRows
			// value.
			return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int id)
		{
			// Deletes by primary key. The id is bound as an int parameter instead of being written
			// into the text.
			string strDel = "delete  From [Ixmefen_DBTableField_Run]  where [Id]=@Id ";
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;

			return new Ixmefen.DBUtility.CommandInfo(strDel, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_DBTableField_Run model, string strAddSQL, string myConnectionString)
		{
			// Builds the insert text (default or caller-supplied) and the 23 parameters, then runs
			// them through GetSingle to read the single value that the trailing select produces.
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);

			object obj = null;
			if (myConnectionString != null && myConnectionString != "")
				obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
			else
				obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);

			// Returns -1 when the helper yields null, which callers can tell apart from a real
			// identity value.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// Convert.ToInt32 turns the returned scalar into an int. For example, a new row
				// whose identity is 42 makes Add return 42.
				return Convert.ToInt32(obj);
			}
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_DBTableField_Run model, string myConnectionString)
		{
			// Passing null selects the default insert text in GetSqlString_Insert.
			return Add(model, null, myConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_DBTableField_Run model, string strUpdateSQL, string myConnectionString)
		{
			// Same text selection as GetSqlString_Update. The bool result comes straight from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 更新记录
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_DBTableField_Run model, string myConnectionString)
		{
			// Null selects the default update text keyed on model.Id.
			return Update(model, null, myConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id, string myConnectionString)
		{

			// Deletes one row by Id. The result comes from ExecuteNonQuery, so what a missing Id
			// returns depends on that helper.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strIds, string myConnectionString)
		{
			// A null or empty id list returns false without touching the database.
			if (Common.Utils.StrIsNullOrEmpty(strIds))
				return false;
			// Splits on commas and trims each entry. For example, "3, ,7" deletes Id 3 and Id 7
			// and skips the blank middle entry.
			string[] ids = strIds.Split(',');
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [Id]=@Id ");
			// A single parameter array is reused for every id, and its value is overwritten before
			// each separate ExecuteNonQuery call.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			foreach (string strTemp in ids)
			{
				if (strTemp.Trim() == "")
					continue;
				// int.Parse throws on a non-numeric entry such as "x". Ids earlier in the list
				// have already been deleted by then, because each one runs as its own call.
				parameters[0].Value = int.Parse(strTemp.Trim());
				if (myConnectionString != null && myConnectionString != "")
					Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
				else
					Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
			// Returns true once the loop finishes. The results of the individual deletes are not
			// inspected.
			return true;
		}
		/// <summary>
		/// 删除所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{

			// No where clause, so every row in the table is removed.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_DBTableField_Run GetModel(int id, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// top 1 with an Id filter returns at most one row even if the table held duplicate
			// Ids.
			strSql.Append("select  top 1  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   from [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;

			Ixmefen.Model.Ixmefen_DBTableField_Run model = new Ixmefen.Model.Ixmefen_DBTableField_Run();
			// The connection string is passed to the three-argument Query exactly as given. There
			// is no default-connection branch here.
			DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// Guards against a null DataSet, no tables, or no rows before the first row is read.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model = Ixmefen_DBTableField_Run.ConvertToObj(dr);
				return model;
			}
			else
			{
				// Returns null when the Id is absent, so callers test for null instead of an empty
				// entity.
				return null;
			}
		}
		#endregion GetModel
		#region  获取分页没有查询过的部份(反查到查询过的部份)

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// No order by is added, so the row order is whatever the database returns.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// strWhere may contain parameter placeholders such as "[DBTableId]=@DBTableId", which
			// are bound to cmdParms. The by-id and by-system helpers below call this overload that
			// way.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{

			StringBuilder strSql = new StringBuilder();
			// strFields is the raw column list, such as "[Id],[FieldName]". Rows from this
			// overload hold only those columns, so they can go through ConvertToObj only if all 23
			// are listed.
			strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			// strOrderBy takes no keyword, such as "[Id] desc", because this method adds "Order
			// by" itself. The five-argument Query below differs on this point.
			strOrderBy = Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}


		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql = new StringBuilder();
			// n is written straight after top. For example, n = 5 returns at most 5 matching rows,
			// in no specified order.
			strSql.Append("select top " + n.ToString() + "  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return
					Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null, not an empty list, when the query yields no DataSet, no table, or no
			// rows.
			DataSet ds = GetList(strWhere, myConnectionString);
			if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
				return null;
			// Select() with no filter returns all rows of the table in their current order.
			DataRow[] drList = ds.Tables[0].Select();
			return Ixmefen_DBTableField_Run.ConvertObjToEntityList(ref drList);
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{

			// Paging in ascending Id order. start is the number of matching rows to skip and limit
			// is the page size.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A negative start is treated as 0, which takes the first-page branch.
			if (start < 0) start = 0;
			StringBuilder strSql = new StringBuilder();
			// First page: top limit of the filtered rows, sorted by OrderByStr (ascending [Id]).
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
				strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where " + strWhere);
				}
				strSql.Append(Ixmefen_DBTableField_Run.OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
				strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

				// Later pages are keyed on Id. The innermost query takes the first start matching
				// Ids in ascending order, max() finds the last of them, and the outer query
				// returns the next limit rows with a larger Id. For example, start = 20 and limit
				// = 10 returns matching rows 21 to 30. If start reaches past the matching rows,
				// nothing is returned.
				strSql.Append("  where [Id]> ");
				strSql.Append(" (select max ([Id]) from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					// With a filter, the skipped Ids are counted from the filtered rows only. The
					// filter sits inside a derived table named paged_table.
					strSql.Append(" (select * from [Ixmefen_DBTableField_Run] where " + strWhere + ") ");
					strSql.Append(" as paged_table ");
				}
				else
					strSql.Append(" [Ixmefen_DBTableField_Run] ");
				strSql.Append(" order by [Id] ");
				strSql.Append(") as T ");
				strSql.Append(" ) ");
				// The same filter is applied again to the outer query, so the page holds only
				// matching rows above the cut-off Id.
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(Ixmefen_DBTableField_Run.OrderByStr);
			}

			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return
					Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}


		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{

			// strSort is appended as it is after the from or where text, so it must include its
			// own keyword, such as "order by [FieldName]". The same text orders both the skipped
			// set and the page, which keeps the two consistent.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start < 0) start = 0;
			StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
				strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
				// Unlike the other branches, this check trims strWhere instead of calling
				// StrIsNullOrEmpty. A blank filter adds no where clause.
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
				strSql.Append("  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
				strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

				// Later pages exclude, with not in, the Ids of the first start rows in strSort
				// order, then take top limit of the rest in the same order. For example, start =
				// 20 and limit = 10 skips 20 rows and returns the next 10.
				strSql.Append("  where [Id] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_DBTableField_Run] where " + strWhere);
				}
				else
					strSql.Append(" [Ixmefen_DBTableField_Run] ");
				// The subquery closes after the sort text, so the set being excluded is ordered in
				// the same way as the final page.
				strSql.Append(" " + strSort + ") ");
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" " + strSort);
			}

			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return
					Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{

			// Descending counterpart of Query, paged by [Id] desc. Both the skipped set and the
			// page are ordered by highest Id first.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0) start = 0;
			StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
				strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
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
				strSql.Append("  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
				strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");

				// For example, start = 10 and limit = 10 excludes the 10 highest matching Ids and
				// returns the next 10 in descending order.
				strSql.Append("  where [Id] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_DBTableField_Run] where " + strWhere);
				}
				else
					strSql.Append(" [Ixmefen_DBTableField_Run] ");
				strSql.Append(" order by  [Id] desc) ");
				if (!Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and (" + strWhere + ")");
				}
				strSql.Append(" order by [Id] desc");
			}

			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else
				return
					Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}


		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
			// Both the condition and the order text are cleaned before DbHelperSQL.Query_page
			// combines them with KeyField, the 23-column list and TableName.
			sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			// The page size, page index, page count and record count are passed by ref, so
			// whatever the helper assigns to them is visible to the caller afterwards.
			return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
				KeyField, " [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId] ",
				Ixmefen_DBTableField_Run.TableName, sqlCondition, sqlOrderby, myConnectionString);
		}

		/// <summary>
		/// 得到一个数据行
		/// </summary>
		public static DataRow GetDataRow(int id, string myConnectionString)
		{
			// Fetches the row by Id with all 23 columns. Query_FirstRow hands back a single
			// DataRow, which suits ConvertToObj.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public static DataSet GetDataSet(int id, string myConnectionString)
		{
			// Same query as GetDataRow, returned as a whole DataSet so the caller sees the table
			// itself.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
		}



		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public static SqlDataReader GetReader(int id, string myConnectionString)
		{
			// Returns a live reader over the row with this Id. The method does not close it, so
			// closing it is left to the caller.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)
			};
			parameters[0].Value = id;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
			// A blank condition after cleaning reads every row of the table. The reader is handed
			// back open, as in GetReader.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
		}
		#endregion  Method

		#region 此类自动生成的特殊方法
		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public static SqlDataReader GetReader_byDBTableId(int dBTableId, string myConnectionString)
		{
			// Reads every row whose DBTableId matches. The value is bound as an int parameter.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [DBTableId]=@DBTableId");
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] GetDataRowS_byDBTableId(int dBTableId, string myConnectionString)
		{
			// Returns null when GetList yields no DataSet or no table, and an empty array when the
			// table has no rows.
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			DataSet ds = GetList("[DBTableId]=@DBTableId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public static DataSet GetDataSet_byDBTableId(int dBTableId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			// Delegates to the parameterized GetList overload, so the value never enters the SQL
			// text.
			return GetList("[DBTableId]=@DBTableId", myConnectionString, parameters);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_byDBTableId(int dBTableId, string myConnectionString)
		{
			// A query that matches no rows gives an empty list. GetModelList returns null in that
			// case instead.
			DataRow[] drs = GetDataRowS_byDBTableId(dBTableId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public static bool DeleteAll_byDBTableId(int dBTableId, string myConnectionString)
		{
			// Removes every row that carries this DBTableId, however many there are.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [DBTableId]=@DBTableId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// Deferred form of DeleteAll_byDBTableId, packaged as a CommandInfo so it can join other
		/// command lists.
		/// </summary>
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byDBTableId(int dBTableId)
		{
			string strDel = "delete  From [Ixmefen_DBTableField_Run]  where [DBTableId]=@DBTableId ";
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			return new Ixmefen.DBUtility.CommandInfo(strDel, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public static SqlDataReader GetReader_byDBTableId(int dBTableId, int fieldId, string myConnectionString)
		{
			// Both keys must match. Parameter 0 is @DBTableId and parameter 1 is @FieldId.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [DBTableId]=@DBTableId and [FieldId]=@FieldId");
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)			,
					new SqlParameter("@FieldId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			parameters[1].Value = fieldId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] GetDataRowS_byDBTableId(int dBTableId, int fieldId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)			,
					new SqlParameter("@FieldId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			parameters[1].Value = fieldId;
			// The condition text contains only placeholders, and both values travel in the
			// parameter array.
			DataSet ds = GetList("[DBTableId]=@DBTableId and [FieldId]=@FieldId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public static DataSet GetDataSet_byDBTableId(int dBTableId, int fieldId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)			,
					new SqlParameter("@FieldId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			parameters[1].Value = fieldId;
			return GetList("[DBTableId]=@DBTableId and [FieldId]=@FieldId", myConnectionString, parameters);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_byDBTableId(int dBTableId, int fieldId, string myConnectionString)
		{
			// Converts the rows matching both keys. No matching rows gives an empty list.
			DataRow[] drs = GetDataRowS_byDBTableId(dBTableId, fieldId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public static bool DeleteAll_byDBTableId(int dBTableId, int fieldId, string myConnectionString)
		{
			// Deletes only rows that match both DBTableId and FieldId.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [DBTableId]=@DBTableId and [FieldId]=@FieldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)			,
					new SqlParameter("@FieldId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			parameters[1].Value = fieldId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byDBTableId(int dBTableId, int fieldId)
		{
			// Deferred form of the two-key delete, carrying the ExcuteEffectRows value like the
			// other deletes.
			string strDel = "delete  From [Ixmefen_DBTableField_Run]  where [DBTableId]=@DBTableId and [FieldId]=@FieldId ";
			SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int)			,
					new SqlParameter("@FieldId", SqlDbType.Int)};
			parameters[0].Value = dBTableId;
			parameters[1].Value = fieldId;
			return new Ixmefen.DBUtility.CommandInfo(strDel, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public static SqlDataReader GetReader_bySystemId(int systemId, string myConnectionString)
		{
			// Reads every row whose SystemId matches. The value is bound as an int parameter.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [SystemId]=@SystemId");
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] GetDataRowS_bySystemId(int systemId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			// Same null-versus-empty rule as GetDataRowS_byDBTableId: null for no DataSet or no
			// table, an empty array for no rows.
			DataSet ds = GetList("[SystemId]=@SystemId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public static DataSet GetDataSet_bySystemId(int systemId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			return GetList("[SystemId]=@SystemId", myConnectionString, parameters);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_bySystemId(int systemId, string myConnectionString)
		{
			DataRow[] drs = GetDataRowS_bySystemId(systemId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public static bool DeleteAll_bySystemId(int systemId, string myConnectionString)
		{
			// Removes every row that carries this SystemId.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [SystemId]=@SystemId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySystemId(int systemId)
		{
			// Deferred form of DeleteAll_bySystemId.
			string strDel = "delete  From [Ixmefen_DBTableField_Run]  where [SystemId]=@SystemId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			return new Ixmefen.DBUtility.CommandInfo(strDel, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public static SqlDataReader GetReader_bySystemId(int systemId, int dBTableId, string myConnectionString)
		{
			// SystemId and DBTableId must both match. They are bound in that order as parameters 0
			// and 1.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   ");
			strSql.Append(" FROM [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [SystemId]=@SystemId and [DBTableId]=@DBTableId");
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)			,
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			parameters[1].Value = dBTableId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] GetDataRowS_bySystemId(int systemId, int dBTableId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)			,
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			parameters[1].Value = dBTableId;
			// Same parameterized GetList route as the single-key version, with both values in the
			// parameter array.
			DataSet ds = GetList("[SystemId]=@SystemId and [DBTableId]=@DBTableId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs;
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public static DataSet GetDataSet_bySystemId(int systemId, int dBTableId, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)			,
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			parameters[1].Value = dBTableId;
			return GetList("[SystemId]=@SystemId and [DBTableId]=@DBTableId", myConnectionString, parameters);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_bySystemId(int systemId, int dBTableId, string myConnectionString)
		{
			DataRow[] drs = GetDataRowS_bySystemId(systemId, dBTableId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public static bool DeleteAll_bySystemId(int systemId, int dBTableId, string myConnectionString)
		{
			// Deletes only rows that match both SystemId and DBTableId.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DBTableField_Run] ");
			strSql.Append(" where [SystemId]=@SystemId and [DBTableId]=@DBTableId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)			,
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			parameters[1].Value = dBTableId;
			if (myConnectionString != null && myConnectionString != "")
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_bySystemId(int systemId, int dBTableId)
		{
			// Deferred form of the two-key delete by SystemId and DBTableId.
			string strDel = "delete  From [Ixmefen_DBTableField_Run]  where [SystemId]=@SystemId and [DBTableId]=@DBTableId ";
			SqlParameter[] parameters = {
					new SqlParameter("@SystemId", SqlDbType.Int)			,
					new SqlParameter("@DBTableId", SqlDbType.Int)};
			parameters[0].Value = systemId;
			parameters[1].Value = dBTableId;
			return new Ixmefen.DBUtility.CommandInfo(strDel, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
		}


		#endregion  MethodEx



		#region 构造成实例化的方法
		/// <summary>
		/// 取得自动编号的最大ID
		/// </summary>
		/// <returns></returns>
		public int GetMaxId()
		{
			// Each instance method from here to the end of this region calls the static overload
			// of the same name and appends this.ConnectionString. An instance built with the
			// parameterless constructor therefore uses the default connection throughout.
			return GetMaxId(this.ConnectionString);
		}


		/// <summary>
		/// 取得记录数
		/// </summary>
		public int GetCount(string strWhere)
		{
			// Counts by fetching the matching rows, exactly as the static GetCount does.
			return GetCount(strWhere, this.ConnectionString);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_DBTableField_Run model)
		{
			// Goes through Add(model, null, ConnectionString), so the default insert text is used
			// and -1 signals a null result.
			return Add(model, ConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_DBTableField_Run model)
		{
			return Update(model, ConnectionString);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int id)
		{
			return Delete(id, ConnectionString);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteS(string strIds)
		{
			// Same comma-separated id rules as the static DeleteS, such as "3,7".
			return DeleteS(strIds, ConnectionString);
		}
		/// <summary>
		/// 删除所有数据
		/// </summary>
		public bool DeleteAll()
		{
			return DeleteAll(ConnectionString);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_DBTableField_Run GetModel(int id)
		{
			return GetModel(id, ConnectionString);
		}
		#region 获取分页没有查询过的部份(反查到查询过的部份)
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList(strWhere, ConnectionString);
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}


		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			return GetList(n, strWhere, ConnectionString);
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			// Ascending paging with the instance connection. start = 0 returns the first page.
			return Query(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
		/// 从后向前查询
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			// Descending paging with the instance connection, highest Ids first.
			return Query_desc(start, limit, strWhere, ConnectionString);
		}
		#endregion  Method

		/// <summary>
		/// 得到一个数据行
		/// </summary>
		public DataRow GetDataRow(int id)
		{
			return GetDataRow(id, ConnectionString);
		}

		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public DataSet GetDataSet(int id)
		{
			return GetDataSet(id, ConnectionString);
		}



		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReader(int id)
		{
			return GetReader(id, ConnectionString);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			return GetReaderByWhere(strWhere, ConnectionString);
		}
		#region 此类自动生成的特殊方法
		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReader_byDBTableId(int dBTableId)
		{
			return GetReader_byDBTableId(dBTableId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public DataRow[] GetDataRowS_byDBTableId(int dBTableId)
		{
			return GetDataRowS_byDBTableId(dBTableId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public DataSet GetDataSet_byDBTableId(int dBTableId)
		{
			return GetDataSet_byDBTableId(dBTableId, ConnectionString);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_byDBTableId(int dBTableId)
		{
			return GetModelList_byDBTableId(dBTableId, ConnectionString);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public bool DeleteAll_byDBTableId(int dBTableId)
		{
			return DeleteAll_byDBTableId(dBTableId, ConnectionString);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReader_byDBTableId(int dBTableId, int fieldId)
		{
			return GetReader_byDBTableId(dBTableId, fieldId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public DataRow[] GetDataRowS_byDBTableId(int dBTableId, int fieldId)
		{
			return GetDataRowS_byDBTableId(dBTableId, fieldId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public DataSet GetDataSet_byDBTableId(int dBTableId, int fieldId)
		{
			return GetDataSet_byDBTableId(dBTableId, fieldId, ConnectionString);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_byDBTableId(int dBTableId, int fieldId)
		{
			return GetModelList_byDBTableId(dBTableId, fieldId, ConnectionString);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public bool DeleteAll_byDBTableId(int dBTableId, int fieldId)
		{
			return DeleteAll_byDBTableId(dBTableId, fieldId, ConnectionString);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReader_bySystemId(int systemId)
		{
			return GetReader_bySystemId(systemId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public DataRow[] GetDataRowS_bySystemId(int systemId)
		{
			return GetDataRowS_bySystemId(systemId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public DataSet GetDataSet_bySystemId(int systemId)
		{
			return GetDataSet_bySystemId(systemId, ConnectionString);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_bySystemId(int systemId)
		{
			return GetModelList_bySystemId(systemId, ConnectionString);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public bool DeleteAll_bySystemId(int systemId)
		{
			return DeleteAll_bySystemId(systemId, ConnectionString);
		}

		/// <summary>
		/// 得到一个DataReader
		/// </summary>
		public SqlDataReader GetReader_bySystemId(int systemId, int dBTableId)
		{
			return GetReader_bySystemId(systemId, dBTableId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public DataRow[] GetDataRowS_bySystemId(int systemId, int dBTableId)
		{
			return GetDataRowS_bySystemId(systemId, dBTableId, ConnectionString);
		}
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
		public DataSet GetDataSet_bySystemId(int systemId, int dBTableId)
		{
			return GetDataSet_bySystemId(systemId, dBTableId, ConnectionString);
		}

		/// <summary>
		/// 得到实体列表
		/// </summary>
		public List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetModelList_bySystemId(int systemId, int dBTableId)
		{
			return GetModelList_bySystemId(systemId, dBTableId, ConnectionString);
		}

		/// <summary>
		/// 删除多条数据
		/// </summary>
		public bool DeleteAll_bySystemId(int systemId, int dBTableId)
		{
			return DeleteAll_bySystemId(systemId, dBTableId, ConnectionString);
		}


		#endregion  MethodEx
		#endregion

		#region 缓存处理

		public static Ixmefen.Model.Ixmefen_DBTableField_Run GetIxmefen_DBTableField_RunModel(int id)
		{
			// Looks the row up in the cached table and converts it. An Id that is not in the
			// cached snapshot gives null.
			return ConvertToObj(Get_Ixmefen_DBTableField_Run_byKeyField(id));
		}

		// 缓存所有的Dcx_DBTableField_Run
		public static DataTable GetAll_Ixmefen_DBTableField_Run()
		{
			// The whole table is cached under the key "/Ixmefen_DBTableField_Run". A missing entry
			// triggers a fresh load, so the first call after the entry is gone costs a full read.
			DataTable tb = Ixmefen.Cache.Caches.GetCache("/Ixmefen_DBTableField_Run") as DataTable;
			if (tb == null)
			{
				// The load uses DbHelperSQL's default connection, whatever connection string a
				// caller or instance holds. Reads here reflect the table as it was when this
				// snapshot was loaded.
				DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   FROM [Ixmefen_DBTableField_Run] ");
				// The first table of the result is stored with the value 43200 passed to
				// AddIntoCache, and the same table object is then returned.
				Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_DBTableField_Run", ds.Tables[0], 43200);
				tb = ds.Tables[0];
			}
			return tb;
		}



		//根据keyField查找Dcx_DBTableField_Run
		public static DataRow Get_Ixmefen_DBTableField_Run_byKeyField(int id)
		{
			// Same load-if-missing logic as GetAll_Ixmefen_DBTableField_Run, under the same key,
			// so either method can fill the cache for the other.
			DataTable tb = Ixmefen.Cache.Caches.GetCache("/Ixmefen_DBTableField_Run") as DataTable;
			if (tb == null)
			{
				DataSet ds = DbHelperSQL.Query("SELECT  [Id],[FieldId],[SystemId],[DBTableId],[FieldDataType],[FieldDataTypeId],[CtrlTypeId],[ColumnTypeId],[DBTableName],[FieldName],[FieldByname],[DefaultValue],[IsIdentity],[IsKey],[IsNullAble],[Length],[Precision],[Scale],[ShowAtForm],[ShowAtListReport],[ShowAtSeach],[CreatorAccountId],[CreatorId]   FROM [Ixmefen_DBTableField_Run] ");
				Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_DBTableField_Run", ds.Tables[0], 43200);
				tb = ds.Tables[0];
			}
			if (tb == null) return null;
			// The id is written as a quoted literal. For example, id 5 gives the filter "Id='5' ".
			// The first matching cached row is returned, or null if none matches.
			DataRow[] drs = tb.Select("Id='" + id.ToString().Trim() + "' ");
			if (drs != null && drs.Length > 0) return drs[0];
			else
				return null;
		}

		//根据查询条件查找Dcx_DBTableField_Run
		public static DataRow[] Get_Ixmefen_DBTableField_Run_BystrWhere(string strWhere)
		{
			// strWhere here is a DataTable.Select filter expression evaluated in memory, not
			// T-SQL, so only that expression syntax works. An example is "[DBTableId]=7".
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataTable tb = GetAll_Ixmefen_DBTableField_Run();
			if (tb == null) return null;
			// The returned rows are the cached table's own DataRow objects. Editing them changes
			// the cached snapshot that every later lookup reads.
			DataRow[] drs = tb.Select(strWhere);
			return drs;
		}


		//根据查询条件查找Dcx_DBTableField_Run
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetAllModel_ByWhere(string strWhere)
		{
			// Filters the cached table and converts the matching rows. No match gives an empty
			// list.
			strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			DataRow[] drs = Get_Ixmefen_DBTableField_Run_BystrWhere(strWhere);
			return ConvertObjToEntityList(ref drs);
		}




		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] Get_Ixmefen_DBTableField_Run_byDBTableId(int dBTableId)
		{

			// Builds the filter from the int. For example, dBTableId 7 gives "[DBTableId]=7", and
			// a negative value gives "[DBTableId]=-7".
			string strWhere = "[DBTableId]=" + dBTableId;
			return Get_Ixmefen_DBTableField_Run_BystrWhere(strWhere);
		}

		/// <summary>
		/// 得到一个实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetAllModel_ByDBTableId(int dBTableId)
		{
			// Entity form of the cached DBTableId lookup. No match gives an empty list.
			DataRow[] drs = Get_Ixmefen_DBTableField_Run_byDBTableId(dBTableId);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 得到一个DataTable
		/// </summary>
		public static DataTable GetDataTable_ByDBTableId(int dBTableId)
		{
			DataTable tbAll = GetAll_Ixmefen_DBTableField_Run();
			// Clone() copies only the schema, and ImportRow copies each matching row into it. The
			// returned table is therefore separate from the cache, and changes to it do not reach
			// the cached snapshot.
			DataTable tbReturn = tbAll.Clone();

			DataRow[] drs = tbAll.Select("[DBTableId]=" + dBTableId);
			foreach (DataRow dr in drs)
				tbReturn.ImportRow(dr);
			return tbReturn;
		}


		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] Get_Ixmefen_DBTableField_Run_byDBTableId(int dBTableId, int fieldId)
		{

			// For example, dBTableId 7 and fieldId 3 give "[DBTableId]=7 and [FieldId]=3".
			string strWhere = "[DBTableId]=" + dBTableId + " and [FieldId]=" + fieldId;
			return Get_Ixmefen_DBTableField_Run_BystrWhere(strWhere);
		}

		/// <summary>
		/// 得到一个实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetAllModel_ByDBTableId(int dBTableId, int fieldId)
		{
			DataRow[] drs = Get_Ixmefen_DBTableField_Run_byDBTableId(dBTableId, fieldId);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 得到一个DataTable
		/// </summary>
		public static DataTable GetDataTable_ByDBTableId(int dBTableId, int fieldId)
		{
			DataTable tbAll = GetAll_Ixmefen_DBTableField_Run();
			DataTable tbReturn = tbAll.Clone();

			// Same detached-copy approach as the single-key GetDataTable_ByDBTableId, filtered on
			// both keys.
			DataRow[] drs = tbAll.Select("[DBTableId]=" + dBTableId + " and [FieldId]=" + fieldId);
			foreach (DataRow dr in drs)
				tbReturn.ImportRow(dr);
			return tbReturn;
		}


		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] Get_Ixmefen_DBTableField_Run_bySystemId(int systemId)
		{

			// For example, systemId 2 gives "[SystemId]=2", which is evaluated against the cached
			// table.
			string strWhere = "[SystemId]=" + systemId;
			return Get_Ixmefen_DBTableField_Run_BystrWhere(strWhere);
		}

		/// <summary>
		/// 得到一个实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetAllModel_BySystemId(int systemId)
		{
			DataRow[] drs = Get_Ixmefen_DBTableField_Run_bySystemId(systemId);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 得到一个DataTable
		/// </summary>
		public static DataTable GetDataTable_BySystemId(int systemId)
		{
			DataTable tbAll = GetAll_Ixmefen_DBTableField_Run();
			DataTable tbReturn = tbAll.Clone();

			// Returns a detached copy holding only the cached rows with this SystemId. Its schema
			// matches the cached table.
			DataRow[] drs = tbAll.Select("[SystemId]=" + systemId);
			foreach (DataRow dr in drs)
				tbReturn.ImportRow(dr);
			return tbReturn;
		}


		/// <summary>
		/// 得到一个DataRow数组
		/// </summary>
		public static DataRow[] Get_Ixmefen_DBTableField_Run_bySystemId(int systemId, int dBTableId)
		{

			// For example, systemId 2 and dBTableId 7 give "[SystemId]=2 and [DBTableId]=7".
			string strWhere = "[SystemId]=" + systemId + " and [DBTableId]=" + dBTableId;
			return Get_Ixmefen_DBTableField_Run_BystrWhere(strWhere);
		}

		/// <summary>
		/// 得到一个实体列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_DBTableField_Run> GetAllModel_BySystemId(int systemId, int dBTableId)
		{
			DataRow[] drs = Get_Ixmefen_DBTableField_Run_bySystemId(systemId, dBTableId);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 得到一个DataTable
		/// </summary>
		public static DataTable GetDataTable_BySystemId(int systemId, int dBTableId)
		{
			DataTable tbAll = GetAll_Ixmefen_DBTableField_Run();
			DataTable tbReturn = tbAll.Clone();

			// Same detached-copy approach, filtered on SystemId and DBTableId together.
			DataRow[] drs = tbAll.Select("[SystemId]=" + systemId + " and [DBTableId]=" + dBTableId);
			foreach (DataRow dr in drs)
				tbReturn.ImportRow(dr);
			return tbReturn;
		}
		#endregion
	}
}
