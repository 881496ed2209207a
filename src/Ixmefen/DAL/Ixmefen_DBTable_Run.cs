/*
 * Reads and writes rows of the Ixmefen_DBTable_Run SQL Server table, converting between DataRows,
 * SqlParameters and Ixmefen.Model.Ixmefen_DBTable_Run objects, and runs its statements through
 * DbHelperSQL. Where a static method checks myConnectionString, a null or empty value selects the
 * DbHelperSQL overload that takes no connection string; the instance methods pass the instance
 * ConnectionString into these static methods. Reads build T-SQL from a fixed 24-column list plus
 * where or order text from the caller, while key lookups and writes bind SqlParameters.
 * ConvertToObj and GetSqlParameter are the shared pair that every model read and write goes
 * through. A cache section keeps the whole table as one DataTable under the key
 * "/Ixmefen_DBTable_Run" and answers lookups in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using System.Collections.Generic;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据层：Ixmefen_DBTable_Run
	/// </summary>
    public class Ixmefen_DBTable_Run
	{
		/// <summary>
		/// Leaves ConnectionString empty, so instance calls make the static methods that check it
		/// use DbHelperSQL's overloads without a connection string.
		/// </summary>
		public Ixmefen_DBTable_Run()
		{
            ConnectionString = "";
		}
        /// <summary>
        /// Ties an instance to one database; the instance methods hand this value to the static
        /// methods as myConnectionString.
        /// </summary>
        public Ixmefen_DBTable_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Public and mutable, and read at call time by the instance methods; null and "" behave
        /// the same in the static methods that test it, both selecting the default connection.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// The spaces on both sides let it be appended straight after a table name or where clause.
        /// GetList, the first Query overload and the cache loaders sort by CreatorId through it or
        /// a literal copy of it, while Query_desc sorts by DBTableId instead.
        /// </summary>
        public const string OrderByStr = "  order by  CreatorId ";
        /// <summary>
        /// The primary key column name, passed to GetMaxId, ConvertToObj and Query_page; the SQL
        /// strings spell [DBTableId] literally, so renaming the column means editing both.
        /// </summary>
        public const string KeyField = "DBTableId";
        /// <summary>
        /// Used by GetMaxId, the field-based Exists, Query_page and the cache key; the SQL text
        /// also names the table literally.
        /// </summary>
        public const string TableName = "Ixmefen_DBTable_Run";

        /// <summary>获取最大Id号
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // A null or empty string picks DbHelperSQL.GetMaxId without a connection string; any
            // other value is passed on as the connection. The maximum itself is computed inside
            // DbHelperSQL from KeyField and TableName.
            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.GetMaxId(KeyField, TableName);
            else
              return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
		}

        public int GetMaxId()
        {
            return Ixmefen_DBTable_Run.GetMaxId(ConnectionString);
        }
		/// <summary>获取表的行数
		/// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
		{
			// The count is taken in memory: all 24 columns of every matching row are fetched and
			// Rows.Count of the first table is returned, so 500 matching rows are all loaded just
			// to return 500.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]  from [Ixmefen_DBTable_Run]");
            // The where text passes through RemoveUnSafeOfSql and is then appended after " where "
            // as written, so it must be a T-SQL predicate without the WHERE keyword, such as
            // "IsForbid=0"; a blank result adds no where clause.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}

            DataSet ds = null;
            if (myConnectionString == null || myConnectionString == "")
                ds=DbHelperSQL.Query(strSql.ToString());
            else
            ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            // Tables[0] is read without a check; a query with no matching rows gives 0.
            return ds.Tables[0].Rows.Count; 
		}
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

	    /// <summary>是否存在该记录
		/// </summary>
        public static bool Exists(int dBTableId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // count(1) with a bound @DBTableId; DbHelperSQL.Exists turns the scalar result into
            // the bool.
            strSql.Append("select count(1) from [Ixmefen_DBTable_Run]");
			strSql.Append(" where [DBTableId]=@DBTableId ");
				SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int,4)
			};
			parameters[0].Value = dBTableId;
            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
            else
            return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
		}

        /// <summary>
        /// Tests one column against one value through DbHelperSQL.Exists. The name and the value
        /// each go through their own RemoveUnSafeOfSql helper first, and isInt is handed on
        /// unchanged along with TableName.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName); 
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
        }
        /// <summary>是否存在记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string and uses
            // ConnectString.GetConnectionString_ByWebConfig(), so an instance's ConnectionString
            // plays no part.
            strWhere= GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return  DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #region 基类方法
        /// <summary>
        /// 将行变成对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBTable_Run ConvertToObj(DataRow dr)
        {
            // The model is made before the null check but returned only for a non-null row; a null
            // row gives null, which callers such as GetIxmefen_DBTable_RunModel and
            // GetModel_BySDbTableId return unchanged.
            Ixmefen.Model.Ixmefen_DBTable_Run model = new Ixmefen.Model.Ixmefen_DBTable_Run();
            if (dr != null)
            {
				// Each column is read as ToString().Trim() and then converted, so a DBNull becomes
				// an empty string before TypeConverter sees it. The column names must match the
				// select lists, or the DataRow indexer throws.
				model.DBTableId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());

				model.DBConnectId=TypeConverter.StrToInt(dr["DBConnectId"].ToString().Trim());

				model.DBTableName=dr["DBTableName"].ToString().Trim();

				model.DBTableByName=dr["DBTableByName"].ToString().Trim();

				model.IsForbid=TypeConverter.StrToBool(dr["IsForbid"].ToString().Trim());

				model.IsPublic=TypeConverter.StrToBool(dr["IsPublic"].ToString().Trim());

				model.IsView=TypeConverter.StrToBool(dr["IsView"].ToString().Trim());

				model.IsDesigning=TypeConverter.StrToBool(dr["IsDesigning"].ToString().Trim());

				model.BuildTable=TypeConverter.StrToBool(dr["BuildTable"].ToString().Trim());

				model.IsSuportWorkFlow=TypeConverter.StrToBool(dr["IsSuportWorkFlow"].ToString().Trim());

				model.SystemId=TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());

				model.CreatorAccountId=TypeConverter.StrToInt(dr["CreatorAccountId"].ToString().Trim());

				model.CreatorId=TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());

				model.Creator=dr["Creator"].ToString().Trim();

                // DateTime.MinValue is passed as the second argument; a MinValue time in the model
                // is what GetSqlParameter and GetSqlCommand_SetParameters send back as DBNull, so
                // if the converter yields MinValue for an empty column, a NULL CreateTime stays
                // NULL after a read and a write.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);

				model.EditorId=TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());

				model.Editor=dr["Editor"].ToString().Trim();

                // Same MinValue handling as CreateTime, mirrored by the EditTime branch in
                // GetSqlParameter.
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);

				// SQL_CreateTable and Remark are bound with size -1 in GetSqlParameter, which
				// ADO.NET treats as varchar(max), so these strings have no length cap on the way
				// back in.
				model.SQL_CreateTable=dr["SQL_CreateTable"].ToString().Trim();

				model.Remark=dr["Remark"].ToString().Trim();

				model.SSystemId=TypeConverter.StrToInt(dr["SSystemId"].ToString().Trim());

				model.SDbTableId=TypeConverter.StrToInt(dr["SDbTableId"].ToString().Trim());

				model.IsChange=TypeConverter.StrToBool(dr["IsChange"].ToString().Trim());

				model.IsSystem=TypeConverter.StrToBool(dr["IsSystem"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 将Object表转换为实体类列表
        /// </summary>        
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run>();
            // The first model is replaced on the first pass. An empty array gives an empty list,
            // while a null array throws on drs.Length. Each converted row is added as it comes
            // back, so a null row would add a null entry.
            Ixmefen.Model.Ixmefen_DBTable_Run model = new Ixmefen.Model.Ixmefen_DBTable_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 得到数据表参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DBTable_Run model)
        {
            // The order here is a contract: index 0 is @DBTableId through index 23 @IsSystem,
            // matching the insert column list. The Value assignments below address entries by
            // index, so adding a parameter means renumbering every assignment after it and the
            // same list in GetSqlCommand_AddParameters.
            SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int,4),
					new SqlParameter("@DBConnectId", SqlDbType.Int,4),
					new SqlParameter("@DBTableName", SqlDbType.VarChar,100),
					new SqlParameter("@DBTableByName", SqlDbType.VarChar,100),
					new SqlParameter("@IsForbid", SqlDbType.Bit,1),
					new SqlParameter("@IsPublic", SqlDbType.Bit,1),
					new SqlParameter("@IsView", SqlDbType.Bit,1),
					new SqlParameter("@IsDesigning", SqlDbType.Bit,1),
					new SqlParameter("@BuildTable", SqlDbType.Bit,1),
					new SqlParameter("@IsSuportWorkFlow", SqlDbType.Bit,1),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@CreatorAccountId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@SQL_CreateTable", SqlDbType.VarChar,-1),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@SSystemId", SqlDbType.Int,4),
					new SqlParameter("@SDbTableId", SqlDbType.Int,4),
					new SqlParameter("@IsChange", SqlDbType.Bit,1),
					new SqlParameter("@IsSystem", SqlDbType.Bit,1)};
			parameters[0].Value = model.DBTableId;
            if (model.DBTableId < 1)
                parameters[1].Direction = ParameterDirection.InputOutput;

			parameters[1].Value = model.DBConnectId;
			parameters[2].Value = model.DBTableName;
			parameters[3].Value = model.DBTableByName;
			parameters[4].Value = model.IsForbid;
			parameters[5].Value = model.IsPublic;
			parameters[6].Value = model.IsView;
			parameters[7].Value = model.IsDesigning;
			parameters[8].Value = model.BuildTable;
			parameters[9].Value = model.IsSuportWorkFlow;
			parameters[10].Value = model.SystemId;
			parameters[11].Value = model.CreatorAccountId;
			parameters[12].Value = model.CreatorId;
			parameters[13].Value = model.Creator;
			// DateTime.MinValue is the model's marker for no time and goes to the database as
			// DBNull, so the column is stored as NULL; any other value is sent as it is.
			if (model.CreateTime != DateTime.MinValue)
			parameters[14].Value = model.CreateTime;
            else
                parameters[14].Value = DBNull.Value;
			parameters[15].Value = model.EditorId;
			parameters[16].Value = model.Editor;
			// Same rule for EditTime: MinValue becomes DBNull, any other value is sent as it is.
			if (model.EditTime != DateTime.MinValue)
			parameters[17].Value = model.EditTime;
            else
                parameters[17].Value = DBNull.Value;
			parameters[18].Value = model.SQL_CreateTable;
			parameters[19].Value = model.Remark;
			parameters[20].Value = model.SSystemId;
			parameters[21].Value = model.SDbTableId;
			parameters[22].Value = model.IsChange;
			parameters[23].Value = model.IsSystem;

			// Add and Update both bind this full 24-entry array, even when their statement names
			// fewer parameters.
			return parameters;
        }
        #endregion

        /// <summary>
        /// 得到插入语句的StringBuilder
        /// </summary>
        /// <param name="strSQL">链接</param>
        /// <returns>StringBuilder</returns>
        public static StringBuilder GetSqlString_Insert(String strSQL)
        {
            // A null or blank strSQL selects the default insert, which lists all 24 columns
            // including DBTableId, so the model's DBTableId is the key value that gets inserted.
            // Any other text is used as written and must use the same @ names that GetSqlParameter
            // binds.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_DBTable_Run ( 
 [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem] 
) values (
 @DBTableId,@DBConnectId,@DBTableName,@DBTableByName,@IsForbid,@IsPublic,@IsView,@IsDesigning,@BuildTable,@IsSuportWorkFlow,@SystemId,@CreatorAccountId,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@SQL_CreateTable,@Remark,@SSystemId,@SDbTableId,@IsChange,@IsSystem 
) 
  ";
            // Returned as a StringBuilder so that Add can append " select @DBTableId " to the
            // default text.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到修改语句的StringBuilder
        /// </summary>
        /// <param name="strSQL">链接</param>
        public static StringBuilder GetSqlString_Update(String strSQL)
        {
            // The default update matches by DBTableId and sets every column except DBTableId,
            // CreatorAccountId and CreatorId, which keep their stored values. Creator and
            // CreateTime are overwritten, so a model with CreateTime equal to DateTime.MinValue
            // sets the stored CreateTime to NULL.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_DBTable_Run set [DBConnectId]=@DBConnectId,[DBTableName]=@DBTableName,[DBTableByName]=@DBTableByName,[IsForbid]=@IsForbid,
[IsPublic]=@IsPublic,[IsView]=@IsView,[IsDesigning]=@IsDesigning,[BuildTable]=@BuildTable,[IsSuportWorkFlow]=@IsSuportWorkFlow,
[SystemId]=@SystemId,[Creator]=@Creator,[CreateTime]=@CreateTime,
[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,[SQL_CreateTable]=@SQL_CreateTable,[Remark]=@Remark,
[SSystemId]=@SSystemId,[SDbTableId]=@SDbTableId,[IsChange]=@IsChange,[IsSystem]=@IsSystem
 where [DBTableId]=@DBTableId";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到插入语句的CommandInfoList
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DBTable_Run modelObj, string strInsertSQL)
        {
            // Wraps the single insert in a list so it can be joined with other CommandInfo lists.
            // This CommandInfo has no EffentNextType, while the update and delete ones pass
            // ExcuteEffectRows.
            List<CommandInfo> SQLList = new List<CommandInfo>();
            //插入
            SQLList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return SQLList;
        }

        /// <summary>
        /// 得到修改语句的CommandInfoList
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DBTable_Run modelObj, string strUpdateSQL)
        {

            // Same shape as the insert list, but tagged with EffentNextType.ExcuteEffectRows; how
            // that tag is used is up to the code that runs the list.
            List<CommandInfo> SQLList = new List<CommandInfo>();
            //修改
            SQLList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));

            return SQLList;
        }
        /// <summary>
        /// 得到新增、修改DataTable型命令的SqlCommand类型
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DBTable_Run model)
        {
            // AddParameters must run before SetParameters, because the setter addresses
            // cmd.Parameters by index 0 to 23 and those entries exist only after they are added.
            // Command text and connection are not set here, and the result is true whenever no
            // exception is thrown.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DBTable_Run model)
        {
            // Passing null returns a new SqlCommand through the ref argument. An existing command
            // has its parameters cleared first, so repeat calls do not add duplicates. The model
            // argument is not read in this method.
            if (cmd == null)
                cmd = new  SqlCommand();
            cmd.Parameters.Clear();
                // This Add order is the index contract used by GetSqlCommand_SetParameters and
                // must stay in step with GetSqlParameter's array.
                cmd.Parameters.Add(new SqlParameter("@DBTableId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@DBConnectId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@DBTableName", SqlDbType.VarChar,100));
                cmd.Parameters.Add(new SqlParameter("@DBTableByName", SqlDbType.VarChar,100));
                cmd.Parameters.Add(new SqlParameter("@IsForbid", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@IsPublic", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@IsView", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@IsDesigning", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@BuildTable", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@IsSuportWorkFlow", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@CreatorAccountId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
                cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
                cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,50));
                cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
                cmd.Parameters.Add(new SqlParameter("@SQL_CreateTable", SqlDbType.VarChar,-1));
                cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));
                cmd.Parameters.Add(new SqlParameter("@SSystemId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@SDbTableId", SqlDbType.Int,4));
                cmd.Parameters.Add(new SqlParameter("@IsChange", SqlDbType.Bit,1));
                cmd.Parameters.Add(new SqlParameter("@IsSystem", SqlDbType.Bit,1));
            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DBTable_Run model)
        {
            // Writes model values by position, so it relies on GetSqlCommand_AddParameters having
            // built the collection in exactly this order. A command with fewer parameters makes
            // the indexer throw. To reuse one command for many models, call AddParameters once and
            // then only this method for each model.
            cmd.Parameters[0].Value = model.DBTableId;
			cmd.Parameters[1].Value = model.DBConnectId;
			cmd.Parameters[2].Value = model.DBTableName;
			cmd.Parameters[3].Value = model.DBTableByName;
			cmd.Parameters[4].Value = model.IsForbid;
			cmd.Parameters[5].Value = model.IsPublic;
			cmd.Parameters[6].Value = model.IsView;
			cmd.Parameters[7].Value = model.IsDesigning;
			cmd.Parameters[8].Value = model.BuildTable;
			cmd.Parameters[9].Value = model.IsSuportWorkFlow;
			cmd.Parameters[10].Value = model.SystemId;
			cmd.Parameters[11].Value = model.CreatorAccountId;
			cmd.Parameters[12].Value = model.CreatorId;
			cmd.Parameters[13].Value = model.Creator;
			// Same MinValue-to-DBNull rule as GetSqlParameter, here for CreateTime; EditTime
			// follows the same rule below.
			if (model.CreateTime != DateTime.MinValue)
			cmd.Parameters[14].Value = model.CreateTime;
            else
                cmd.Parameters[14].Value = DBNull.Value;
			cmd.Parameters[15].Value = model.EditorId;
			cmd.Parameters[16].Value = model.Editor;
			if (model.EditTime != DateTime.MinValue)
			cmd.Parameters[17].Value = model.EditTime;
            else
                cmd.Parameters[17].Value = DBNull.Value;
			cmd.Parameters[18].Value = model.SQL_CreateTable;
			cmd.Parameters[19].Value = model.Remark;
			cmd.Parameters[20].Value = model.SSystemId;
			cmd.Parameters[21].Value = model.SDbTableId;
			cmd.Parameters[22].Value = model.IsChange;
			cmd.Parameters[23].Value = model.IsSystem;
            return true;
        }

        /// <summary>
        /// 得到删除语句的CommandInfoList
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int dBTableId)
        {
            // Wraps GetCommandInfo_Delete in a list so the delete can be combined with other
            // command lists.
            List<CommandInfo> SQLList = new List<CommandInfo>();
            //删除
            SQLList.Add(GetCommandInfo_Delete(dBTableId));
            return SQLList;
        }

        /// <summary>
        /// 得到插入语句的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DBTable_Run modelObj, string strInsertSQL)
        {
           // Uses the same default or custom insert as Add, but without the " select @DBTableId "
           // suffix, so no key comes back from this command.
           return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 得到修改语句的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DBTable_Run modelObj, string strUpdateSQL)
        {
            // Same statement and parameters as Update, packaged as a CommandInfo with
            // ExcuteEffectRows.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 得到删除语句的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int dBTableId)
        {
            // Same delete text as Delete, bound to a single int parameter.
            String strSQL = "delete  From [Ixmefen_DBTable_Run]  where [DBTableId]=@DBTableId ";

            SqlParameter[] parameters ={
					new SqlParameter("@DBTableId", SqlDbType.Int,4)};
            parameters[0].Value = dBTableId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 增加一条数据
        /// 更新时对应Query无返回值，对应Notquery返回受影响的行数，对应Scalar返回首行首列所要更新的那条数据的主键自动增长列；请查阅相关表自动增长设置。
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DBTable_Run model, string strAddSQL, string myConnectionString)
        {
            // A null DBTableName returns -1 before any SQL is sent. -1 is also the result when
            // GetSingle yields null, so a caller cannot tell the two cases apart from the return
            // value.
            if (model.DBTableName == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);            
            // Only the default insert gets " select @DBTableId " appended, so the batch ends by
            // selecting the @DBTableId parameter's value, which is the model's own DBTableId: a
            // model with DBTableId 42 gives back 42. A custom strAddSQL gets no suffix, so its own
            // statements decide the value returned.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @DBTableId ");

            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString == null || myConnectionString == "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);

             if (obj == null)
            {
                return -1; 
            }
            else
            {
                // Convert.ToInt32 turns the object from GetSingle into the returned id.
                return Convert.ToInt32(obj);
            }
                    
        }

        /// <summary>
        /// 增加一条数据
        /// 更新时对应Query无返回值，对应Notquery返回受影响的行数，对应Scalar返回首行首列所要更新的那条数据的主键自动增长列；请查阅相关表自动增长设置。
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DBTable_Run model, string myConnectionString)
        {
            // Passing null for the SQL selects the default insert and its " select @DBTableId "
            // suffix.
            return Add(model, null, myConnectionString);
        }


        public int Add(Ixmefen.Model.Ixmefen_DBTable_Run model)
        {
            return Add(model, ConnectionString);
        }


        /// <summary>
        /// 更新数据
        /// 更新时对应Query无返回值，对应Notquery返回受影响的行数，对应Scalar返回首行首列所要更新的那条数据的主键自动增长列；请查阅相关表自动增长设置。
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DBTable_Run model, string strUpdateSQL, string myConnectionString)
        {
            // The bool is whatever DbHelperSQL.ExecuteNonQuery returns. All 24 parameters are
            // bound, although the default statement refers to 22 of them: CreatorAccountId and
            // CreatorId go unused.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        }
        /// <summary>
        /// 更新数据
        /// 更新时对应Query无返回值，对应Notquery返回受影响的行数，对应Scalar返回首行首列所要更新的那条数据的主键自动增长列；请查阅相关表自动增长设置。
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DBTable_Run model, string myConnectionString)
        {
            // Null SQL selects the default update.
            return Update(model, null, myConnectionString);
        }
        public bool Update(Ixmefen.Model.Ixmefen_DBTable_Run model)
        {
          return Update(model, ConnectionString);
        }


        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool Delete(int dBTableId, string myConnectionString)
        {
            // Deletes the rows whose DBTableId equals the argument; the bool comes from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [DBTableId]=@DBTableId ");
            SqlParameter[] parameters = {new SqlParameter("@DBTableId", SqlDbType.Int,4)};
            parameters[0].Value = dBTableId;

            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        }
        public bool Delete(int dBTableId)
        {
            return Delete(dBTableId, ConnectionString);
        }
          /// <summary>
        /// 删除数据
        /// </summary>
        public static bool DeleteS(string strDBTableIds, string myConnectionString)
        {
            // A null or empty id list returns false without sending anything to the database.
            if (Utils.StrIsNullOrEmpty(strDBTableIds))
                return false; 

            // The ids are split on commas and each piece is trimmed; blank pieces are skipped, so
            // "3, ,7," sends two deletes, one for 3 and one for 7. A piece such as "x" makes
            // int.Parse throw after the deletes for the earlier ids have already been sent,
            // because each id is run as its own statement.
            string[] ss = strDBTableIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [DBTableId]=@DBTableId ");
            // One parameter array is reused for every id; only its Value changes on each pass of
            // the loop.
            SqlParameter[] parameters = { new SqlParameter("@DBTableId", SqlDbType.Int, 4) };
            foreach (string s in ss)
            {
                if (s.Trim() == "")
                    continue;
                parameters[0].Value = int.Parse(s.Trim());
                if (myConnectionString == null || myConnectionString == "")
                DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                else
                DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            // Returns true once the loop ends, whatever each ExecuteNonQuery reported.
            return true;
        }   
        public bool DeleteS(string strDBTableIds)
        {
            return DeleteS(strDBTableIds, ConnectionString);
        }

        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause: every row of the table on the chosen connection is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBTable_Run] ");
            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
            else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBTable_Run GetModel(int dBTableId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 caps the result at one row. No table or no row gives null rather than an empty
            // model.
            strSql.Append("select  top 1  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   from [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [DBTableId]=@DBTableId ");
            SqlParameter[] parameters ={new SqlParameter("@DBTableId", SqlDbType.Int,4)};
            parameters[0].Value = dBTableId;

            Ixmefen.Model.Ixmefen_DBTable_Run model = new Ixmefen.Model.Ixmefen_DBTable_Run();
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
        public Ixmefen.Model.Ixmefen_DBTable_Run GetModel(int dBTableId)
        {
            return GetModel(dBTableId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The where text goes through RemoveUnSafeOfSql and is added after " where " only when
            // it is not null or empty; the rows come back sorted by CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch appends " order by CreatorId "
            // every time.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString());
            else
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            
        }
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
        } 
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // Field list, filter and order are all caller text. strFields follows "select "
            // directly, so it can be "*" or a column list. " Order by " is added only when
            // strOrderBy is not empty, and OrderByStr is not used here: ("DBTableId,DBTableName",
            // "IsPublic=1", "DBTableId desc") reads two columns of the public rows, newest key
            // first.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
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
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString());
            else
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is concatenated into "top n", so n 5 gives "select top 5 ..."; no order by is
            // added, so SQL Server picks which n rows come back.
            strSql.Append("select top " + n + "  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            

            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString());
            else
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        }
       
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// Returns null, not an empty list, when the query gives no table or no rows; otherwise
        /// every row is converted, in CreatorId order.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString); 
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
               return null;

            // Select() with no filter returns all rows of the table as the array that
            // ConvertObjToEntityList needs.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 得到StrSqlWhere, 
        /// </summary>
        /// <param name="start">第几行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">查询条件，不带WHERE字符</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // A negative start is treated as 0; limit is not checked and is written into "top" as
            // it is.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            // First page: a plain "top limit" with the optional filter and the CreatorId order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
                strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip rows by key. The inner query takes the first start DBTableIds
                // under the same filter and CreatorId order, and the outer query returns the next
                // limit rows whose DBTableId is not among them: start 20 and limit 10 give rows 21
                // to 30 of that ordering.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
                strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
                strSql.Append("  where [DBTableId] not in ");
                strSql.Append(" (select [DBTableId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DBTableId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start query reads from a derived table aliased
                    // bravovio_cn_table; the outer "select [DBTableId] from (...) as T" wrapper
                    // produces the key list that NOT IN tests.
                    strSql.Append(" (select * from [Ixmefen_DBTable_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DBTable_Run] ");
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated in the outer query so that the page holds only
                    // matching rows. The parentheses keep an OR inside strWhere from combining
                    // with the NOT IN test.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString());
            else
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        }   
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到StrSqlWhere, 可在这里定义自己特有的排序字段（注意：过滤指定不灵活）
        /// </summary>
        /// <param name="start">第几行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">查询条件，不带WHERE字符</param>
        public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
        {
            // strSort is appended after a single space with no "order by" added, so callers pass
            // the whole clause, such as "order by DBTableName", or an empty string for no sort.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
                strSql.Append("  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
                strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                // Same key-skipping as the first Query overload, but the inner top-start query
                // reads the table directly with the filter and strSort, without the derived-table
                // wrapper. start 10, limit 5 and "order by DBTableName" give rows 11 to 15 by
                // name.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
                strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
                strSql.Append("  where [DBTableId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DBTableId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DBTable_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DBTable_Run] ");
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" " + strSort);
            }
           
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString());
            else
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
        }   


        /// <summary>
        /// 得到分页数据print
        /// 得到StrSqlWhere 可以在这个函数中定义自己的排序字段强设置，可以减少入口函数代码的簇存生成量
        /// </summary>
        /// <param name="start">第几行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">查询条件，不带WHERE字符</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging shape as Query, with the order fixed to DBTableId descending in place of
            // the CreatorId order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            // Newest key first: with ids 1 to 100 and no filter, start 0 and limit 10 return 100
            // down to 91. Start 10 makes the inner query pick 100 to 91, so the outer query
            // returns 90 down to 81.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
                strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [DBTableId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
                strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
                strSql.Append("  where [DBTableId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [DBTableId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DBTable_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DBTable_Run] ");
                strSql.Append(" order by  [DBTableId] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(" order by [DBTableId] desc");
            }

            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString());
            else
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
           
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 得到分页数据
        /// <para>如果存储过程中使用了#innerTab，则不能创建MyPage</para>
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Passes the key field, the fixed column list and the table name to
            // DbHelperSQL.Query_page, with the caller's condition and order text after
            // RemoveUnSafeOfSql. pageSize, pageIndex, pageCount and recCount are ref, so values
            // the helper assigns reach the caller; tableTitle is passed on unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);


            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
       
        }

        /// <summary>
        /// 得到一行数据
        /// </summary>
        public static DataRow GetDataRow(int dBTableId, string myConnectionString)
        {
            // Returns the row that DbHelperSQL.Query_FirstRow gives for this key; what comes back
            // when no row matches is up to that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [DBTableId]=@DBTableId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int,4)};
            parameters[0].Value = dBTableId;
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);

        }   
        public DataRow GetDataRow(int dBTableId)
        {
            return GetDataRow(dBTableId, ConnectionString);
        }

        /// <summary>
        /// 得到DataSet
        /// </summary>
        public static DataSet GetDataSet(int dBTableId, string myConnectionString)
        {
            // Same keyed query as GetDataRow, but returns the whole DataSet, so the caller checks
            // Tables and Rows itself.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [DBTableId]=@DBTableId");
            SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int,4)			};
            parameters[0].Value = dBTableId;
           
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
        }     
        public DataSet GetDataSet(int dBTableId)
        {
            return GetDataSet(dBTableId, ConnectionString);
        }
       
        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(int dBTableId, string myConnectionString)
        {
            // The SqlDataReader comes straight from DbHelperSQL.ExecuteReader, and the caller is
            // responsible for closing it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [DBTableId]=@DBTableId");
            SqlParameter[] parameters = {
					new SqlParameter("@DBTableId", SqlDbType.Int,4)			};
            parameters[0].Value = dBTableId;
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        }
        public SqlDataReader GetReader(int dBTableId)
        {
            return GetReader(dBTableId, ConnectionString);
        }
      

        /// <summary>
        /// 得到SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Same as GetList's filter handling but streamed through a reader, without an order
            // by; strWhere is trimmed after RemoveUnSafeOfSql, so that helper's result has to be
            // non-null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.ExecuteReader(strSql.ToString());
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到SqlDataReader
        /// <para>GetReader_byCreatorId，此函数可以用作循环使用</para>
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Filters on CreatorId with a bound int parameter and adds no order, so rows arrive in
            // the order the server returns them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        }     
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
    
        /// <summary>
        /// 得到DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Goes through the parameterized GetList, so rows come sorted by CreatorId. It returns
            // null only when no DataSet or table comes back, and an empty array when the creator
            // has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] rs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rs = ds.Tables[0].Select();
            } 
            return rs;
        }
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到DataSet
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
    
        /// <summary>
        /// 得到List实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List< Ixmefen.Model.Ixmefen_DBTable_Run> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Receives the array as returned, so a creator with no rows gives an empty list here,
            // whereas GetModelList gives null for no rows.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Deletes every row created by this CreatorId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;

            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        }
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到删除语句的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Same delete as DeleteAll_byCreatorId, packaged as a CommandInfo for batch execution.
            String strSQL = "delete  From [Ixmefen_DBTable_Run]  where [CreatorId]=@CreatorId ";

            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 得到SqlDataReader
        /// <para>GetReader_bySDbTableId，此函数可以用作循环使用</para>
        /// </summary>
        public static SqlDataReader GetReader_bySDbTableId(int sDbTableId, string myConnectionString)
        {
            // Streams the rows that share one SDbTableId, unsorted, through a reader the caller
            // must close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [SDbTableId]=@SDbTableId");
            SqlParameter[] parameters = {
					new SqlParameter("@SDbTableId", SqlDbType.Int)			};
            parameters[0].Value = sDbTableId;
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        }
        public SqlDataReader GetReader_bySDbTableId(int sDbTableId)
        {
            return GetReader_bySDbTableId(sDbTableId, ConnectionString);
        }
        /// <summary>
        /// 得到DataRow
        /// </summary>
        public static DataRow GetDataRow_bySDbTableId(int sDbTableId, string myConnectionString)
        {
            // Takes the first row of a CreatorId-sorted result, so when several rows share an
            // SDbTableId, the one that sorts first by CreatorId is returned; no match gives null.
            SqlParameter[] parameters = {
					new SqlParameter("@SDbTableId", SqlDbType.Int)			};
            parameters[0].Value = sDbTableId;

            DataSet ds = GetList("[SDbTableId]=@SDbTableId", myConnectionString, parameters);
           if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 )
            {
                return ds.Tables[0].Rows[0];
            }
            else
                return null;
        }
        public DataRow GetDataRow_bySDbTableId(int sDbTableId)
        {
            return GetDataRow_bySDbTableId(sDbTableId, ConnectionString);
        }
        /// <summary>
        /// 得到DataSet
        /// </summary>
        public static DataSet GetDataSet_bySDbTableId(int sDbTableId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SDbTableId", SqlDbType.Int)			};
            parameters[0].Value = sDbTableId;

            return GetList("[SDbTableId]=@SDbTableId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_bySDbTableId(int sDbTableId)
        {
            return GetDataSet_bySDbTableId(sDbTableId, ConnectionString);
        }
        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DBTable_Run GetModel_bySDbTableId(int sDbTableId, string myConnectionString)
        {
            // Reads from the database; GetModel_BySDbTableId further down, spelled with a capital
            // B, reads the cached table instead.
            DataRow dr = GetDataRow_bySDbTableId(sDbTableId, myConnectionString);
            if (dr != null)
            {
               return ConvertToObj(dr);
            }
            else
                return null;
        }
        public Ixmefen.Model.Ixmefen_DBTable_Run GetModel_bySDbTableId(int sDbTableId)
        {
            return GetModel_bySDbTableId(sDbTableId, ConnectionString);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool Delete_bySDbTableId(int sDbTableId, string myConnectionString)
        {
            // Deletes every row with this SDbTableId, not just the first one that
            // GetDataRow_bySDbTableId would return.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [SDbTableId]=@SDbTableId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SDbTableId", SqlDbType.Int)			};
            parameters[0].Value = sDbTableId;
            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        }
        public bool Delete_bySDbTableId(int sDbTableId)
        {
            return Delete_bySDbTableId(sDbTableId, ConnectionString);
        }

        /// <summary>
        /// 得到SqlDataReader
        /// <para>GetReader_byCreatorAccountId，此函数可以用作循环使用</para>
        /// </summary>
        public static SqlDataReader GetReader_byCreatorAccountId(int creatorAccountId, string myConnectionString)
        {
            // The CreatorAccountId methods from here on follow the CreatorId ones step for step: a
            // reader, sorted DataRows, a DataSet, a model list and deletes, all filtered on
            // CreatorAccountId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   ");
            strSql.Append(" FROM [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [CreatorAccountId]=@CreatorAccountId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorAccountId", SqlDbType.Int)			};
            parameters[0].Value = creatorAccountId;
            if (myConnectionString == null || myConnectionString == "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
        }
        public SqlDataReader GetReader_byCreatorAccountId(int creatorAccountId)
        {
            return GetReader_byCreatorAccountId(creatorAccountId, ConnectionString);
        }

        /// <summary>
        /// 得到DataRows
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorAccountId(int creatorAccountId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorAccountId", SqlDbType.Int)			};
            parameters[0].Value = creatorAccountId;

            // Same null-versus-empty rule as the CreatorId version: null only when no DataSet or
            // table comes back.
            DataSet ds = GetList("[CreatorAccountId]=@CreatorAccountId", myConnectionString, parameters);
            DataRow[] rs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rs = ds.Tables[0].Select();
            } 
            return rs;
        }
        public DataRow[] GetDataRowS_byCreatorAccountId(int creatorAccountId)
        {
            return GetDataRowS_byCreatorAccountId(creatorAccountId, ConnectionString);
        }
        /// <summary>
        /// 得到DataSet
        /// </summary>
        public static DataSet GetDataSet_byCreatorAccountId(int creatorAccountId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorAccountId", SqlDbType.Int)			};
            parameters[0].Value = creatorAccountId;

            return GetList("[CreatorAccountId]=@CreatorAccountId", myConnectionString, parameters);
        }
        public DataSet GetDataSet_byCreatorAccountId(int creatorAccountId)
        {
            return GetDataSet_byCreatorAccountId(creatorAccountId, ConnectionString);
        }
    
        /// <summary>
        /// 得到List实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List< Ixmefen.Model.Ixmefen_DBTable_Run> GetModelList_byCreatorAccountId(int creatorAccountId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byCreatorAccountId(creatorAccountId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> GetModelList_byCreatorAccountId(int creatorAccountId)
        {
            return GetModelList_byCreatorAccountId(creatorAccountId, ConnectionString);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public static bool DeleteAll_byCreatorAccountId(int creatorAccountId, string myConnectionString)
        {
            // Deletes every row of this CreatorAccountId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DBTable_Run] ");
            strSql.Append(" where [CreatorAccountId]=@CreatorAccountId ");
            SqlParameter[] parameters = { new SqlParameter("@CreatorAccountId", SqlDbType.Int) };
            parameters[0].Value = creatorAccountId;

            if (myConnectionString == null || myConnectionString == "")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
        }
        public bool DeleteAll_byCreatorAccountId(int creatorAccountId)
        {
            return DeleteAll_byCreatorAccountId(creatorAccountId, ConnectionString);
        }
        /// <summary>
        /// 得到删除语句的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorAccountId(int creatorAccountId)
        {
            String strSQL = "delete  From [Ixmefen_DBTable_Run]  where [CreatorAccountId]=@CreatorAccountId ";

            SqlParameter[] parameters ={
					new SqlParameter("@CreatorAccountId", SqlDbType.Int)};
            parameters[0].Value = creatorAccountId;

            return new CommandInfo(strSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #region Ixmefen_DBTable_Run缓存层
         /// <summary>
         /// 从缓存中返回一个实体
         /// </summary>
        public static Ixmefen.Model.Ixmefen_DBTable_Run GetIxmefen_DBTable_RunModel(int dBTableId)
        {
            // Looks the key up in the cached table, not the database; no match gives a null row,
            // which ConvertToObj returns as null.
            return ConvertToObj(Get_Ixmefen_DBTable_Run_byKeyField(dBTableId));
        }

        //得到所有Dcx_DBTable_Run
        public static DataTable GetAll_Ixmefen_DBTable_Run()
        {
            // On a miss the whole table is loaded with DbHelperSQL.Query without a connection
            // string, so this load uses the default connection whatever the instance
            // ConnectionString is, then stored with 43200 passed to AddIntoCache. The same
            // DataTable object goes to every caller while the entry lasts, and the write methods
            // in this class leave the entry untouched.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   FROM [Ixmefen_DBTable_Run]   order by  CreatorId ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;        
        }
        public static DataRow Get_Ixmefen_DBTable_Run_byKeyField(int dBTableId)
        {
            // Repeats the load-on-miss of GetAll_Ixmefen_DBTable_Run instead of calling it, so its
            // query text and cache key must stay in step with that method.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [DBTableId],[DBConnectId],[DBTableName],[DBTableByName],[IsForbid],[IsPublic],[IsView],[IsDesigning],[BuildTable],[IsSuportWorkFlow],[SystemId],[CreatorAccountId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[SQL_CreateTable],[Remark],[SSystemId],[SDbTableId],[IsChange],[IsSystem]   FROM [Ixmefen_DBTable_Run]   order by  CreatorId ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            else
            {
                // DataTable.Select takes a DataColumn expression, not T-SQL. The id is written as
                // a quoted literal, so id 15 gives "DBTableId='15' ", compared against the integer
                // column; only the first match is returned.
                DataRow[] rs = dt.Select("DBTableId='" + dBTableId.ToString().Trim() + "' ");
                if (rs != null && rs.Length>0)
                    return rs[0];
                else
                    return null;
            }
        }

        public static DataRow[] Get_Ixmefen_DBTable_Run_BystrWhere(string strWhere)
        {
            // The filter is run by DataTable.Select on the cached table, so it must use DataColumn
            // expression syntax, such as "[IsPublic]=true AND [SystemId]=3". An empty filter
            // returns all rows, and the returned rows still belong to the shared cached table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DBTable_Run();
            if (dt == null)
                return null;
            return dt.Select(strWhere); 
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_DBTable_Run_BystrWhere before being run in memory.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
              
            DataRow[] drs  = Get_Ixmefen_DBTable_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataRow[] Get_Ixmefen_DBTable_Run_byCreatorId(int creatorId)
        {
          // Integer concatenation builds the expression, so creatorId 7 gives "[CreatorId]=7".
          return Get_Ixmefen_DBTable_Run_BystrWhere("[CreatorId]="+creatorId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] drs = Get_Ixmefen_DBTable_Run_byCreatorId(creatorId); 
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>按CreatorId得到 全新 的DataTable,不缓存，有别与DataRow[] Get_Ixmefen_DBTable_Run_byCreatorId(int creatorId)</summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable dt = GetAll_Ixmefen_DBTable_Run();
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table, so edits to the result do not reach the cache. The byCreatorId row method
            // above returns rows still owned by the cached table.
            DataTable nearDt = dt.Clone();
            DataRow[] drs  = dt.Select("[CreatorId]=" + creatorId);          
            foreach (DataRow dr in drs)
                nearDt.ImportRow(dr);
            return nearDt; 
        }
        

        public static DataRow Get_Ixmefen_DBTable_Run_bySDbTableId(int sDbTableId)
        {
            // Returns the first cached row whose SDbTableId matches, or null when there is none.
            DataRow[] rs= Get_Ixmefen_DBTable_Run_BystrWhere("[SDbTableId]=" + sDbTableId);
            if (rs != null && rs.Length > 0)
                return rs[0];
            return  null;
        }
        public static Ixmefen.Model.Ixmefen_DBTable_Run GetModel_BySDbTableId(int sDbTableId)
        {
            // The cached counterpart of GetModel_bySDbTableId; no matching row gives null.
            DataRow dr= Get_Ixmefen_DBTable_Run_bySDbTableId( sDbTableId);

           return  ConvertToObj(dr);
        }


        public static DataRow[] Get_Ixmefen_DBTable_Run_byCreatorAccountId(int creatorAccountId)
        {
          // Builds "[CreatorAccountId]=n" and filters the cached table, returning rows the cache
          // still owns.
          return Get_Ixmefen_DBTable_Run_BystrWhere("[CreatorAccountId]="+creatorAccountId);
        }

        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DBTable_Run> GetAllModel_ByCreatorAccountId(int creatorAccountId)
        {
            DataRow[] drs = Get_Ixmefen_DBTable_Run_byCreatorAccountId(creatorAccountId); 
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>按CreatorAccountId得到 全新 的DataTable,不缓存，有别与DataRow[] Get_Ixmefen_DBTable_Run_byCreatorAccountId(int creatorAccountId)</summary>
        public static DataTable GetDataTable_ByCreatorAccountId(int creatorAccountId)
        {
            DataTable dt = GetAll_Ixmefen_DBTable_Run();
            DataTable nearDt = dt.Clone();
            // Same schema-clone-and-import copy as GetDataTable_ByCreatorId, so the returned table
            // is separate from the cached one.
            DataRow[] drs  = dt.Select("[CreatorAccountId]=" + creatorAccountId);          
            foreach (DataRow dr in drs)
                nearDt.ImportRow(dr);
            return nearDt; 
        }
          #endregion Ixmefen_DBTable_Run缓存层
    }
}
