/*
 * Reads and writes rows of the Ixmefen_GroupInterfaceField_Run SQL Server table and maps them to
 * and from the model class of the same name. Static methods build T-SQL text and SqlParameter
 * arrays and pass them to DbHelperSQL, and instance methods forward to them with the stored
 * ConnectionString. Reads return a raw DataSet, DataRow or SqlDataReader, or pass rows through
 * ConvertToObj into model lists. Writes either run at once or are packed into CommandInfo objects
 * for a caller to run together. A second read path loads the whole table once into a cache entry
 * and filters it in memory with DataTable.Select. The insert and update statements,
 * GetSqlParameter and the two GetSqlCommand helpers all depend on the same 28 parameter names in
 * one fixed order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
  /// <summary>
  /// 数据访问类:Ixmefen_GroupInterfaceField_Run
  /// </summary>
  public class Ixmefen_GroupInterfaceField_Run {

   #region 字段
    /// <summary>
    /// Default sort appended by the two-argument GetList and the two-argument Query. The full-table
    /// cache load uses the same order, so rows read either way come back grouped by Report_EntId
    /// and then by FieldNO. The leading spaces let it follow a where clause directly.
    /// </summary>
    public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";
    /// <summary>
    /// Key column. ConvertToObj reads the Guid through this constant and Query_page passes it to
    /// the paging helper, but the SQL strings in this class spell out [FldUId] literally, so a
    /// rename must change both.
    /// </summary>
    public const string KeyField = "FldUId";
    /// <summary>
    /// Table name passed to the DbHelperSQL helpers and used to build the cache key "/" +
    /// TableName. Most SQL text in this class repeats the name literally instead of using this
    /// constant.
    /// </summary>
    public const string TableName = "Ixmefen_GroupInterfaceField_Run";
    #endregion 字段
    /// <summary>
    /// Connection string used by every instance wrapper. When it is empty or null, the static
    /// methods fall back to the helper overloads that take no connection string.
    /// </summary>
    public string ConnectionString = "";


		#region 构造函数
		/// <summary>
		/// The parameterless constructor leaves ConnectionString empty, so instance calls on such
		/// an object go to the helper's default connection.
		/// </summary>
		public Ixmefen_GroupInterfaceField_Run()
		{
	            ConnectionString = "";
		}

                /// <summary>
                /// Binds the instance wrappers to the given connection. A null or empty argument is
                /// stored as is and behaves like the parameterless constructor.
                /// </summary>
                public Ixmefen_GroupInterfaceField_Run(string connectionString)
		{
		            ConnectionString = connectionString;
		}
		#endregion 构造函数

		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
		    // Passes the column FldId, not the key FldUId, and TableName to DbHelperSQL.GetMaxId.
		    // A null or empty connection string selects the helper overload without one, the same
		    // switch used by almost every method below.
		    if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.GetMaxId("FldId",TableName, myConnectionString); 
		    else
		        return DbHelperSQL.GetMaxId("FldId",TableName);
		}

		/// <summary>
		/// 获得结果记录数
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// The count is taken on the client. The full column list is selected for the filtered
			// rows and the method returns the row count of the first table in the DataSet, so a
			// filter that matches 500 rows transfers all 500 rows before returning 500.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]  from [Ixmefen_GroupInterfaceField_Run]");

                    // strWhere is raw SQL placed after "where". It is cleaned by RemoveUnSafeOfSql
                    // first, and a value that is blank after Trim adds no where clause, which
                    // counts the whole table. The Trim call needs a non-null value from the
                    // cleaner.
                    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The DataSet returned by either helper is indexed at table 0 without a check, so the
			// helper must return at least one table.
			DataSet ds=null;
                        if ( myConnectionString != null && myConnectionString != "")
                            ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
                        else
                            ds = DbHelperSQL.Query(strSql.ToString()); 
			return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(System.Guid fldUId,string myConnectionString)
		{
			// Counts rows whose FldUId equals the parameter, and DbHelperSQL.Exists turns that
			// scalar into the bool. Size 16 is the byte length of a uniqueidentifier.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_GroupInterfaceField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.Exists(strSql.ToString(),parameters); 
		}

                /// <summary>
                /// 是否存在该记录
                /// </summary>
                public static bool Exists(bool isInt, string fieldName, string fieldValue,string myConnectionString)
                {
                    // The name and the value go through different cleaning helpers because the
                    // name is used as a column identifier. isInt is passed unchanged to
                    // DbHelperSQL.Exists together with TableName.
                    fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
                    fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

                    if (myConnectionString != null && myConnectionString != "")
                        return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString); 
                    else
                        return DbHelperSQL.Exists(isInt, fieldName, fieldValue,TableName); 
                }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string strWhere)
		{
                        // Unlike the other overloads, this one takes no connection string. It
                        // always uses the connection from
                        // ConnectString.GetConnectionString_ByWebConfig.
                        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
                        return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

        #region 得到对象实体

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupInterfaceField_Run ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model = new Ixmefen.Model.Ixmefen_GroupInterfaceField_Run();

            // A null row returns null instead of an empty model.
            // GetIxmefen_GroupInterfaceField_RunModel relies on this to return null for a key that
            // is not in the cached table.
            if (dr != null)
            {
                // Each column is read by name, converted to text with ToString, trimmed, and then
                // converted to the property type. A DBNull column becomes an empty string, so text
                // properties receive "" rather than null, and the int, Guid and bool properties
                // receive whatever TypeConverter returns for "". A column missing from the row's
                // table makes the indexer throw, so every query whose rows reach this method must
                // select all 28 columns.
                model.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
                model.FldUId = TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
                model.Report_EntId = TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntUId = TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
                model.DBFieldId = TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                model.FieldName = dr["FieldName"].ToString().Trim();
                model.FieldNO = TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                model.ColumnTypeId = TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
                model.FieldDataType = dr["FieldDataType"].ToString().Trim();
                model.FieldDataTypeId = TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
                model.FieldTypeId = TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
                // TotalUp and HaveChildEntity come from bit columns, so StrToBool receives the
                // text "True" or "False" that a boxed bool produces.
                model.TotalUp = TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());
                model.SystemVariable = dr["SystemVariable"].ToString().Trim();
                model.CalculateFormula = dr["CalculateFormula"].ToString().Trim();
                model.FrontHtml = dr["FrontHtml"].ToString().Trim();
                model.BeforeHtml = dr["BeforeHtml"].ToString().Trim();
                model.LastHtml = dr["LastHtml"].ToString().Trim();
                model.RowIndex = TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
                model.TableIndex = TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
                model.Parent_RowIndex = TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
                model.Parent_TableIndex = TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
                model.HaveChildEntity = TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
                // SameRowChildEntId and the three Group...S columns are copied as plain trimmed
                // strings. No method in this class splits or parses them.
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();
                model.GroupHeadIdS = dr["GroupHeadIdS"].ToString().Trim();
                model.GroupTailIdS = dr["GroupTailIdS"].ToString().Trim();
                model.GroupFieldS = dr["GroupFieldS"].ToString().Trim();
                model.LoopTimes = TypeConverter.StrToInt(dr["LoopTimes"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到模型列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Produces one entity per row in array order, so rows sorted by the query stay sorted
            // in the list. A null entry in the array becomes a null entity. The ref parameter is
            // only read and never reassigned.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run>();

            // This initial model is replaced on the first pass. When the array is empty, the loop
            // does not run and an empty list is returned.
            Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model = new Ixmefen.Model.Ixmefen_GroupInterfaceField_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                entityList.Add(model);
            }

            return entityList;
        }

        /// <summary>
        /// 得到SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model)
        {
            // Parameter order is fixed, from @FldId at position 0 to @LoopTimes at position 27,
            // and the value assignments below index by position. Adding or moving a parameter
            // therefore means changing this array, the assignments, and both GetSqlCommand helpers
            // in step. Size -1 on the three Html VarChar parameters is the SqlClient marker for
            // varchar(max), and the other VarChar sizes bound the text, for example 100 characters
            // for FieldName.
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
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500),
					new SqlParameter("@GroupHeadIdS", SqlDbType.VarChar,500),
					new SqlParameter("@GroupTailIdS", SqlDbType.VarChar,500),
					new SqlParameter("@GroupFieldS", SqlDbType.VarChar,500),
					new SqlParameter("@LoopTimes", SqlDbType.Int,4)
                                        };

            parameters[0].Value = model.FldId;
            // FldUId is included even though the default update statement does not set it. The
            // update uses it as the where key, so one array serves both the insert and the update.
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
            parameters[24].Value = model.GroupHeadIdS;
            parameters[25].Value = model.GroupTailIdS;
            parameters[26].Value = model.GroupFieldS;
            parameters[27].Value = model.LoopTimes;

            return parameters;
        }

        #endregion 得到对象实体

        #region 得到sql语句

        /// <summary>
        /// 得到Add用的SQL,例:"insert into [TableName] (c1,c2) values (v1,v2) "
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only argument selects the built-in statement, which lists all
            // 28 columns including FldId, so FldId is written from the model and not generated
            // here. Any other text is used unchanged and can only refer to parameter names that
            // GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_GroupInterfaceField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId,@GroupHeadIdS,@GroupTailIdS,@GroupFieldS,@LoopTimes 
) 
  ";

            // Returned as a StringBuilder so that Add can append a trailing select to the default
            // statement.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到Edit用的SQL,例: update [TableName] set c1=v1,c2=v2... 
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement sets every column except FldUId and matches the row by FldUId,
            // so an update never changes the key. FldId is overwritten with the model's value like
            // any other column.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_GroupInterfaceField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId,[GroupHeadIdS]=@GroupHeadIdS,
[GroupTailIdS]=@GroupTailIdS,[GroupFieldS]=@GroupFieldS,[LoopTimes]=@LoopTimes
 where [FldUId]=@FldUId";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到Insert用的CommandInfo命令列表,其中包括，SQL语句与SqlParameter[],默认SQL为GetSqlString_Insert();
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run modelObj, string strInsertSQL)
        {
            // Returns a one-element list that pairs the insert text with a new parameter array.
            // Nothing runs here, so the caller can merge this list with other command lists and
            // run them together.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();

            // Insert commands use the two-argument CommandInfo constructor. The update and delete
            // builders also pass EffentNextType.WhenHaveContinueQuery.
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }

        /// <summary>
        /// 得到Update用的CommandInfo命令列表,其中包括，SQL语句与SqlParameter[],默认SQL为GetSqlString_Update();
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run modelObj, string strUpdateSQL)
        {
            // Same single-entry pattern as the insert list, built from GetSqlString_Update and the
            // same 28 parameters. A null or blank strUpdateSQL selects the default statement keyed
            // by FldUId.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueQuery));
            return cmdList;
        }

        #endregion 得到sql语句	



        #region 执行一个Command相关语句

        /// <summary>
        /// 获取一个insert命令实体cmd的SqlParameter[]
        /// </summary>
        public static bool GetSqlCommand(ref  SqlCommand  cmd, Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model)
        {

            // 为IDataParameter[]参数赋值
            GetSqlCommand_AddParameters(ref cmd, ref model);
            // 为IDbCommand对象赋值
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // Always returns true, so the result carries no status. The add step must run before
            // the set step because the set step indexes cmd.Parameters by position 0 to 27 and
            // fails on an empty or shorter collection.
            return true;
        }

        /// <summary>
        /// 获取一个insert命令实体cmd的SqlParameter[]
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref  SqlCommand  cmd, ref  Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model)
        {
            // A null cmd is replaced with a new SqlCommand, and because cmd is passed by ref the
            // caller receives it. CommandText and Connection are left for the caller to set.
            if (cmd == null)
                cmd = new SqlCommand();

            // 先清除参数集合
            cmd.Parameters.Clear();

            // 添加新的参数集合;
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@Report_EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldDataType", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TotalUp", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SystemVariable", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CalculateFormula", SqlDbType.VarChar, 500));
            // As in GetSqlParameter, -1 gives the three Html parameters varchar(max) size. The
            // order of these Add calls must match the positions used by
            // GetSqlCommand_SetParameters.
            cmd.Parameters.Add(new SqlParameter("@FrontHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@GroupHeadIdS", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@GroupTailIdS", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@GroupFieldS", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@LoopTimes", SqlDbType.Int, 4));

            // Always returns true, whatever was added.
            return true;
        }

        /// <summary>
        /// 获取一个insert命令实体cmd的SqlParameter[]赋值操作
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref  SqlCommand  cmd, ref  Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model)
        {

            // Assumes cmd already holds the 28 parameters in the order added by
            // GetSqlCommand_AddParameters. A null cmd or a shorter collection makes the indexing
            // throw. The model is passed by ref but is only read.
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
            cmd.Parameters[24].Value = model.GroupHeadIdS;
            cmd.Parameters[25].Value = model.GroupTailIdS;
            cmd.Parameters[26].Value = model.GroupFieldS;
            cmd.Parameters[27].Value = model.LoopTimes;
            return true;
        }

        /// <summary>
        /// 命令列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(System.Guid fldUId)
        {
            // Wraps GetCommandInfo_Delete in a one-element list, for callers that combine command
            // lists before running them.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(fldUId));
            return cmdList;
        }
        /// <summary>
        /// Single-command form of GetSqlCmdList_Insert, for callers that build their own list. A
        /// null or blank strInsertSQL again selects the default insert.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Single-command form of GetSqlCmdList_Update. It carries the same WhenHaveContinueQuery
        /// flag as the list version.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run modelObj, string strUpdateSQL)
        {

            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueQuery);
        }
        
        public static CommandInfo GetCommandInfo_Delete(System.Guid fldUId)
        {

            // Deletion by key, packed as a CommandInfo and not run here. A Guid that matches no
            // row deletes nothing when the command is run.
            string strSQL = "delete  From [Ixmefen_GroupInterfaceField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContinueQuery);
        }
	    #endregion 执行一个Command相关语句
        


		#region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null FieldName is the only check here and returns -1 before any database call.
            if (model.FieldName == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // " select @@ROWCOUNT " is appended only to the default insert, which makes the scalar
            // the number of rows the insert affected, normally 1. With custom SQL, the result is
            // whatever that SQL selects, and a null scalar from the helper gives -1.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");

            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 throws if a custom statement selects a value that cannot be
                // converted to an int.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model, string myConnectionString)
        {

            // Passes null SQL, so the default insert and the row-count select are used. A
            // successful single insert returns 1.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model, string strUpdateSQL, string myConnectionString)
        {

            // A null or blank strUpdateSQL selects the default update keyed by FldUId. All 28
            // parameters are sent even when a custom statement uses fewer, and the bool comes
            // directly from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model, string myConnectionString)
        {
            // Uses the default update statement, which matches the row by FldUId.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(System.Guid fldUId,string myConnectionString)
		{
			
			// Builds the same key-filtered delete as GetCommandInfo_Delete, but runs it at once. A
			// Guid with no matching row removes nothing.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterfaceField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


                /// <summary>
                /// 批量删除数据
                /// </summary>
                public static bool DeleteS(string strFldUIds, string myConnectionString)
                {
                    // Null or empty input returns false without touching the database.
                    if (Utils.StrIsNullOrEmpty(strFldUIds))
                        return false;

                    // The text is split on commas, and each piece that is not blank after Trim is
                    // deleted by its own ExecuteNonQuery call. For example, "a, ,b" issues two
                    // deletes. The calls are not grouped in a transaction here, so an exception
                    // partway through leaves the earlier deletes applied.
                    string[] myStrFldUIds = strFldUIds.Split(',');

                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("delete  From [Ixmefen_GroupInterfaceField_Run] ");
                    strSql.Append(" where [FldUId]=@FldUId ");
                    // One parameter array is reused for every piece, and only its Value changes on
                    // each pass.
                    SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};

                    foreach (string strTemp in myStrFldUIds)
                    {
                        if (strTemp.Trim() == "")
                            continue;
                        parameters[0].Value = strTemp.Trim();
                        if (myConnectionString != null && myConnectionString != "")
                            DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
                        else
                            DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
                    }

                    // Returns true for any non-empty input, however many rows matched. The helper
                    // results inside the loop are not checked.
                    return true;
                }


		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{

			// Removes every row in the table with no filter. The result is whatever
			// ExecuteNonQuery reports.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterfaceField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString()); 
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_GroupInterfaceField_Run GetModel(System.Guid fldUId,string myConnectionString)
		{
			
			// Selects top 1 by key. Unlike most methods here, the connection string is passed to
			// DbHelperSQL.Query as given, with no branch for null or empty.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
			strSql.Append(" from [Ixmefen_GroupInterfaceField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            // The model created here is replaced by ConvertToObj on success. The method returns
            // null when the helper gives no DataSet, no table or no row.
            Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model = new Ixmefen.Model.Ixmefen_GroupInterfaceField_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);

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

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			// Builds the full select, adds a where clause from the cleaned strWhere when it is not
			// empty, and then appends OrderByStr. For example, strWhere "[EntId]=3" yields "...
			// FROM [Ixmefen_GroupInterfaceField_Run]  where [EntId]=3  order by  Report_EntId
			// asc,FieldNO  asc".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");

                        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			// OrderByStr is a non-blank constant, so this branch always runs.
			if(OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.Query(strSql.ToString()); 
		}

                /// <summary>
                /// 获得数据列表
                /// </summary>
                public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
                {
                    // Same query as the two-argument GetList, but cmdParms are sent with it, so
                    // strWhere can refer to parameters such as @Report_EntId. The
                    // ..._byReport_EntId and ..._byEntId methods call it this way. The where text
                    // still passes through RemoveUnSafeOfSql, so any parameter name it contains
                    // must come through that cleaning intact.
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
                    strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");

                    strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
                    if (!Utils.StrIsNullOrEmpty(strWhere))
                    {
                        strSql.Append(" where " + strWhere);
                    }

                    if (OrderByStr.Trim() != "")
                    {
                        strSql.Append(OrderByStr);
                    }
                    // Uses the DbHelperSQL.Query overloads that accept parameters, not
                    // Query_MyConnString, so the same null-or-empty switch picks between an
                    // explicit and the default connection.
                    if (myConnectionString != null && myConnectionString != "")
                    return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms); 
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms); 
                }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields, string strWhere,string strOrderBy,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// strFields is cleaned and placed directly after select, so the caller chooses the
			// columns, for example "[FldUId],[FieldName]". Rows from such a query can only go
			// through ConvertToObj if they include every column it reads.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select "+strFields);
			strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");


            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

                        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// strOrderBy is cleaned and appended after " Order by ", so the caller passes only the
			// sort list, for example "FieldNO desc". An empty value leaves the rows unordered.
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
				strSql.Append(" Order by " + strOrderBy);
			}
                        if (myConnectionString != null && myConnectionString != "")
                            return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.Query(strSql.ToString()); 

		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is formatted into the text, so n=5 gives "select top 5". No order by is added, so
			// which n rows come back is left to SQL Server.
			strSql.Append("select top "+n.ToString()+"  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");

                        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.Query(strSql.ToString()); 
		}

        	/// <summary>
		/// 获得数据列表
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null, not an empty list, when the query finds no rows. Otherwise the models
			// keep the OrderByStr order.
			DataSet ds = GetList(strWhere,myConnectionString);
			if(ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
					return null;
			// Select with no filter returns every row of the table as an array, in table order.
			DataRow[] drs = ds.Tables[0].Select();

			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string myConnectionString)
		{
			// Offset paging by the "not in" method. start is the number of rows to skip and limit
			// is the page size. A negative start is treated as 0.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			
			if (start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
			// When start is 0, the query is a plain "top limit" with the filter and the default
			// order.
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
				if (!Utils.StrIsNullOrEmpty(strWhere) )
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
				
			}
			else
			{
				// When start is above 0, the inner query takes the first start FldUId values under
				// the same filter and order, and the outer query returns the top limit rows whose
				// key is not among them. For example, start=20 and limit=10 returns rows 21 to 30.
				// The filter is applied inside, through the bravovio_cn_table derived table, and
				// again outside, so the skipped rows and the returned rows come from the same set.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
				strSql.Append("  where [FldUId] not in ");
				strSql.Append(" (select [FldUId] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere) )
				{
					strSql.Append(" (select * from [Ixmefen_GroupInterfaceField_Run] where "+strWhere+") as bravovio_cn_table ");
				}
				else
					strSql.Append(" [Ixmefen_GroupInterfaceField_Run] ");
				// The inner order is written out here instead of taken from OrderByStr. Both must
				// stay identical, or the skipped rows and the returned page would follow different
				// orders.
				strSql.Append("  order by  Report_EntId  asc,FieldNO  asc ) as T ");
				strSql.Append(" ) ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string strSort,string myConnectionString)
		{
                        // strSort is appended verbatim after a space, so it must include its own
                        // keyword, for example "order by FieldNO desc". An empty strSort leaves
                        // the page unordered. The later Trim call on strWhere needs a non-null
                        // value from the cleaner.
                        strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
                        strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

			if(start<0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
				// When start is above 0, the skipped keys come from "select top start [FldUId]" on
				// the filtered table sorted by strSort, and the same strSort orders the outer
				// page. For example, start=10 and limit=5 returns rows 11 to 15 in that order.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
				strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
				strSql.Append("  where [FldUId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_GroupInterfaceField_Run] where "+strWhere );
				}
				else
					strSql.Append(" [Ixmefen_GroupInterfaceField_Run] ");
				strSql.Append(" "+strSort+") ");
				if(!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
             else
                return DbHelperSQL.Query(strSql.ToString()); 
		}


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging method as Query, but always ordered by FldUId descending, both in the
            // inner skip list and in the outer page. SQL Server sorts uniqueidentifier values by
            // its own byte-group rules, so this order does not follow insertion order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			
		    if (start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
                strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                // The inner "select top start" and the outer query both use "order by [FldUId]
                // desc". The skip list and the page therefore follow the same order, and rows
                // start+1 to start+limit are returned.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
                strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_GroupInterfaceField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_GroupInterfaceField_Run] ");
                strSql.Append(" order by  [FldUId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FldUId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.Query(strSql.ToString()); 
        }

        /// <summary>
        /// 分页数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and the order text are cleaned and then passed, with KeyField, the
            // full column list and TableName, to DbHelperSQL.Query_page. pageSize, pageIndex,
            // pageCount and recCount are passed by ref so that the helper can write values back to
            // the caller's variables. tableTitle is passed as given.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, @" [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
		/// 得到一个对象实体的DataRow
		/// </summary>
		public static DataRow GetDataRow(System.Guid fldUId, string myConnectionString)
		{
			// Returns whatever DbHelperSQL.Query_FirstRow yields for this key-filtered select,
			// with no top clause or order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

           
                if (myConnectionString != null && myConnectionString != "")
                    return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
                else
                    return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters); 
		}

		/// <summary>
		/// 获得对象实体的所有查询语句数据集
		/// </summary>
		public static DataSet GetDataSet(System.Guid fldUId, string myConnectionString)
		{
			// Same key filter as GetDataRow, but returns the whole DataSet, which gives the caller
			// the table schema along with the row.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters); 
		}




        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static SqlDataReader GetReader(System.Guid fldUId, string myConnectionString)
		{
			// Returns the reader from DbHelperSQL.ExecuteReader, and the caller must close or
			// dispose it. Building the parameter before the where text is appended makes no
			// difference because SqlClient binds parameters by name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
			strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			strSql.Append(" where [FldUId]=@FldUId");
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The cleaned where text is appended only when it is not blank, and no order by is
            // added. The caller owns the returned reader and must close it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
            strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString); 
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString()); 
        }

#region reportId报表重点


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Filters on the integer Report_EntId through a parameter and adds no order by, so
            // rows arrive in server order. The caller must close the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
            strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
            SqlParameter[] parameters = {new SqlParameter("@Report_EntId", SqlDbType.Int)};
            strSql.Append(" where [Report_EntId]=@Report_EntId");
            parameters[0].Value = report_EntId; 
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Reuses the parameterised GetList overload, so rows follow OrderByStr. The result is
			// null only when the helper gives no DataSet or no table, and an empty array when no
			// row matches.
			SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int)	};
			parameters[0].Value = report_EntId;

            DataSet ds = GetList("[Report_EntId]=@Report_EntId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}

      
		/// <summary>
		/// 获得对象实体的所有查询语句数据集
		/// </summary>
		public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Same parameterised query as GetDataRowS_byReport_EntId, but returns the DataSet
			// itself.
			SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int)	};
			parameters[0].Value = report_EntId;
            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
		}


          
		/// <summary>
        /// 得到一个对象实体     
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Converts the rows for one Report_EntId into models, already sorted by FieldNO
			// through OrderByStr. A report with no rows gives an empty list, unlike GetModelList,
			// which gives null.
			DataRow[] drs= GetDataRowS_byReport_EntId(report_EntId,myConnectionString);

			return ConvertObjToEntityList(ref drs);
		}  
        #region Delete By: 部分字段

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool DeleteAll_byReport_EntId(int report_EntId,string myConnectionString)
		{
			
			// Deletes every row for the given Report_EntId, not just one. The result comes from
			// ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterfaceField_Run] ");
			strSql.Append(" where [Report_EntId]=@Report_EntId ");
			SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int)	};
			parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        /// <summary>
		/// 命令列表语句，其中包括，SQL语句+SqlParameter[]，用作事务一起执行
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
		{
			
			// The same delete by Report_EntId, packed as a CommandInfo with WhenHaveContinueQuery
			// so that a caller can run it together with other commands. Nothing runs here.
			string strSQL = "delete  From [Ixmefen_GroupInterfaceField_Run]  where [Report_EntId]=@Report_EntId ";
			SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int)	};
			parameters[0].Value = report_EntId;

			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContinueQuery);
		}

#endregion
#endregion
#region EntId实体

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Mirrors GetReader_byReport_EntId but filters on [EntId]. The caller must close the
            // returned reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   ");
            strSql.Append(" FROM [Ixmefen_GroupInterfaceField_Run] ");
            SqlParameter[] parameters = {new SqlParameter("@EntId", SqlDbType.Int)};
            strSql.Append(" where [EntId]=@EntId");
            parameters[0].Value = entId; 
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters); 
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
			// Same flow as the Report_EntId version, using the EntId filter. The result is null
			// without a DataSet or table, and an empty array when nothing matches.
			SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int)	};
			parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}

      
		/// <summary>
		/// 获得对象实体的所有查询语句数据集
		/// </summary>
		public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
		{
			// DataSet form of the EntId query, sorted by OrderByStr.
			SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int)	};
			parameters[0].Value = entId;
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
		}


          
		/// <summary>
        /// 得到一个对象实体     
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetModelList_byEntId(int entId, string myConnectionString)
		{
			// Converts the EntId rows into models in OrderByStr order.
			DataRow[] drs= GetDataRowS_byEntId(entId,myConnectionString);

			return ConvertObjToEntityList(ref drs);
		}  
        #region Delete By: 部分字段

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool DeleteAll_byEntId(int entId,string myConnectionString)
		{
			
			// Deletes every row with the given EntId in a single statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_GroupInterfaceField_Run] ");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int)	};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}


        /// <summary>
		/// 命令列表语句，其中包括，SQL语句+SqlParameter[]，用作事务一起执行
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{
			
			// Delete by EntId packed as a CommandInfo, to run alongside other commands.
			string strSQL = "delete  From [Ixmefen_GroupInterfaceField_Run]  where [EntId]=@EntId ";
			SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int)	};
			parameters[0].Value = entId;

			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContinueQuery);
		}

#endregion
#endregion
#region 实例化方法


        /// <summary>
        /// 获取最大编号
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on forward to the static methods with this object's
            // ConnectionString. An object built with the parameterless constructor therefore uses
            // the helper's default connection.
            return Ixmefen_GroupInterfaceField_Run.GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取结果记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // The where text is raw SQL, cleaned by the static GetCount, and the count is taken on
            // the client.
            return Ixmefen_GroupInterfaceField_Run.GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一个数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model)
        {
            // Uses the default insert, so a successful call returns 1, and a null FieldName
            // returns -1.
            return Ixmefen_GroupInterfaceField_Run.Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_GroupInterfaceField_Run model)
        {
            // Resolves to the static two-argument Update because this instance overload takes one
            // argument. The call therefore uses the default update keyed by FldUId.
            return Update(model, ConnectionString);
        }
        
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid fldUId)
		{
			
			// Deletes the row whose FldUId matches, on this object's connection.
			return Ixmefen_GroupInterfaceField_Run.Delete(fldUId,ConnectionString);
		}

        /// <summary>
		/// 批量删除数据
        /// </summary> 
        public bool DeleteS(string strFldUIds)
        {

            // Takes a comma-separated list of keys and returns false only for null or empty input,
            // as the static DeleteS does.
            return Ixmefen_GroupInterfaceField_Run.DeleteS(strFldUIds, ConnectionString);
        }


		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteAll()
		{
		// Removes every row in the table on this object's connection.
		return Ixmefen_GroupInterfaceField_Run.DeleteAll(ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_GroupInterfaceField_Run GetModel(System.Guid fldUId)
		{
			
			// Returns null when no row has this key.
			return Ixmefen_GroupInterfaceField_Run.GetModel(fldUId,ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Rows are filtered by raw where text and sorted by OrderByStr.
			return Ixmefen_GroupInterfaceField_Run.GetList(strWhere,ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields, string strWhere,string strOrderBy)
		{
			// The field list and the order text are used as described for the static overload.
			return Ixmefen_GroupInterfaceField_Run.GetList(strFields,strWhere,strOrderBy,ConnectionString);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n,string strWhere)
		{
			// Returns the first n rows with no order by.
			return Ixmefen_GroupInterfaceField_Run.GetList(n,strWhere,ConnectionString);
		}

        /// <summary>
        /// 分页数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in the default Report_EntId, FieldNO order. start is the number of rows to
            // skip.
            return Ixmefen_GroupInterfaceField_Run.Query(start, limit, strWhere, ConnectionString); 
        }

        /// <summary>
        /// 分页数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending FldUId order.
            return Ixmefen_GroupInterfaceField_Run.Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
		/// 得到一个对象实体的DataRow
		/// </summary>
		public DataRow GetDataRow(System.Guid fldUId)
		{
			
			// Returns the first row found for the key, as given by the helper.
			return Ixmefen_GroupInterfaceField_Run.GetDataRow(fldUId,ConnectionString);
		}

		/// <summary>
		/// 获得对象实体的所有查询语句数据集
		/// </summary>
		public DataSet GetDataSet(System.Guid fldUId)
		{
			
			// Returns the key-filtered DataSet.
			return Ixmefen_GroupInterfaceField_Run.GetDataSet(fldUId,ConnectionString);
		}

         
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
        public SqlDataReader GetReader(System.Guid fldUId)
		{
			
			// The caller must close the returned reader.
			return Ixmefen_GroupInterfaceField_Run.GetReader(fldUId,ConnectionString);
		}


        /// <summary>
        /// Forwards a raw where text to the static GetReaderByWhere. The caller must close the
        /// returned reader.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return Ixmefen_GroupInterfaceField_Run.GetReaderByWhere(strWhere, ConnectionString);
        }
        #region reportId报表重点

        /// <summary>
        /// 得到一个对象实体       
        /// </summary>
        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
        {    
               // The caller must close the returned reader.
               return Ixmefen_GroupInterfaceField_Run.GetReader_byReport_EntId(report_EntId,ConnectionString);
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
		{
			
			// Returns null or an empty array in the same cases as the static method.
			return Ixmefen_GroupInterfaceField_Run.GetDataRowS_byReport_EntId(report_EntId,ConnectionString);
		}

		/// <summary>
		/// 获得对象实体的所有查询语句数据集
		/// </summary>
		public DataSet GetDataSet_byReport_EntId(int report_EntId)
		{    
               // Returns the Report_EntId DataSet sorted by OrderByStr.
               return Ixmefen_GroupInterfaceField_Run.GetDataSet_byReport_EntId(report_EntId,ConnectionString);
		}

        /// <summary>
		/// 得到一个对象实体     
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetModelList_byReport_EntId(int report_EntId)
		{	
               // Returns the models for one Report_EntId, sorted by FieldNO.
               return Ixmefen_GroupInterfaceField_Run.GetModelList_byReport_EntId(report_EntId,ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteAll_byReport_EntId(int report_EntId )
		{
			
			// Deletes every row of the given Report_EntId.
			return Ixmefen_GroupInterfaceField_Run.DeleteAll_byReport_EntId(report_EntId,ConnectionString);
		}




#endregion
#region EntId实体


        /// <summary>
        /// 得到一个对象实体       
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {    
               // The caller must close the returned reader.
               return Ixmefen_GroupInterfaceField_Run.GetReader_byEntId(entId,ConnectionString);
        }

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataRow[] GetDataRowS_byEntId(int entId)
		{
			
			// Returns the rows for this EntId, with null or an empty array as in the static
			// method.
			return Ixmefen_GroupInterfaceField_Run.GetDataRowS_byEntId(entId,ConnectionString);
		}

		/// <summary>
		/// 获得对象实体的所有查询语句数据集
		/// </summary>
		public DataSet GetDataSet_byEntId(int entId)
		{    
               // Returns the EntId DataSet sorted by OrderByStr.
               return Ixmefen_GroupInterfaceField_Run.GetDataSet_byEntId(entId,ConnectionString);
		}

        /// <summary>
		/// 得到一个对象实体     
		/// </summary>
		public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetModelList_byEntId(int entId)
		{	
               // Returns the models for one EntId.
               return Ixmefen_GroupInterfaceField_Run.GetModelList_byEntId(entId,ConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteAll_byEntId(int entId )
		{
			
			// Deletes every row with the given EntId.
			return Ixmefen_GroupInterfaceField_Run.DeleteAll_byEntId(entId,ConnectionString);
		}
		
		
#endregion

#endregion


#region Special Methods

        /// <summary>
        /// 根据主键获得数据对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupInterfaceField_Run GetIxmefen_GroupInterfaceField_RunModel(System.Guid fldUId)
        {
            // Looks the key up in the cached table, not in the database. A row added after the
            // cache was filled is not found, ConvertToObj receives null, and the method returns
            // null.
            return ConvertToObj(Get_Ixmefen_GroupInterfaceField_Run_byKeyField(fldUId));
        }

        /// <summary>
        /// 获取当前对象的实体表的所有的数据缓存的实体
        /// </summary>
        public static DataTable GetAll_Ixmefen_GroupInterfaceField_Run()
        {
            // On a cache miss, the whole table is loaded through the helper's default connection,
            // since no connection string is passed, sorted like OrderByStr. It is stored under "/"
            // + TableName with 43200 as the duration argument. Later calls reuse the cached table,
            // and no write method in this class removes or refreshes that entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   FROM [Ixmefen_GroupInterfaceField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                // The table is added to the cache before it is returned. The GetDataTable_By...
                // methods copy matching rows into a new table, while the other cache readers
                // return rows of the table the cache hands back.
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取当前对象的实体
        /// </summary>
        public static DataRow Get_Ixmefen_GroupInterfaceField_Run_byKeyField(System.Guid fldUId)
        {
            // Same load-on-miss as GetAll_Ixmefen_GroupInterfaceField_Run, repeated inline with
            // the same key, query and duration.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS],[LoopTimes]   FROM [Ixmefen_GroupInterfaceField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);

                dt = ds.Tables[0];
            }
            // Returns null if there is still no table to search.
            if (dt == null)
                return null;

            // The filter uses DataTable expression syntax, with the Guid in its standard
            // hyphenated text form inside quotes, as in "FldUId='...'". Only the first match is
            // returned, and null is returned when none matches.
            DataRow[] drs = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }

        public static DataRow[] Get_Ixmefen_GroupInterfaceField_Run_BystrWhere(string strWhere)
        {
            // The filter goes to DataTable.Select, so it must use DataColumn expression syntax,
            // not T-SQL, for example "[EntId]=3 AND [FieldNO]>1". An empty filter returns every
            // cached row. Rows keep the cached Report_EntId, FieldNO order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_GroupInterfaceField_Run();

            //过滤相应的数据
            if (dt == null)
                return null;
            // A filter that DataTable cannot parse makes Select throw, and the exception reaches
            // the caller.
            return dt.Select(strWhere);
        }

        #region 查询获得整个类的list

        /// <summary>
        /// 组合条件查询获得符合条件的实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // Converts the cached rows that match an expression filter into models. The filter is
            // cleaned here and again inside Get_Ixmefen_GroupInterfaceField_Run_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_GroupInterfaceField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        #endregion 查询获得整个类的list

        #region reportId报表重点
        

        /// <summary>
        /// 获得缓存中对应数据列
        /// </summary>
        public static DataRow[] Get_Ixmefen_GroupInterfaceField_Run_byReport_EntId(int report_EntId)
        {
            // The filter is built by joining the integer to the text, so report_EntId 7 gives
            // "[Report_EntId]=7", and a negative value gives "[Report_EntId]=-7", which DataTable
            // parses as a negative number.
            return Get_Ixmefen_GroupInterfaceField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }
        /// <summary>
        /// 获取本类的所有数据对象列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            // Converts the cached rows for one Report_EntId into models, giving an empty list when
            // none match.
            DataRow[] drs = Get_Ixmefen_GroupInterfaceField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList(ref drs);
        }

         

		/// <summary>
		/// 获取本类的所有数据对象列表
		/// </summary>
		public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
		{
				// Copies the matches into a new table. Clone gives the cached table's columns with
				// no rows, and ImportRow adds a copy of each matching row, so the result can be
				// changed without altering the cached table.
				DataTable dt = GetAll_Ixmefen_GroupInterfaceField_Run();
                DataTable dt1 = dt.Clone();

                // For example, report_EntId 7 selects the rows matching "[Report_EntId]=7" in
                // cached order. When none match, a table with the columns and no rows is returned.
                DataRow[] drs = dt.Select("[Report_EntId]="+ report_EntId);
                foreach (DataRow dr in drs)
                {
                    dt1.ImportRow(dr);
                }

                return dt1;
		}
		
#endregion

        #region EntId实体
        

        /// <summary>
        /// 获得缓存中对应数据列
        /// </summary>
        public static DataRow[] Get_Ixmefen_GroupInterfaceField_Run_byEntId(int entId)
        {
            // Builds the filter the same way as the Report_EntId version, so entId 3 gives
            // "[EntId]=3".
            return Get_Ixmefen_GroupInterfaceField_Run_BystrWhere("[EntId]=" + entId);
        }
        /// <summary>
        /// 获取本类的所有数据对象列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupInterfaceField_Run> GetAllModel_ByEntId(int entId)
        {
            // Converts the cached rows for one EntId into models, giving an empty list when none
            // match.
            DataRow[] drs = Get_Ixmefen_GroupInterfaceField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

         

		/// <summary>
		/// 获取本类的所有数据对象列表
		/// </summary>
		public static DataTable GetDataTable_ByEntId(int entId)
		{
				// Same copy pattern as GetDataTable_ByReport_EntId. Clone takes the schema, and
				// ImportRow copies each row whose EntId matches.
				DataTable dt = GetAll_Ixmefen_GroupInterfaceField_Run();
                DataTable dt1 = dt.Clone();

                // For example, entId 3 selects the rows matching "[EntId]=3" in cached order, and
                // no match gives a table with the columns and no rows.
                DataRow[] drs = dt.Select("[EntId]="+ entId);
                foreach (DataRow dr in drs)
                {
                    dt1.ImportRow(dr);
                }

                return dt1;
		}
		
#endregion
#endregion
#endregion
#endregion

	}
}
