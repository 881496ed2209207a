/*
 * Reads and writes rows of the Ixmefen_GroupReportField_Run SQL Server table and maps the 27
 * columns this class selects to and from an Ixmefen.Model.Ixmefen_GroupReportField_Run object. The
 * static methods take an explicit connection string. When that string is null or empty, they call
 * the DbHelperSQL overload that takes no connection string, and the instance methods just forward
 * the ConnectionString field. Writes either run directly through DbHelperSQL or are packaged as
 * CommandInfo objects, holding the SQL text and GetSqlParameter's array, so a caller can run them
 * together. Free-text filters pass through GalroliaHelper.RemoveUnSafeOfSql before being spliced
 * into SQL. The last group of methods answers lookups from a whole-table DataTable kept in
 * Cache.Caches instead of querying the database each time.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using System.Collections.Generic;
//Ixmefen_GroupReportField_Run
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_GroupReportField_Run
	/// </summary>
	public class Ixmefen_GroupReportField_Run
	{
		/// <summary>
		/// Leaves ConnectionString empty, so every instance method on an object built this way
		/// takes the branch that calls DbHelperSQL without a connection string.
		/// </summary>
		public Ixmefen_GroupReportField_Run()
		{
            // An empty string is used instead of null, and the static methods treat both the same
            // way, so either value selects the no-connection-string overloads.
            ConnectionString = "";
		}

        /// <summary>
        /// Stores the connection string that each instance method reads at call time and hands to
        /// the matching static method; passing null or "" here behaves like the default
        /// constructor.
        /// </summary>
        public Ixmefen_GroupReportField_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }

		#region  BasicMethod

        #region 静态方法
        /// <summary>
        /// Sort clause appended to GetList and Query results. The leading and trailing spaces let
        /// it follow a WHERE clause or a closing table name directly. The cached full-table query
        /// repeats the same order as a literal, so changing it here does not change the cache's
        /// order.
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";

        /// <summary>
        /// Key column name that ConvertToObj reads and that Query_page passes to DbHelperSQL; the
        /// WHERE clauses elsewhere spell [FldUId] out, so renaming this alone leaves them
        /// unchanged.
        /// </summary>
        public const string KeyField = "FldUId";
        /// <summary>
        /// Used by GetMaxId, the Exists overloads, Query_page and the cache key "/" + TableName;
        /// the SQL strings in this class name the table literally and do not read this constant.
        /// </summary>
        public const string TableName = "Ixmefen_GroupReportField_Run";

        /// <summary>
        /// Public and mutable; because each instance method reads it on every call, assigning it
        /// between calls redirects the later calls.
        /// </summary>
        public string ConnectionString = "";


        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Every method in this class that takes myConnectionString repeats this test: a
            // non-null, non-empty string picks the DbHelperSQL overload that accepts it, and
            // anything else picks the overload without it. Here the maximum is taken over the
            // integer FldId column, not over the Guid key FldUId.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId("FldId", TableName);
        }

        /// <summary>
        /// 方法GetCount(string strWhere) 的摘要说明:获取记录总数 时间:2011/04/29
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count comes from fetching all 27 columns of every matching row and counting the
            // rows of the returned table, not from a SQL count(1).
            StringBuilder strSql = new StringBuilder();
            // Example: with strWhere "EntId=5" matching three rows, the final SQL is this select
            // plus " where EntId=5", three rows come back, and the method returns 3.
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]  from [Ixmefen_GroupReportField_Run]");
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The WHERE clause is added only when the cleaned filter has non-blank text; a filter
            // of only spaces yields the unfiltered select and so the count of the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            // Query_MyConnString is the helper used for unparameterized SQL with a caller-chosen
            // connection, while the parameterized paths call DbHelperSQL.Query instead.
            DataSet DS = null;
            if (myConnectionString != null && myConnectionString != "")
                DS=DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                DS=DbHelperSQL.Query(strSql.ToString());

            // Reads the first table of the returned DataSet, so the result counts only rows of the
            // main select.
            return DS.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录 时间:2011/04/29
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            // Unlike the free-text Exists overload, this one binds the key as a typed
            // uniqueidentifier parameter, so no filter text is built from the Guid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_GroupReportField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            // The Guid is stored on the parameter as is; Guid.Empty is an ordinary value and
            // simply looks for a row whose key equals it.
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Checks a single column against a value. The column name and the value are cleaned by
        /// separate helpers because one becomes an identifier and the other a literal. isInt is
        /// passed on unchanged to DbHelperSQL.Exists.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // RemoveUnSafeOfSqlName is applied to the column name, a different routine from the
            // value helper on the next line.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            // TableName supplies the table, so this check only ever looks at
            // Ixmefen_GroupReportField_Run.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // This overload has no connection parameter; it always reads the connection string
            // from ConnectString.GetConnectionString_ByWebConfig, even on an instance built with
            // its own ConnectionString.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 方法ConvertToObj(DataRow dr) 的摘要说明: 将DataRow转换成对象 
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReportField_Run ConvertToObj(DataRow dr)
        {
            // Each column is read as text with ToString().Trim() and then converted by
            // TypeConverter. A database NULL turns into an empty string before conversion, so text
            // properties receive "" rather than null. Trimming also removes leading and trailing
            // whitespace from the HTML and formula columns.
            Ixmefen.Model.Ixmefen_GroupReportField_Run model = new Ixmefen.Model.Ixmefen_GroupReportField_Run();
            // A null row returns null rather than an empty model, and callers such as
            // GetIxmefen_GroupReportField_RunModel pass that null straight on.
            if (dr != null)
            {
                // Integer and Guid columns go through StrToInt and StrToGuid, so whatever those
                // converters do with "" is what a NULL column becomes in the model.
                model.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim()); 
                // Reads the key through KeyField rather than a literal, so the column name used
                // here follows that constant.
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
                // The bit columns TotalUp and HaveChildEntity arrive as "True" or "False" text
                // from DataRow.ToString and are turned back into bool by StrToBool.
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
                // SameRowChildEntId and the three Group…S columns are kept as raw strings; nothing
                // in this class splits or parses them.
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();
                model.GroupHeadIdS = dr["GroupHeadIdS"].ToString().Trim();
                model.GroupTailIdS = dr["GroupTailIdS"].ToString().Trim();
                model.GroupFieldS = dr["GroupFieldS"].ToString().Trim();

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DataRow[]转换成List<Ixmefen.Model.Ixmefen_GroupReportField_Run>对象
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts rows in array order, so the list order matches the row order of the source,
            // which the GetList and cache queries sort by Report_EntId and then FieldNO.
            List<Ixmefen.Model.Ixmefen_GroupReportField_Run> modelList = new List<Ixmefen.Model.Ixmefen_GroupReportField_Run>();
            // The array itself must not be null because its Length is read first; the ref is never
            // reassigned, so the caller's array is left unchanged.
            int rowsCount = drs.Length;
            Ixmefen.Model.Ixmefen_GroupReportField_Run model;
            for (int n = 0; n < rowsCount; n++)
            {
                // A null element yields a null entry through ConvertToObj rather than being
                // skipped, so the list length always equals the array length.
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 方法GetSqlParameter(Ixmefen.Model.Ixmefen_GroupReportField_Run model) 的摘要说明: 把对象的值赋值给Sql语句中的参数 返回类型:SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_GroupReportField_Run model)
        {
            // Builds 27 parameters whose names match the @ placeholders of the default insert and
            // update statements. Size -1 on the VarChar HTML columns declares varchar(max). The
            // values are assigned by position below, so this list and those index assignments must
            // be kept in step.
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
                    new SqlParameter("@GroupFieldS", SqlDbType.VarChar,500)};
            // Index n here must name the same column as entry n of the array above; for example,
            // index 12 is @TotalUp, so placing a new parameter before it would shift every later
            // assignment onto the wrong column.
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
            parameters[24].Value = model.GroupHeadIdS;
            parameters[25].Value = model.GroupTailIdS;
            parameters[26].Value = model.GroupFieldS;

            return parameters;
        }
        
        /// <summary>
        /// 方法GetSqlString_Insert(string strSQL) 的摘要说明: 返回Insert Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller-supplied statement replaces the default entirely and is used only if it is
            // non-blank. It must then use the same @ names as GetSqlParameter, because the full
            // 27-parameter array is still bound to it.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"
 Insert into Ixmefen_GroupReportField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId,@GroupHeadIdS,@GroupTailIdS,@GroupFieldS 
) 
  ";
            // Returned as a StringBuilder so Add can append its " select @@ROWCOUNT" tail to the
            // default statement.
            return new StringBuilder( strSQL );
        }

        /// <summary>
        /// 方法GetSqlString_Update(string strSQL) 的摘要说明: 返回Update Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes every column except FldUId and finds the row by
            // [FldUId]=@FldUId, so the model's FldUId chooses which row changes and is never
            // itself changed.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"update Ixmefen_GroupReportField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId,[GroupHeadIdS]=@GroupHeadIdS,
[GroupTailIdS]=@GroupTailIdS,[GroupFieldS]=@GroupFieldS
 where [FldUId]=@FldUId";
            // As with the insert, a non-blank custom statement is returned untouched and receives
            // all 27 parameters.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps one insert in a one-element list; the CommandInfo is built with the two-argument
        /// constructor, without the EffentNextType flag that the update and delete commands set.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_GroupReportField_Run modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_GroupReportField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            // Update commands are created with EffentNextType.WhenHaveContinueInfo, a flag that is
            // interpreted by whatever executes the CommandInfo list, not by this class.
            sqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueInfo));
            return sqlCmdList;
        }


        /// <summary>
        /// Adds the parameters first and fills them second; the reverse order would fail, because
        /// SetParameters indexes into the parameters that AddParameters places on the command. It
        /// returns true whenever it does not throw.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_GroupReportField_Run model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd,ref model);
            return true;
        }
        
        /// <summary>
        /// Because cmd is passed by ref, a null command is replaced by a new SqlCommand that the
        /// caller's variable then receives. The command text is left for the caller to set.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_GroupReportField_Run model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first makes repeated calls on one command end with exactly 27 parameters
            // instead of piling up duplicates.
            cmd.Parameters.Clear();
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
                    new SqlParameter("@GroupFieldS", SqlDbType.VarChar,500)};
            // These positions 0 to 26 are the order GetSqlCommand_SetParameters relies on; the
            // model argument is not read in this method.
            cmd.Parameters.Add(parameters[0]);
            cmd.Parameters.Add(parameters[1]);
            cmd.Parameters.Add(parameters[2]);
            cmd.Parameters.Add(parameters[3]);
            cmd.Parameters.Add(parameters[4]);
            cmd.Parameters.Add(parameters[5]);
            cmd.Parameters.Add(parameters[6]);
            cmd.Parameters.Add(parameters[7]);
            cmd.Parameters.Add(parameters[8]);
            cmd.Parameters.Add(parameters[9]);
            cmd.Parameters.Add(parameters[10]);
            cmd.Parameters.Add(parameters[11]);
            cmd.Parameters.Add(parameters[12]);
            cmd.Parameters.Add(parameters[13]);
            cmd.Parameters.Add(parameters[14]);
            cmd.Parameters.Add(parameters[15]);
            cmd.Parameters.Add(parameters[16]);
            cmd.Parameters.Add(parameters[17]);
            cmd.Parameters.Add(parameters[18]);
            cmd.Parameters.Add(parameters[19]);
            cmd.Parameters.Add(parameters[20]);
            cmd.Parameters.Add(parameters[21]);
            cmd.Parameters.Add(parameters[22]);
            cmd.Parameters.Add(parameters[23]);
            cmd.Parameters.Add(parameters[24]);
            cmd.Parameters.Add(parameters[25]);
            cmd.Parameters.Add(parameters[26]);
            return true;
        }

        /// <summary>
        /// Fills values purely by position, so cmd must already hold the 27 parameters in
        /// GetSqlCommand_AddParameters order. One command can be prepared once with AddParameters
        /// and then refilled here for each model before every execution.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_GroupReportField_Run model)
        {
            // Position 0 is @FldId only because AddParameters added it first; a command whose
            // parameters came from elsewhere would get these values in the wrong slots.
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

          return true;
        }

        
        #region GetSqlCmdList_Delete

        /// <summary>
        /// A one-element list form of GetCommandInfo_Delete, for callers that gather several
        /// CommandInfo lists into one batch.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            List<CommandInfo> sqlCmdList = new List<CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(fldUId));
            return sqlCmdList;
        }

        /// <summary>
        /// Same SQL and parameters as GetSqlCmdList_Insert, but returned as a single CommandInfo
        /// instead of a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_GroupReportField_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_GroupReportField_Run modelObj, string strUpdateSQL)
        {
            // Carries the same WhenHaveContinueInfo flag as GetSqlCmdList_Update, so the list and
            // single forms behave alike when the batch runs.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueInfo);
        }

        /// <summary>
        /// Builds a keyed delete as a CommandInfo without running it, so it can be executed
        /// together with the insert and update commands above.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
        {
            string strSQL = "delete  From [Ixmefen_GroupReportField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = fldUId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }
        #endregion


        public static int Add(Ixmefen.Model.Ixmefen_GroupReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // FieldName is the only property checked before the insert; every other property goes
            // to the database as the model holds it.
            if (model.FieldName == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The row-count select is appended only to the default statement. Example: strAddSQL
            // "" gives "Insert … ) select @@ROWCOUNT", and one inserted row returns 1. A custom
            // statement gets no tail, so the return value is whatever its own first result column
            // holds.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // When GetSingle returns null, meaning no result came back, the caller sees -1, the
            // same value used for a null FieldName.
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
        /// 方法Add(Ixmefen.Model.Ixmefen_GroupReportField_Run model) 时间:2011/04/29 的摘要说明: 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_GroupReportField_Run model, string myConnectionString)
        {
            // Passes null as the statement, so the default insert and its @@ROWCOUNT tail are
            // used.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// Binds all 27 parameters to the default or custom update and returns
        /// DbHelperSQL.ExecuteNonQuery's bool; the success rule belongs to that helper.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_GroupReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 方法Update(Ixmefen.Model.Ixmefen_GroupReportField_Run model) 时间:2011/04/29 的摘要说明: 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_GroupReportField_Run model, string myConnectionString)
        {
            // Passes null so the default update, keyed on FldUId, is used.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 方法Delete(Guid fldUId) 的摘要说明: 删除一条数据 时间:2011/04/29
        /// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
        {
            // Deletes at most the rows whose FldUId equals the given Guid, using a typed
            // uniqueidentifier parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Takes a comma-separated list of keys and runs one delete per entry. It returns false
        /// only when the input is null or empty. Otherwise it returns true however many rows were
        /// removed, because the helper's result is discarded.
        /// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strFldUIds))
                return false;
            // Example: "a1, ,b2" splits into "a1", " " and "b2"; the blank middle entry is
            // skipped, and the other two are trimmed and deleted one after the other.
            string[] FldUIdS = strFldUIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            // The key is bound as varchar(100), not uniqueidentifier, so SQL Server converts each
            // entry to a Guid for the comparison, and every entry must be text it can convert.
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)};

            foreach (string FldUId in FldUIdS)
            {
                if (FldUId.Trim() == "")
                    continue;

                // The same parameter object is reused and only its value is replaced between
                // executions, so entries are deleted in list order.
                parameters[0].Value = FldUId.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // No WHERE clause: this removes every row of the table.
            strSql.Append("delete  From [Ixmefen_GroupReportField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }



        /// <summary>
        /// 方法GetModel(Guid fldUId) 的摘要说明: 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReportField_Run GetModel(Guid fldUId, string myConnectionString)
        {

            // Fetches at most one row with the typed key. Unlike most methods here it has no
            // null-or-empty branch, and myConnectionString goes straight to DbHelperSQL.Query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   from [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = fldUId;


            Ixmefen.Model.Ixmefen_GroupReportField_Run model = new Ixmefen.Model.Ixmefen_GroupReportField_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when the DataSet is missing, has no table, or the table has no rows, so
            // callers must test for null before using the model.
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
        /// 方法GetList(string strWhere) 的摘要说明: 
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns the raw DataSet of all 27 columns, always sorted by OrderByStr. Example:
            // strWhere "EntId=3" produces "select … FROM [Ixmefen_GroupReportField_Run]  where
            // EntId=3  order by  Report_EntId  asc,FieldNO  asc ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // An empty cleaned filter omits the WHERE clause and returns the whole table.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this test always passes and the sort clause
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
        /// The filter may contain @ placeholders that cmdParms supplies, which is how the
        /// byReport_EntId and byEntId methods pass typed ids. The filter text, placeholders
        /// included, still goes through RemoveUnSafeOfSql.
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // Goes through the parameterized DbHelperSQL.Query overloads rather than
            // Query_MyConnString, so cmdParms reach the command.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 方法GetList(string strFields, string strWhere,string strOrderBy) 的摘要说明: 
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the selected columns. A table built from a partial column list
            // lacks fields that ConvertToObj reads by name, so it suits display rather than model
            // conversion.
            StringBuilder strSql = new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            //防SQL注入
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // Cleaned only when non-empty, and " Order by " is added here, so the caller
                // passes just the sort terms, e.g. "FieldNO desc".
                strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy);
            }


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 方法GetList(int n,string strWhere) 的摘要说明: 
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // Limits the result to n rows but adds no ORDER BY, so which n rows come back is left
            // to SQL Server.
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as its decimal text, e.g. 5 gives "select top 5 ".
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 方法GetModelList(string strWhere) 的摘要说明: 
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when nothing matches; the byReport_EntId and
            // byEntId model lists return an empty list in that case instead.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table as an array, in the table's
            // row order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary> 
        /// 方法Query(int start, int limit, string strWhere) 的摘要说明: 分页读取数据记录
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        	
			// start is the number of matching rows to skip and limit is the page size; a negative
			// start is treated as 0.
			if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();

            // The first page needs no skipping, so it is a plain top-limit select with the filter
            // and OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
                strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip rows by key. The inner query takes the first start FldUId
                // values in OrderByStr order, and the outer query takes the first limit rows whose
                // key is not among them. Example: start 20 and limit 10 skip keys 1 to 20 in that
                // order and return rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
                strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
                strSql.Append("  where [FldUId] not in (select [FldUId] from  (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start list is taken from a derived table of
                    // matching rows; SQL Server requires the alias on a derived table in FROM.
                    strSql.Append(" (select * from [Ixmefen_GroupReportField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_GroupReportField_Run] ");

                // ORDER BY is accepted inside this subquery only because it is paired with TOP,
                // and the result is wrapped again as T before NOT IN reads the key list.
                strSql.Append(OrderByStr);
                strSql.Append(" ) as T ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer select reads the base table, so the filter is applied again here;
                    // without it, non-matching rows would fill the page.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer sort uses the same OrderByStr as the inner one, so skipped and
                // returned rows follow a single ordering.
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary> 
        /// 方法Query(int start, int limit, string strWhere) 的摘要说明: 分页读取数据记录
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort must be a complete clause including "order by", e.g. "order by FieldNO
            // desc", because it is appended after a space with no keyword added.
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
                strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
                // This branch tests the filter with Trim rather than StrIsNullOrEmpty, so a filter
                // of only spaces also omits the WHERE clause.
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
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
                strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
                // Unlike Query without a sort argument, the inner key list here is a direct
                // top-start select with no derived table, and the filter follows the table name
                // straight after "where".
                strSql.Append("  where [FldUId] not in (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_GroupReportField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_GroupReportField_Run] ");

                // strSort also ends the NOT IN subquery, so the skipped keys and the returned page
                // are ordered by the same clause.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer select reads the base table, so the filter is applied again,
                    // joined to the NOT IN condition by "and".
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
		/// 方法Query_desc(int start, int limit, string strWhere) 的摘要说明: 分页读取数据记录
		/// </summary>
		public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);        	

            // Same skip-by-key paging as Query, but with a fixed order of [FldUId] descending
            // instead of OrderByStr.
            if(start < 0)
				start = 0;

			StringBuilder strSql=new StringBuilder();
			if(start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
                strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
                if (strWhere.Trim() != "")
				{
					strSql.Append(" where " + strWhere);
				}
                // Descending FldUId follows SQL Server's own uniqueidentifier ordering, which
                // differs from the textual order of the Guid strings.
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
                strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
                strSql.Append("  where [FldUId] not in (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_GroupReportField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_GroupReportField_Run] ");

                // The inner key list uses the same descending order as the outer select, which
                // keeps the skipped rows and the returned page in one sequence.
                strSql.Append(" order by  [FldUId] desc");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        /// 方法Query() 的摘要说明: 获取一个数据表对象[分页存储过程]
        /// </summary>
        public static DataSet Query_page(string tableTitle,ref int pageSize, ref int pageIndex,
            ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            //防SQL注入
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            // Both the condition and the order-by text are cleaned before DbHelperSQL.Query_page
            // receives them.
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            
            // Hands paging to DbHelperSQL.Query_page with KeyField, the full column list and
            // TableName. The four ref arguments let that helper write page values back into the
            // caller's variables, and tableTitle is passed on unchanged.
            return DbHelperSQL.Query_page(tableTitle,ref pageSize, ref pageIndex,
            ref pageCount, ref recCount, KeyField, " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        //取得一行的数据 
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
        {
            // Returns the first row for the key via DbHelperSQL.Query_FirstRow; how a miss is
            // reported is up to that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = fldUId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// Same keyed select as GetDataRow, but returns the whole DataSet for callers that bind a
        /// table.
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = fldUId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Returns a live SqlDataReader; the caller owns it and must close it to release the
        /// resources it holds.
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = { 
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)};
            parameters[0].Value = fldUId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Free-text form of GetReader. The cleaned filter is appended only when non-blank, so an
        /// empty filter streams the whole table, and no ORDER BY is added.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion  BasicMethod

        #region ExtensionMethod

        /// <summary>
        /// 根据Report_EntId获取SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Streams rows for one Report_EntId, bound as a typed int parameter rather than
            // spliced into the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId");

            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据Report_EntId获取数据记录行集
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Reuses the parameterized GetList, so the rows come back sorted by OrderByStr. The
            // result is null when no DataSet or table comes back and an empty array when nothing
            // matches.
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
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
        /// 根据Report_EntId获取数据表
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            // Same query as GetDataRowS_byReport_EntId, returned as the DataSet itself.
            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据Report_EntId获取类的实体泛型列表List
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Chains the row fetch and ConvertObjToEntityList; when no row matches, the array is
            // empty and the result is an empty list.
            DataRow[] drs = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据Report_EntId批量删除数据
        /// </summary>
        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Removes every row for one Report_EntId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据Report_EntId批量删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            // Same delete as DeleteAll_byReport_EntId, packaged as a CommandInfo with the
            // WhenHaveContinueInfo flag so it can run inside a caller's batch.
            string strSQL = "delete  From [Ixmefen_GroupReportField_Run]  where [Report_EntId]=@Report_EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }


        /// <summary>
        /// 根据EntId获取SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Streams rows for one EntId; as with the other readers, the caller must close the
            // returned reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   ");
            strSql.Append(" FROM [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [EntId]=@EntId");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据EntId获取数据记录行集
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Mirrors GetDataRowS_byReport_EntId with EntId as the typed filter: null on a missing
            // DataSet or table, and an empty array when nothing matches.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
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
        /// 根据EntId获取数据表
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            // Same parameterized filter as GetDataRowS_byEntId, returned as the DataSet.
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据EntId获取类的实体泛型列表List
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Yields an empty list when the array is empty, because ConvertObjToEntityList loops
            // zero times.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据EntId批量删除数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Removes every row for one EntId in a single statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReportField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据EntId批量删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Deferred form of DeleteAll_byEntId for batch execution, carrying the same continue
            // flag as the other delete commands.
            string strSQL = "delete  From [Ixmefen_GroupReportField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }

        #endregion  ExtensionMethod


        //======== Overload_With_MyConnectionString ========

        public int GetMaxId()
        {
            // Each instance method below only adds the ConnectionString field to the matching
            // static call, so an empty field means the no-connection-string DbHelperSQL path.
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        public int Add(Ixmefen.Model.Ixmefen_GroupReportField_Run model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_GroupReportField_Run model)
        {
            // Uses the default update keyed on the model's FldUId.
            return Update(model, ConnectionString);
        }


        public bool Delete(Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }

        public bool DeleteS(string strFldUIds)
        {
            // Same comma-separated key rules as the static DeleteS: false only for a null or empty
            // list, true otherwise.
            return DeleteS(strFldUIds, ConnectionString);
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_GroupReportField_Run GetModel(Guid fldUId)
        {
            // Returns null when the key is absent, as the static GetModel does.
            return GetModel(fldUId, ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        public DataSet Query(int start, int limit, string strWhere)
        {
            // Same skip-by-key paging as the static Query, ordered by OrderByStr.
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by descending FldUId, as the static Query_desc does.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }

        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }

        public SqlDataReader GetReader(Guid fldUId)
        {
            // As with the static version, the returned reader must be closed by the caller.
            return GetReader(fldUId, ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
        {
            return GetReader_byReport_EntId(report_EntId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
        {
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
        }

        public DataSet GetDataSet_byReport_EntId(int report_EntId)
        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
            // Returns an empty list when no rows match the Report_EntId.
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }

        public bool DeleteAll_byReport_EntId(int report_EntId)
        {
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }


        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetModelList_byEntId(int entId)
        {
            // Returns an empty list when no rows match the EntId.
            return GetModelList_byEntId(entId, ConnectionString);
        }

        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }

		#endregion  BasicMethod
        
        #region 从缓存表中读取数据  2011/04/29

        /// <summary>
        /// 方法GetIxmefen_GroupReportField_RunModel(Guid fldUId) 的摘要说明: 获取一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReportField_Run GetIxmefen_GroupReportField_RunModel(Guid fldUId)
        {
            // Answers from the cached table rather than the database; a missing key gives a null
            // row, which ConvertToObj turns into a null result.
            return ConvertToObj(Get_Ixmefen_GroupReportField_Run_byKeyField(fldUId));
        }


        /// <summary>
        /// 方法GetAll_Ixmefen_GroupReportField_Run() 的摘要说明: 获取所有数据记录
        /// </summary>
        public static DataTable GetAll_Ixmefen_GroupReportField_Run()
        {
            // The cache entry keyed "/" + TableName holds the whole table. On a miss the table is
            // loaded with the same sort as OrderByStr and stored. No method in this class removes
            // or refreshes that entry, so writes made through Add, Update or Delete stay invisible
            // here until it expires.
            DataTable dt = Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   FROM [Ixmefen_GroupReportField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                // The lifetime argument is 12 * 60 * 60 = 43200, passed to
                // Cache.Caches.AddIntoCache together with the first table of the result.
                Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 方法Get_Ixmefen_GroupReportField_Run_byKeyField(Guid fldUId) 的摘要说明: 按关键字获取DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_GroupReportField_Run_byKeyField(Guid fldUId)
        {
            // Repeats the load-on-miss steps of GetAll_Ixmefen_GroupReportField_Run with the same
            // key and query, so changing either copy means changing both.
            DataTable dt = Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[GroupHeadIdS],[GroupTailIdS],[GroupFieldS]   FROM [Ixmefen_GroupReportField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;

            // Filters with DataTable expression syntax. The Guid's text is quoted, e.g.
            // "FldUId='…' ", and compared against the FldUId column; only the first matching row
            // is returned.
            DataRow[] drs = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 方法Get_Ixmefen_GroupReportField_Run_BystrWhere(string strWhere) 的摘要说明: 按关键字及条件获取DataRows数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_GroupReportField_Run_BystrWhere(string strWhere)
        {
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
         	// Filters the cached table in memory, so strWhere must use DataColumn expression
         	// syntax rather than T-SQL; an empty filter makes DataTable.Select return every row.
         	DataTable dt = GetAll_Ixmefen_GroupReportField_Run();
            if (dt == null) return null;

            // Returns rows that still belong to the cached table, so editing them changes the
            // cached data seen by later calls.
            return dt.Select(strWhere);

        }

        /// <summary>
        /// 方法GetAllModel_ByWhere(string strWhere) 的摘要说明: 按关键字及条件获取对象实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetAllModel_ByWhere(string strWhere)
        {
            //防SQL注入
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
     	
        	// The filter is cleaned here and again inside the called method before it reaches
        	// DataTable.Select.
        	DataRow[] drs = Get_Ixmefen_GroupReportField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        //======== Overload_ByKey_MyFieldName_MyFieldValue ========

        /// <summary>
        /// 方法Get_Ixmefen_GroupReportField_Run_byReport_EntId(int report_EntId) 的摘要说明: 按关键字及条件获取DataRows数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_GroupReportField_Run_byReport_EntId(int report_EntId)
        {
            // The integer is concatenated into the expression, e.g. 7 gives "[Report_EntId]=7";
            // DataTable expressions accept the bracketed column name.
            return Get_Ixmefen_GroupReportField_Run_BystrWhere(@"[Report_EntId]="+report_EntId);
        }
        /// <summary>
        /// 方法GetAllModel_ByReport_EntId(int report_EntId) 的摘要说明: 按关键字及条件获取对象实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            // Converts the cached rows matching the Report_EntId; the result is empty, not null,
            // when none match.
            DataRow[] drs = Get_Ixmefen_GroupReportField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList(ref drs);
        }

        //获取一个DataTable
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            DataTable dt = GetAll_Ixmefen_GroupReportField_Run();
            // Clone copies only the schema. ImportRow then copies each matching row, so the
            // returned table is separate from the cached one and can be changed without affecting
            // the cache.
            DataTable dtNew = dt.Clone(); //复制表格结构
            // Same integer filter as Get_Ixmefen_GroupReportField_Run_byReport_EntId, applied to
            // the cached table.
            DataRow[] drs = dt.Select(@"[Report_EntId]=" + report_EntId);
            foreach (DataRow dr in drs)
            {
                dtNew.ImportRow(dr); //添加到表中
            }
            return dtNew;
        }

        //======== Overload_ByKey_MyFieldName_MyFieldValue ========

        /// <summary>
        /// 方法Get_Ixmefen_GroupReportField_Run_byEntId(int entId) 的摘要说明: 按关键字及条件获取DataRows数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_GroupReportField_Run_byEntId(int entId)
        {
            // EntId counterpart of the Report_EntId lookup, e.g. 12 gives "[EntId]=12" against the
            // cached table.
            return Get_Ixmefen_GroupReportField_Run_BystrWhere(@"[EntId]=" + entId);
        }
        /// <summary>
        /// 方法GetAllModel_ByEntId(int entId) 的摘要说明: 按关键字及条件获取对象实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_GroupReportField_Run> GetAllModel_ByEntId(int entId)
        {
            // Converts the cached rows for one EntId into models; the result is empty when none
            // match.
            DataRow[] drs = Get_Ixmefen_GroupReportField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

        //获取一个DataTable
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Like GetDataTable_ByReport_EntId, this returns an independent copy built from the
            // cached rows whose EntId matches.
            DataTable dt = GetAll_Ixmefen_GroupReportField_Run();
            DataTable dtNew = dt.Clone(); //复制表格结构
            DataRow[] drs = dt.Select(@"[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                dtNew.ImportRow(dr); //添加到表中
            }
            return dtNew;
        }

        #endregion  从缓存表中读取数据
	}
}
