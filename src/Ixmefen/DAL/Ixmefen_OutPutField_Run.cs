/*
 * Reads and writes rows of the Ixmefen_OutPutField_Run table, one row per model object of the same
 * name, keyed by the Guid column FldUId. Most members are static and take a connection string.
 * When that string is null or empty they call the DbHelperSQL overload that takes none, and the
 * instance members near the end only pass the ConnectionString field into those statics.
 * ConvertToObj turns a row into a model, and GetSqlParameter turns a model back into 28 parameters
 * shared by the insert and update SQL. Free-text filters and sorts pass through GalroliaHelper
 * before being concatenated, while key and id lookups use typed SqlParameters. A last group reads
 * from a whole-table DataTable kept in Cache.Caches under one shared key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Ixmefen.DBUtility;
using Model = Ixmefen.Model;
using Common = Ixmefen.Common;
using Cache = Ixmefen.Cache;
using DAL = Ixmefen.DAL;
using CustomerCommon=Ixmefen.Common;
namespace Ixmefen.DAL
{
	 	//Ixmefen_OutPutField_Run
		public class Ixmefen_OutPutField_Run
	{
        /// <summary>
        /// Appended to list queries and to the cached whole-table load, so results come grouped by
        /// Report_EntId and then by FieldNO. The leading space matters because the text is
        /// concatenated straight after a table name or filter. The paging SQL in Query repeats
        /// these two columns as a literal inside its inner subquery, so changing this value alone
        /// would make the skipped rows and the returned page follow different orders.
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";

        /// <summary>
        /// Name of the Guid key column; it is passed to GetMaxId and Query_page, and ConvertToObj
        /// reads the key through it.
        /// </summary>
        public const string KeyField = "FldUId";

        /// <summary>
        /// Handed to the DbHelperSQL helpers that build their own SQL; the SQL strings written in
        /// this class spell the table name out instead of using this constant, so renaming the
        /// table means editing both.
        /// </summary>
        public const string TableName = "Ixmefen_OutPutField_Run";

        /// <summary>
        /// Connection string used by every instance wrapper. An empty value is not an error: the
        /// static methods treat null or empty as the signal to use the DbHelperSQL overloads that
        /// take no connection string.
        /// </summary>
        public string ConnectionString = "";

        public Ixmefen_OutPutField_Run()
        {
            // Leaving the string empty makes every instance call fall through to the DbHelperSQL
            // overloads without a connection string.
            ConnectionString = "";
        }

        public Ixmefen_OutPutField_Run(string connectionString)
        {
            // Stored as given; a null here behaves the same as an empty string in the static
            // methods, since each of them checks for both.
            ConnectionString = connectionString;
        }
		
	   #region *********************************  扩展方法 Start *********************************
        /// <summary>

        /// 获取最大ID,用于滚动增加记录

        /// </summary>

        public static int GetMaxId(string myConnectionString)

        {
            // Passes the key column and table name to DbHelperSQL.GetMaxId, choosing the overload
            // by the same null-or-empty rule used throughout the class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>

        /// 优化的取指定表的录数

        /// </summary>

        public static int GetCount(string strWhere, string myConnectionString)

        {
            // The count comes from loading every matching row with all 28 columns and returning
            // the row count of the first table, not from a count query. For a filter of
            // "[EntId]=3" that matches 12 rows, 12 full rows come back and 12 is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]  from [Ixmefen_OutPutField_Run]");
            // The filter is text rather than parameters, so it is passed through
            // GalroliaHelper.RemoveUnSafeOfSql before concatenation; the Trim on the next line
            // needs the cleaned result to be non-null.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                // The caller supplies the condition without the where keyword; this line adds the
                // keyword with a leading space.
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Tables[0] is read directly, so this relies on the query helper returning a DataSet
            // with at least one table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>

        /// 检查指定记录是否存在

        /// </summary>

        public static bool Exists(Guid fldUId, string myConnectionString)

        {
            // Asks for count(1) on the key column through a typed UniqueIdentifier parameter, so
            // the Guid is never formatted into the SQL text; DbHelperSQL.Exists turns the count
            // into the bool.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select count(1) from [Ixmefen_OutPutField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
                                        new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)                        };
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>

        /// 检查表中数据是否存在

        /// </summary>

        /// <param name="isInt">字段值类型是否整数，是整数时由于在sql语和where子句故无需使用单引号</param>

        /// <param name="fieldName">字段名称</param>

        /// <param name="fieldValue">字段值</param>

        public static bool Exists(Boolean isInt, String fieldName, String fieldValue, string myConnectionString)
        {
            // Name and value are cleaned by separate GalroliaHelper methods because the name ends
            // up as a column identifier and the value as a literal; DbHelperSQL.Exists then builds
            // the query from them together with TableName.
            fieldName = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>

        /// 检查指定查询记录是否存在

        /// </summary>

        public static bool Exists(String strWhere)
        {
            // Unlike most methods here, this overload takes no connection string and uses the one
            // returned by ConnectString.GetConnectionString_ByWebConfig.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>

        /// 由DataRow转化为实体

        /// </summary>

        public static Model.Ixmefen_OutPutField_Run ConvertToObj(DataRow dr)
        {
            // Every column is read by name, so the row must carry all 28 columns; a row from the
            // GetList overload with a custom field list makes the DataRow indexer throw at the
            // first missing column. A null row gives a null model rather than an exception.
            if (dr != null)
            {
                Model.Ixmefen_OutPutField_Run modelObj = new Model.Ixmefen_OutPutField_Run();
                // Each value goes through ToString and Trim first, so a DBNull column becomes an
                // empty string before conversion, and text columns such as BeforeHtml and LastHtml
                // lose any leading and trailing whitespace.
                modelObj.FldUId = Common.TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
                modelObj.Report_EntId = Common.TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
                modelObj.EntId = Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                modelObj.ColumnByname = dr["ColumnByname"].ToString().Trim();
                modelObj.DBFieldId = Common.TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                modelObj.FieldName = dr["FieldName"].ToString().Trim();
                modelObj.ColumnTypeId = Common.TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
                modelObj.RunDataTypeId = Common.TypeConverter.StrToInt(dr["RunDataTypeId"].ToString().Trim());
                modelObj.FieldTypeId = Common.TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
                modelObj.SystemVariable = dr["SystemVariable"].ToString().Trim();
                modelObj.CalculateFormula = dr["CalculateFormula"].ToString().Trim();
                modelObj.ColumnWidth = Common.TypeConverter.StrToInt(dr["ColumnWidth"].ToString().Trim());
                modelObj.ColumnHeight = Common.TypeConverter.StrToInt(dr["ColumnHeight"].ToString().Trim());
                // The three flag columns are parsed from their string form by StrToBool rather
                // than cast from the row's boolean value.
                modelObj.IsMerge = Common.TypeConverter.StrToBool(dr["IsMerge"].ToString().Trim());
                modelObj.TotalUp = Common.TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());
                modelObj.TotalUpUnit = dr["TotalUpUnit"].ToString().Trim();
                modelObj.TotalUpType = dr["TotalUpType"].ToString().Trim();
                modelObj.FieldNO = Common.TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                modelObj.TableIndex = Common.TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
                modelObj.RowIndex = Common.TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
                modelObj.RowSpan = Common.TypeConverter.StrToInt(dr["RowSpan"].ToString().Trim());
                modelObj.ColSpan = Common.TypeConverter.StrToInt(dr["ColSpan"].ToString().Trim());
                modelObj.ColumnIndex = Common.TypeConverter.StrToInt(dr["ColumnIndex"].ToString().Trim());
                modelObj.Parent_RowIndex = Common.TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
                modelObj.Parent_TableIndex = Common.TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
                modelObj.HaveChildEntity = Common.TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
                modelObj.BeforeHtml = dr["BeforeHtml"].ToString().Trim();
                modelObj.LastHtml = dr["LastHtml"].ToString().Trim();
                return modelObj;
            }
            else
            {
                return null;
            }
        }

        /// <summary>

        /// 转化PG_T

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> 

        ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row in array order through ConvertToObj, so the list keeps whatever
            // order the rows had. drs must not be null because its Length is read, and a null
            // element becomes a null entry in the list. The array is passed by ref but never
            // reassigned here.
            Common.Generic.List<Model.Ixmefen_OutPutField_Run> modelObjList = new 

            Common.Generic.List<Model.Ixmefen_OutPutField_Run>();

            Model.Ixmefen_OutPutField_Run modelObj = new Model.Ixmefen_OutPutField_Run();

            for (int n = 0; n < drs.Length;n++)

            {
                modelObj = ConvertToObj(drs[n]);
                modelObjList.Add(modelObj);
            }
            return modelObjList;
        }

        /// <summary>

        /// 得到参数 -- 用于通用的SQl执行

        /// </summary>

        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_OutPutField_Run model)
        {
            // Builds a fresh array of 28 parameters whose names match the placeholders in both the
            // default insert and the default update, so one array serves either statement. Types
            // and sizes mirror the columns: VarChar sizes bound the text, and a size of -1 marks a
            // varchar(max) value for BeforeHtml and LastHtml.
            SqlParameter[] objSqlParameter = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Report_EntId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ColumnByname", SqlDbType.VarChar,100),
					new SqlParameter("@DBFieldId", SqlDbType.Int,4),
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnTypeId", SqlDbType.Int,4),
					new SqlParameter("@RunDataTypeId", SqlDbType.SmallInt,2),
					new SqlParameter("@FieldTypeId", SqlDbType.SmallInt,2),
					new SqlParameter("@SystemVariable", SqlDbType.VarChar,100),
					new SqlParameter("@CalculateFormula", SqlDbType.VarChar,500),
					new SqlParameter("@ColumnWidth", SqlDbType.SmallInt,2),
					new SqlParameter("@ColumnHeight", SqlDbType.SmallInt,2),
					new SqlParameter("@IsMerge", SqlDbType.Bit,1),
					new SqlParameter("@TotalUp", SqlDbType.Bit,1),
					new SqlParameter("@TotalUpUnit", SqlDbType.VarChar,20),
					new SqlParameter("@TotalUpType", SqlDbType.VarChar,20),
					new SqlParameter("@FieldNO", SqlDbType.SmallInt,2),
					new SqlParameter("@TableIndex", SqlDbType.TinyInt,1),
					new SqlParameter("@RowIndex", SqlDbType.SmallInt,2),
					new SqlParameter("@RowSpan", SqlDbType.SmallInt,2),
					new SqlParameter("@ColSpan", SqlDbType.SmallInt,2),
					new SqlParameter("@ColumnIndex", SqlDbType.SmallInt,2),
					new SqlParameter("@Parent_RowIndex", SqlDbType.SmallInt,2),
					new SqlParameter("@Parent_TableIndex", SqlDbType.SmallInt,2),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LastHtml", SqlDbType.VarChar,-1)
                    
            };
            
// Values are assigned by array position, so this order must match the declaration order above:
// index 0 is FldUId and index 27 is LastHtml, and adding a parameter in the middle shifts every
// later index. TableIndex is declared TinyInt and several others SmallInt, so model values outside
// those ranges cannot be sent as these types.
objSqlParameter[0].Value = model.FldUId;
objSqlParameter[1].Value = model.Report_EntId;
objSqlParameter[2].Value = model.EntId;
objSqlParameter[3].Value = model.ColumnByname;
objSqlParameter[4].Value = model.DBFieldId;
objSqlParameter[5].Value = model.FieldName;
objSqlParameter[6].Value = model.ColumnTypeId;
objSqlParameter[7].Value = model.RunDataTypeId;
objSqlParameter[8].Value = model.FieldTypeId;
objSqlParameter[9].Value = model.SystemVariable;
objSqlParameter[10].Value = model.CalculateFormula;
objSqlParameter[11].Value = model.ColumnWidth;
objSqlParameter[12].Value = model.ColumnHeight;
objSqlParameter[13].Value = model.IsMerge;
objSqlParameter[14].Value = model.TotalUp;
objSqlParameter[15].Value = model.TotalUpUnit;
objSqlParameter[16].Value = model.TotalUpType;
objSqlParameter[17].Value = model.FieldNO;
objSqlParameter[18].Value = model.TableIndex;
objSqlParameter[19].Value = model.RowIndex;
objSqlParameter[20].Value = model.RowSpan;
objSqlParameter[21].Value = model.ColSpan;
objSqlParameter[22].Value = model.ColumnIndex;
objSqlParameter[23].Value = model.Parent_RowIndex;
objSqlParameter[24].Value = model.Parent_TableIndex;
objSqlParameter[25].Value = model.HaveChildEntity;
objSqlParameter[26].Value = model.BeforeHtml;
objSqlParameter[27].Value = model.LastHtml;

            
            return objSqlParameter;

        }

        /// <summary>

        /// 得到SQL -- 用于通用的SQl执行

        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {

            // A null or blank argument selects the default insert, which lists all 28 columns with
            // matching placeholders; any other text is used as is and must use the same parameter
            // names to bind to GetSqlParameter's output.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_OutPutField_Run ( 
 [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml] 
) values (
 @FldUId,@Report_EntId,@EntId,@ColumnByname,@DBFieldId,@FieldName,@ColumnTypeId,@RunDataTypeId,@FieldTypeId,@SystemVariable,@CalculateFormula,@ColumnWidth,@ColumnHeight,@IsMerge,@TotalUp,@TotalUpUnit,@TotalUpType,@FieldNO,@TableIndex,@RowIndex,@RowSpan,@ColSpan,@ColumnIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@BeforeHtml,@LastHtml 
) 
  ";

            // Returned as a StringBuilder so Add can append a trailing select to the default
            // statement.
            return new StringBuilder(strSQL);
        }


        /// <summary>

        /// 得到SQL -- 用于通用的SQl执行

        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {

            // The default update sets 27 columns and uses FldUId only in the where clause, so the
            // key in the model picks the row and is itself never changed. Custom SQL replaces all
            // of this.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_OutPutField_Run set [Report_EntId]=@Report_EntId,[EntId]=@EntId,[ColumnByname]=@ColumnByname,[DBFieldId]=@DBFieldId,
[FieldName]=@FieldName,[ColumnTypeId]=@ColumnTypeId,[RunDataTypeId]=@RunDataTypeId,[FieldTypeId]=@FieldTypeId,[SystemVariable]=@SystemVariable,
[CalculateFormula]=@CalculateFormula,[ColumnWidth]=@ColumnWidth,[ColumnHeight]=@ColumnHeight,[IsMerge]=@IsMerge,[TotalUp]=@TotalUp,
[TotalUpUnit]=@TotalUpUnit,[TotalUpType]=@TotalUpType,[FieldNO]=@FieldNO,[TableIndex]=@TableIndex,[RowIndex]=@RowIndex,
[RowSpan]=@RowSpan,[ColSpan]=@ColSpan,[ColumnIndex]=@ColumnIndex,[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,
[HaveChildEntity]=@HaveChildEntity,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml
 where [FldUId]=@FldUId";

            return new StringBuilder(strSQL);
        }


        /// <summary>

        /// 得到CommandInfo列表 -- 用于事务处理

        /// </summary>

        public static List<CommandInfo> GetSqlCmdList_Insert
        (
            Model.Ixmefen_OutPutField_Run modelObj, string strInsertSQL
        )
        {
            // Wraps one insert command in a list, the shape the CommandInfo-based transaction code
            // takes; the insert uses the two-argument CommandInfo constructor without an
            // EffentNextType.
            List<CommandInfo> cmdInfoList = new List<CommandInfo>();
            cmdInfoList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdInfoList;
        }
        /// <summary>

        /// 得到CommandInfo列表 -- 用于事务处理

        /// </summary>

        public static List<CommandInfo> GetSqlCmdList_Update
        (
            Model.Ixmefen_OutPutField_Run modelObj, string strUpdateSQL
        )
        {
            List<CommandInfo> cmdInfoList = new List<CommandInfo>();
            // Same as the insert list except that the command carries
            // EffentNextType.SolicitationEvent, as do the update and delete CommandInfo builders
            // below.
            cmdInfoList.Add(new
                CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return cmdInfoList;
        }

        /// <summary>

        /// 得到SqlCommand -- 用于通用执行

        /// </summary>

        public static bool GetSqlCommand
        (
            ref SqlCommand cmd, Model.Ixmefen_OutPutField_Run model
        )
        {
            // Call order matters: AddParameters clears the command and adds the 28 parameters, and
            // SetParameters then fills them by index. Calling SetParameters on a command laid out
            // any other way would write values into the wrong parameters or fail on a missing
            // index. The result is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }

        /// <summary>

        /// 得到SqlCommand -- 用于通用执行

        /// </summary>
        public static bool GetSqlCommand_AddParameters
        (
            ref SqlCommand cmd, ref Model.Ixmefen_OutPutField_Run model
        )
        {
            // A null command is replaced by a new one, and because cmd is passed by ref the
            // caller's variable receives it.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets the same command be reused for many rows without duplicate
            // parameter names.
            cmd.Parameters.Clear();

            // These declarations repeat those of GetSqlParameter in the same order and with the
            // same types and sizes, so the two lists must be changed together.
            cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16));
cmd.Parameters.Add(new SqlParameter("@Report_EntId", SqlDbType.Int, 4));
cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
cmd.Parameters.Add(new SqlParameter("@ColumnByname", SqlDbType.VarChar, 100));
cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int, 4));
cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int, 4));
cmd.Parameters.Add(new SqlParameter("@RunDataTypeId", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@SystemVariable", SqlDbType.VarChar, 100));
cmd.Parameters.Add(new SqlParameter("@CalculateFormula", SqlDbType.VarChar, 500));
cmd.Parameters.Add(new SqlParameter("@ColumnWidth", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@ColumnHeight", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@IsMerge", SqlDbType.Bit, 1));
cmd.Parameters.Add(new SqlParameter("@TotalUp", SqlDbType.Bit, 1));
cmd.Parameters.Add(new SqlParameter("@TotalUpUnit", SqlDbType.VarChar, 20));
cmd.Parameters.Add(new SqlParameter("@TotalUpType", SqlDbType.VarChar, 20));
cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.TinyInt, 1));
cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@RowSpan", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@ColSpan", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@ColumnIndex", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.SmallInt, 2));
cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1));
cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar, -1));

            return true;

        }
        /// <summary>

        /// 得到SqlCommand -- 用于通用执行

        /// </summary>

        public static bool GetSqlCommand_SetParameters
        (
            ref SqlCommand cmd, ref Model.Ixmefen_OutPutField_Run model
        )
        {
            // Assigns by position, relying on the layout that GetSqlCommand_AddParameters created;
            // cmd must already be non-null, since this method does not create one.
            cmd.Parameters[0].Value = model.FldUId;
cmd.Parameters[1].Value = model.Report_EntId;
cmd.Parameters[2].Value = model.EntId;
cmd.Parameters[3].Value = model.ColumnByname;
cmd.Parameters[4].Value = model.DBFieldId;
cmd.Parameters[5].Value = model.FieldName;
cmd.Parameters[6].Value = model.ColumnTypeId;
cmd.Parameters[7].Value = model.RunDataTypeId;
cmd.Parameters[8].Value = model.FieldTypeId;
cmd.Parameters[9].Value = model.SystemVariable;
cmd.Parameters[10].Value = model.CalculateFormula;
cmd.Parameters[11].Value = model.ColumnWidth;
cmd.Parameters[12].Value = model.ColumnHeight;
cmd.Parameters[13].Value = model.IsMerge;
cmd.Parameters[14].Value = model.TotalUp;
cmd.Parameters[15].Value = model.TotalUpUnit;
cmd.Parameters[16].Value = model.TotalUpType;
cmd.Parameters[17].Value = model.FieldNO;
cmd.Parameters[18].Value = model.TableIndex;
cmd.Parameters[19].Value = model.RowIndex;
cmd.Parameters[20].Value = model.RowSpan;
cmd.Parameters[21].Value = model.ColSpan;
cmd.Parameters[22].Value = model.ColumnIndex;
cmd.Parameters[23].Value = model.Parent_RowIndex;
cmd.Parameters[24].Value = model.Parent_TableIndex;
cmd.Parameters[25].Value = model.HaveChildEntity;
cmd.Parameters[26].Value = model.BeforeHtml;
cmd.Parameters[27].Value = model.LastHtml;

            return true;

        }

        /// <summary>

        /// 得到CommandInfo列表 -- 用于事务处理

        /// </summary>

        public static List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            // Delegates to GetCommandInfo_Delete and wraps the one command in a list for
            // transaction use.
            List<CommandInfo> cmdInfoList = new List<CommandInfo>();

            cmdInfoList.Add(GetCommandInfo_Delete(fldUId));

            return cmdInfoList;
        }

        /// <summary>

        /// 得到实体CommandInfo -- 用于事务处理



        /// </summary>

        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_OutPutField_Run modelObj, string strInsertSQL)

        {
            // Single-command form of GetSqlCmdList_Insert; a null or blank strInsertSQL picks the
            // default insert.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>

        /// 得到实体CommandInfo -- 用于事务处理



        /// </summary>

        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_OutPutField_Run modelObj, string strUpdateSQL)

        {
            // Single-command form of GetSqlCmdList_Update, including its
            // EffentNextType.SolicitationEvent flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        /// <summary>

        /// 得到实体CommandInfo -- 用于事务处理



        /// </summary>

        public static CommandInfo GetCommandInfo_Delete(System.Guid fldUId)

        {
            // Deletes by key through a typed UniqueIdentifier parameter; nothing runs until the
            // caller executes the returned CommandInfo.
            string strDeleteSQL = "delete  From [Ixmefen_OutPutField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
                    new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.SolicitationEvent);
        }







        /// <summary>

        /// 增加一条数据 -- 自定义SQL

        /// </summary>

        public static int Add(Model.Ixmefen_OutPutField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null ColumnByname or FieldName makes Add return -1 without touching the database;
            // no other property is checked here.
            if (model.ColumnByname == null)
                return -1;

            if (model.FieldName == null)
                return -1;

            
            StringBuilder objStrSqlBuilder = GetSqlString_Insert(strAddSQL);
            // Only the default insert gets " select @@ROWCOUNT" appended, so GetSingle returns the
            // number of rows the insert affected, 1 for a normal single-row insert. With custom
            // SQL the return value is whatever first value that SQL itself produces.
            if (strAddSQL == null || strAddSQL.Trim() == "") objStrSqlBuilder.Append(" select @@ROWCOUNT ");



            SqlParameter[] parametersObj = GetSqlParameter(model);





            object objClass = null;
            if (myConnectionString != null && myConnectionString != "")

                objClass = DbHelperSQL.GetSingle(objStrSqlBuilder.ToString(), myConnectionString, parametersObj);

            else

                objClass = DbHelperSQL.GetSingle(objStrSqlBuilder.ToString(), parametersObj);





            // A null result, such as custom SQL that selects nothing, is reported as -1, the same
            // value the null checks above return; otherwise the scalar goes through
            // Convert.ToInt32, which throws if it is not numeric.
            if (objClass == null)
            {

                return -1;
            }
            else
            {
                return Convert.ToInt32(objClass);
            }
        }

        /// <summary>

        /// 增加一条数据 -- 自动生成SQL

        /// </summary>

        public static int Add(Model.Ixmefen_OutPutField_Run model, string myConnectionString)
        {
            // Passing null as the SQL selects the default insert together with the appended row
            // count.
            return Add(model, null, myConnectionString);
        }

        /// <summary>

        /// 更新一条数据 -- 自定义SQL

        /// </summary>

        public static bool Update(Model.Ixmefen_OutPutField_Run model,

            string strUpdateSQL, string myConnectionString)

        {


            // A null or blank strUpdateSQL gives the default update keyed by FldUId; the bool
            // comes straight from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);


            SqlParameter[] parameters = GetSqlParameter(model);



            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            else

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>

        /// 更新一条数据 -- 自动生成SQL

        /// </summary>

        public static bool Update(Model.Ixmefen_OutPutField_Run model, string myConnectionString)
        {
            // Null SQL selects the default update statement.
            return Update(model, null, myConnectionString);
        }



        /// <summary>

        /// 删除一条数据

        /// </summary>

        public static bool Delete(Guid fldUId, string myConnectionString)

        {



            // Deletes one row by key with a typed Guid parameter; the bool is whatever
            // DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [Ixmefen_OutPutField_Run] ");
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
            // Empty input returns false before any SQL is built.
            if (Common.Utils.StrIsNullOrEmpty(strFldUIds))
                return false;

            // Ids are split on commas: for "id1, ,id2" the blank middle item is skipped, and id1
            // and id2 are trimmed and deleted by two separate calls.
            string[] strFldUIds_Temp = (strFldUIds).Split(',');
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [Ixmefen_OutPutField_Run] ");

            strSql.Append(" where [FldUId]=@FldUId ");
            // One parameter array is reused for every id, with only its Value replaced on each
            // pass; it is declared VarChar and carries the trimmed id text.
            SqlParameter[] parameters = {
										new SqlParameter("@FldUId", SqlDbType.VarChar,100)							};
            foreach (string fldUId in strFldUIds_Temp)
            {
                if (fldUId.Trim() == "")
                    continue;

                parameters[0].Value = fldUId.Trim();



                // No transaction is opened here and each ExecuteNonQuery result is ignored, so
                // once the loop ends the method returns true whatever each delete reported.
                if (myConnectionString != null && myConnectionString != "")

                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

                else

                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }
            return true;
        }

        /// <summary>

        /// 删除表中的所有数据

        /// </summary>

        public static bool DeleteAll(string myConnectionString)

        {



            // Removes every row in the table with no filter; the bool comes from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [Ixmefen_OutPutField_Run] ");
            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);

            else

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>

        /// 得到一个对象实体

        /// </summary>

        public static Model.Ixmefen_OutPutField_Run GetModel(Guid fldUId, string myConnectionString)

        {
            // top 1 with a key filter returns at most one row, which ConvertToObj turns into the
            // model.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  top 1  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   from [Ixmefen_OutPutField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;


            Model.Ixmefen_OutPutField_Run model;
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Null is returned when the DataSet is missing, has no table, or has no rows.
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

        /// 得到一个对象实体

        /// </summary>

        public static DataSet GetList(string strWhere, string myConnectionString)

        {



            // Returns all 28 columns in OrderByStr order; a filter that
            // Common.Utils.StrIsNullOrEmpty reports as empty after cleaning returns the whole
            // table.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))

            {

                strSql.Append(" where " + strWhere);

            }
            // OrderByStr is a non-empty constant, so this test always passes and the order clause
            // is always appended.
            if (OrderByStr.Trim() != "")

            {

                strSql.Append(OrderByStr);

            }
            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            else

                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>

        /// 得到一个对象实体

        /// </summary>

        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)

        {

            // Same query as the two-argument GetList, but the filter may hold placeholders bound
            // from cmdParms; GetDataRowS_byReport_EntId and GetDataRowS_byEntId use it with
            // filters such as "[EntId]=@EntId". The filter still passes through RemoveUnSafeOfSql,
            // so the placeholder text must come through unchanged for binding to work.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))

            {

                strSql.Append(" where " + strWhere);

            }
            if (OrderByStr.Trim() != "")

            {

                strSql.Append(OrderByStr);

            }
            // The parameter-taking DbHelperSQL.Query overloads are used on both paths here,
            // instead of Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);

            else

                return DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }

        /// <summary>

        /// 得到一个对象实体，自定义字段名称，自定义排序

        /// </summary>

        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)

        {

            // The caller picks the columns, filter and order. With no strOrderBy there is no ORDER
            // BY at all, unlike the other GetList overloads. Rows from a partial field list cannot
            // be passed to ConvertToObj, which reads every column by name.
            StringBuilder strSql = new StringBuilder();
            strFields = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))

            {

                strSql.Append(" where " + strWhere);

            }
            strOrderBy = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Common.Utils.StrIsNullOrEmpty(strOrderBy))

            {

                // strOrderBy is given without the keywords; for "FieldNO desc" the SQL ends with "
                // Order by FieldNO desc".
                strSql.Append(" Order by " + strOrderBy);

            }
            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            else

                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>

        /// 获得前几行的数据

        /// </summary>

        public static DataSet GetList(int n, string strWhere, string myConnectionString)

        {

            // n is written into the SQL as text, so n = 5 gives "select top 5". No ORDER BY is
            // added, so which n rows come back is left to the database.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select top " + n.ToString() + "  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))

            {
                strSql.Append(" where " + strWhere);

            }
            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            else

                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>

        /// 得到一个List数据集合

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> 

            GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the DataSet is missing, has no table or has no
            // rows, so callers must check for null. Select() with no filter returns every row of
            // the table in its current order, which is OrderByStr order from GetList.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }





        /// <summary>

        /// 查记录，分页 -- 自动生成SQL

        /// </summary>

        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)

        {
            // Pages with TOP: the first page is a plain top-limit query, and later pages exclude
            // the keys of the first start rows. A negative start is treated as 0.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();


            // start = 0 takes the direct branch: for limit 10 the SQL is "select top 10 ..."
            // followed by the filter and the OrderByStr order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

                strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))

                {

                    strSql.Append(" where " + strWhere);

                }
                strSql.Append(OrderByStr);

            }
            else
            {
                //T-SQL 的取前台数据(后加)****************************
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

                strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");


                // For start 20 and limit 10, the inner query picks the first 20 keys in the same
                // order and the outer query takes the top 10 of the remaining rows, which are rows
                // 21 to 30.
                strSql.Append("  where [FldUId] not in ");


                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filtered rows are wrapped as a derived table so the top-start keys are
                    // counted only among matching rows; SQL Server requires an alias for a derived
                    // table, hence bravovio_cn_table here and T below.
                    strSql.Append(" (select * from [Ixmefen_OutPutField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_OutPutField_Run] ");
                // This literal repeats the columns of OrderByStr; the skipped keys and the page
                // must use one order, or rows would be skipped or repeated between pages.
                strSql.Append("  order by  Report_EntId  asc,FieldNO  asc ) as T ");
                strSql.Append(" ) ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer where only removes the skipped keys, so the filter is applied
                    // again here; without it the page would also hold rows that do not match.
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

        /// 查记录，分页 -- 自动生成SQL

        /// </summary>

        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same paging scheme as the four-argument Query, but the caller supplies the whole
            // sort clause including the order by keywords, since strSort is appended raw after a
            // space, for example "order by FieldNO desc". strWhere must not be null, because Trim
            // is called on it in the first-page branch.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

                strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");


                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                //T-SQL 的取前台数据(后加)****************************
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");
                strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
                strSql.Append("  where [FldUId] not in ");

                // Unlike the four-argument Query, the top-start keys come from the base table with
                // the filter applied directly, without a derived table, and strSort closes this
                // subquery before the parenthesis.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_OutPutField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_OutPutField_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The same strSort orders the page, so the skipped keys and the returned rows
                // share one order.
                strSql.Append(" " + strSort);
            }





            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            else

                return DbHelperSQL.Query(strSql.ToString());

        }

        /// <summary>

        /// 查记录，分页 -- 自动生成SQL

        /// </summary>

        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)

        {
            // Same paging scheme as Query, but both the skipped keys and the page are ordered by
            // [FldUId] descending, following SQL Server's ordering of uniqueidentifier values.
            // strWhere must not be null because Trim is called on it in the first-page branch.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();


            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");
                strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                //T-SQL 的取前台数据(后加)****************************
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");
                strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
                strSql.Append("  where [FldUId] not in ");

                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_OutPutField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_OutPutField_Run] ");
                // Inner and outer order clauses must stay identical here too, so the skip lines up
                // with the page.
                strSql.Append(" order by  [FldUId] desc) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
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

        /// 查记录，分页 -- 通用存储过程

        /// </summary>

        public static DataSet Query_page
        (
            string tableTitle, ref int pageSize
            , ref int pageIndex, ref int pageCount
            , ref int recCount
            , string sqlCondition, string sqlOrderby
            , string myConnectionString
        )
        {
            // Cleans the condition and order text, then hands everything to DbHelperSQL.Query_page
            // with this table's key, column list and name. Size, index, page count and record
            // count are passed by ref, so the helper can change them and the caller sees the new
            // values. tableTitle is passed through unchanged.
            sqlCondition = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page
                (
                tableTitle, ref pageSize
                , ref pageIndex, ref pageCount
                , ref recCount
                , KeyField, " [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml] "
                , TableName, sqlCondition, sqlOrderby, myConnectionString
                );
        }



        /// <summary>

        /// 得到实体由FldUId -- 用于DataReader

        /// </summary>

        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)

        {
            // Key lookup by typed parameter; the row returned is the one
            // DbHelperSQL.Query_FirstRow picks from the result.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");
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

        /// 得到DataSet由FldUId -- 用于DataSet

        /// </summary>

        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)

        {
            // Same key query as GetDataRow, but the whole DataSet is returned for the caller to
            // read.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");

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

        /// 得到DataReader由FldUId -- 用于DataReader

        /// </summary>

        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)

        {
            // Returns an open SqlDataReader; the caller owns it and should dispose it once the row
            // has been read.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");

            strSql.Append(" where [FldUId]=@FldUId");

            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);

            else

                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>

        /// 得到DataReader由查询条件 -- 用于DataReader

        /// </summary>

        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)

        {
            // The cleaned filter is concatenated into the SQL and must not be null, since Trim is
            // called on it; a blank filter returns a reader over the whole table, with no ORDER
            // BY.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");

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

        /// 取得某实体对应的表的datareader

        /// </summary>

        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)

        {
            // Filters on Report_EntId through an Int parameter, so the id is never formatted into
            // the SQL; rows come back without an ORDER BY.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");

            strSql.Append(" where [Report_EntId]=@Report_EntId");

            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>

        /// 取得某实体对应的表的DataTable

        /// </summary>

        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)

        {
            // Goes through the parameterized GetList, so rows arrive in OrderByStr order. When no
            // row matches, Select returns an empty array; null is returned only when the DataSet
            // is null or has no table.
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            DataSet ds = GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>

        /// 取得某实体对应的表的DataSet

        /// </summary>

        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)

        {



            // Returns the DataSet from the parameterized GetList directly.
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;






            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)

        {
            // ConvertObjToEntityList reads the array's Length, so this relies on
            // GetDataRowS_byReport_EntId not returning null; with no matching rows the result is
            // an empty list rather than null, unlike GetModelList.
            DataRow[] drs = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>

        /// 删除某实体对应的所有表内容

        /// </summary>

        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)

        {
            // Removes every row whose Report_EntId equals the argument, in one statement.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [Ixmefen_OutPutField_Run] ");

            strSql.Append(" where [Report_EntId]=@Report_EntId ");

            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            else

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>

        /// 得到实体CommandInfo -- 用于事务处理  删除某实体对应的所有表内容

        /// </summary>

        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)

        {
            // Builds, but does not run, the same delete by Report_EntId as a CommandInfo for
            // transaction use.
            string strDeleteSQL = "delete  From [Ixmefen_OutPutField_Run]  where [Report_EntId]=@Report_EntId ";
            SqlParameter[] parameters = {
                    new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.SolicitationEvent);
        }

        /// <summary>

        /// 取得某实体对应的表的datareader

        /// </summary>

        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)

        {
            // Same as GetReader_byReport_EntId, filtering on EntId instead.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   ");

            strSql.Append(" FROM [Ixmefen_OutPutField_Run] ");

            strSql.Append(" where [EntId]=@EntId");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>

        /// 取得某实体对应的表的DataTable

        /// </summary>

        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)

        {
            // EntId counterpart of GetDataRowS_byReport_EntId, with the same null and empty-array
            // behaviour.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>

        /// 取得某实体对应的表的DataSet

        /// </summary>

        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)

        {



            // Returns the parameterized GetList result for the given EntId.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;






            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetModelList_byEntId(int entId, string myConnectionString)

        {
            // EntId counterpart of GetModelList_byReport_EntId; an empty match gives an empty
            // list.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>

        /// 删除某实体对应的所有表内容

        /// </summary>

        public static bool DeleteAll_byEntId(int entId, string myConnectionString)

        {
            // Deletes every row with the given EntId in a single statement.
            StringBuilder strSql = new StringBuilder();

            strSql.Append("delete  From [Ixmefen_OutPutField_Run] ");

            strSql.Append(" where [EntId]=@EntId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            else

                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>

        /// 得到实体CommandInfo -- 用于事务处理  删除某实体对应的所有表内容

        /// </summary>

        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)

        {
            // Deferred form of DeleteAll_byEntId, returned as a CommandInfo.
            string strDeleteSQL = "delete  From [Ixmefen_OutPutField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
                    new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.SolicitationEvent);
        }

		#endregion *********************************  扩展方法 End   *********************************
		


		#region *********************************  附加方法 Start *********************************

        #region 传统默认方式

        /// <summary>

        /// 获取最大ID,用于滚动增加记录

        /// </summary>

        public int GetMaxId()
        {
            // Each method in this region forwards to its static namesake with the ConnectionString
            // field, so an instance built with the parameterless constructor uses the default
            // DbHelperSQL connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>

        /// 优化的取指定表的录数

        /// </summary>

        public int GetCount(string strWhere)

        {
            // Same full-row load and row count as the static GetCount.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>

        /// 增加一条数据

        /// </summary>

        public int Add(Model.Ixmefen_OutPutField_Run model)

        {
            // Goes through the two-argument static Add, so the default insert and its appended row
            // count are used; -1 still means a rejected or empty result.
            return Add(model, ConnectionString);
        }

        /// <summary>

        /// 更新一条数据

        /// </summary>

        public bool Update(Model.Ixmefen_OutPutField_Run model)

        {
            // Uses the default update keyed by the model's FldUId.
            return Update(model, ConnectionString);
        }



        /// <summary>

        /// 删除指定的记录

        /// </summary>

        public bool Delete(Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }




        /// <summary>

        /// 批量删除记录

        /// </summary>

        public bool DeleteS(string strFldUIds)
        {
            // Same comma-separated id rules as the static DeleteS.
            return DeleteS(strFldUIds, ConnectionString);
        }



        /// <summary>

        /// 删除表中的所有数据

        /// </summary>

        public bool DeleteAll()
        {
            // Removes every row in the table.
            return DeleteAll(ConnectionString);
        }





        /// <summary>

        /// 得到一个对象实体

        /// </summary>

        public Model.Ixmefen_OutPutField_Run GetModel(Guid fldUId)
        {
            // Null when no row has the key.
            return GetModel(fldUId, ConnectionString);
        }

        /// <summary>

        /// 得到一个对象实体

        /// </summary>

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>

        /// 得到一个对象实体，自定义字段名称，自定义排序

        /// </summary>

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>

        /// 获得前几行的数据

        /// </summary>

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>

        /// 查记录，分页 -- 自动生成SQL

        /// </summary>

        public DataSet Query(int start, int limit, string strWhere)

        {
            // Forwards to the static Query, so pages follow OrderByStr.
            return Query(start, limit, strWhere, ConnectionString);
        }



        /// <summary>

        /// 查记录，分页 -- 自动生成SQL

        /// </summary>

        public DataSet Query_desc(int start, int limit, string strWhere)

        {
            // Pages ordered by FldUId descending.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }



        /// <summary>

        /// 得到实体由FldUId -- 用于DataRow

        /// </summary>

        public DataRow GetDataRow(Guid fldUId)

        {
            return GetDataRow(fldUId, ConnectionString);
        }

        /// <summary>

        /// 得到DataSet由FldUId -- 用于DataSet

        /// </summary>

        public DataSet GetDataSet(Guid fldUId)

        {
            return GetDataSet(fldUId, ConnectionString);
        }

        /// <summary>

        /// 得到DataReader由FldUId -- 用于DataReader

        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)

        {
            return GetReader(fldUId, ConnectionString);
        }
        /// <summary>

        /// 得到DataReader由查询条件 -- 用于DataReader

        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)

        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>

        /// 取得某实体对应的表的datareader

        /// </summary>

        public SqlDataReader GetReader_byReport_EntId(int report_EntId)

        {
            return GetReader_byReport_EntId(report_EntId, ConnectionString);

        }
        /// <summary>

        /// 取得某实体对应的表的DataTable

        /// </summary>

        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)

        {
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>

        /// 取得某实体对应的表的DataSet

        /// </summary>

        public DataSet GetDataSet_byReport_EntId(int report_EntId)

        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetModelList_byReport_EntId(int report_EntId)

        {
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }


        /// <summary>

        /// 删除某实体对应的所有表内容

        /// </summary>

        public bool DeleteAll_byReport_EntId(int report_EntId)

        {
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>

        /// 取得某实体对应的表的datareader

        /// </summary>

        public SqlDataReader GetReader_byEntId(int entId)

        {
            return GetReader_byEntId(entId, ConnectionString);
        }

        /// <summary>

        /// 取得某实体对应的表的DataTable

        /// </summary>

        public DataRow[] GetDataRowS_byEntId(int entId)

        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        /// <summary>

        /// 取得某实体对应的表的DataSet

        /// </summary>

        public DataSet GetDataSet_byEntId(int entId)

        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetModelList_byEntId(int entId)

        {
            return GetModelList_byEntId(entId, ConnectionString);
        }


        /// <summary>

        /// 删除某实体对应的所有表内容

        /// </summary>

        public bool DeleteAll_byEntId(int entId)

        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }
		#endregion
		
		#region 缓存方式

        /// <summary>
        /// Looks the key up in the cached whole table and converts the row; an unknown key yields
        /// null, because ConvertToObj maps a null row to null.
        /// </summary>
        public static Model.Ixmefen_OutPutField_Run GetIxmefen_OutPutField_RunModel(Guid fldUId)
        {
            return ConvertToObj(Get_Ixmefen_OutPutField_Run_byKeyField(fldUId));
        }

        /// <summary>

        /// 获取 Ixmefen_OutPutField_Run 所有记录

        /// </summary>

        public static DataTable GetAll_Ixmefen_OutPutField_Run()
        {
            // Returns the table cached under "/Ixmefen_OutPutField_Run", loading it on a miss with
            // all 28 columns in OrderByStr order and storing Tables[0] with 43200 as the third
            // argument to AddIntoCache. None of the write methods in this class touch this cache
            // entry, so rows added, changed or deleted through them are not reflected here while
            // the entry remains.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_OutPutField_Run");
            if (dt == null)
            {
                // The load uses the DbHelperSQL.Query overload that takes no connection string, so
                // the cached data does not depend on any connection string given to other methods.
                DataSet ds = DbHelperSQL.Query(@"SELECT  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   FROM [Ixmefen_OutPutField_Run] " + OrderByStr);
                Cache.Caches.AddIntoCache("/Ixmefen_OutPutField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }



        /// <summary>

        /// 得到DataRow

        /// </summary>

        public static DataRow Get_Ixmefen_OutPutField_Run_byKeyField(Guid fldUId)

        {
            // Repeats GetAll_Ixmefen_OutPutField_Run's load under the same key, so both methods
            // fill and read one shared cache entry.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_OutPutField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [FldUId],[Report_EntId],[EntId],[ColumnByname],[DBFieldId],[FieldName],[ColumnTypeId],[RunDataTypeId],[FieldTypeId],[SystemVariable],[CalculateFormula],[ColumnWidth],[ColumnHeight],[IsMerge],[TotalUp],[TotalUpUnit],[TotalUpType],[FieldNO],[TableIndex],[RowIndex],[RowSpan],[ColSpan],[ColumnIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[BeforeHtml],[LastHtml]   FROM [Ixmefen_OutPutField_Run] " + OrderByStr);
                Cache.Caches.AddIntoCache("/Ixmefen_OutPutField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;

            // The Guid is written as a quoted string in a DataTable filter expression, in
            // Guid.ToString's default hyphenated form; the first match is returned, or null when
            // there is none.
            DataRow[] drs = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }



        /// <summary>

        /// 根据过滤字符，获取在缓存的记录

        /// </summary>

        public static DataRow[] Get_Ixmefen_OutPutField_Run_BystrWhere(string strWhere)

        {
            // The filter uses DataTable.Select expression syntax, not T-SQL; an empty filter
            // returns every cached row.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_OutPutField_Run();
            if (dt == null) return null;

            return dt.Select(strWhere);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetAllModel_ByWhere(string strWhere)

        {
            // The filter is cleaned here and again inside Get_Ixmefen_OutPutField_Run_BystrWhere
            // before DataTable.Select runs it.
            strWhere = CustomerCommon.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_OutPutField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>

        /// 根据实体对应数据库某表某字段对应的值，获取在缓存的记录

        /// </summary>

        public static DataRow[] Get_Ixmefen_OutPutField_Run_byReport_EntId(int report_EntId)

        {
            // The int is formatted into the expression unquoted, so id 7 gives the filter
            // "[Report_EntId]=7".
            return Get_Ixmefen_OutPutField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetAllModel_ByReport_EntId(int report_EntId)

        {
            // An id with no cached rows gives an empty list, since Select returns an empty array.
            DataRow[] drs = Get_Ixmefen_OutPutField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList( ref drs);
        }

        /// <summary>

        /// 从缓存中获取某实体对应的按字段名过滤后的表内容

        /// </summary>

        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)

        {
            // Clone copies only the cached table's schema, and ImportRow copies each matching row
            // into it, so the result is a separate table the caller can change without altering
            // the cached one.
            DataTable dt = GetAll_Ixmefen_OutPutField_Run();
            DataTable dtClone = dt.Clone();
            DataRow[] drs = dt.Select("[Report_EntId]=" + report_EntId);
            foreach (DataRow dr in drs)
            {
                dtClone.ImportRow(dr);
            }
            return dtClone;
        }
        /// <summary>

        /// 根据实体对应数据库某表某字段对应的值，获取在缓存的记录

        /// </summary>

        public static DataRow[] Get_Ixmefen_OutPutField_Run_byEntId(int entId)

        {
            // Same unquoted int filter, on EntId.
            return Get_Ixmefen_OutPutField_Run_BystrWhere("[EntId]=" + entId);
        }
        /// <summary>

        /// 取得某实体对应的表List

        /// </summary>

        public static Common.Generic.List<Model.Ixmefen_OutPutField_Run> GetAllModel_ByEntId(int entId)

        {
            // An empty match gives an empty list.
            DataRow[] drs = Get_Ixmefen_OutPutField_Run_byEntId(entId);
            return ConvertObjToEntityList( ref drs);
        }

        /// <summary>

        /// 从缓存中获取某实体对应的按字段名过滤后的表内容

        /// </summary>

        public static DataTable GetDataTable_ByEntId(int entId)

        {
            // Same schema-clone and row-import copy as GetDataTable_ByReport_EntId, filtered on
            // EntId.
            DataTable dt = GetAll_Ixmefen_OutPutField_Run();
            DataTable dtClone = dt.Clone();
            DataRow[] drs = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                dtClone.ImportRow(dr);
            }
            return dtClone;
        }
		#endregion

        #endregion *********************************  附加方法 End   *********************************
	}
}
