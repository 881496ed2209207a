/*
 * Reads and writes rows of the Ixmefen_DefaultBrowseField_Run table through DbHelperSQL, and maps
 * them to and from Ixmefen.Model.Ixmefen_DefaultBrowseField_Run objects. Most static methods take
 * a connection string; when it is null or empty they call the DbHelperSQL overload that has none,
 * and the instance methods forward the ConnectionString field set by the constructor. ConvertToObj
 * does the column-to-property mapping, and the list and cache methods reuse it. Inserts and
 * updates share one 24-parameter layout, built either by GetSqlParameter or by the
 * AddParameters/SetParameters pair, and its positional indexes must stay in step with the SQL
 * column lists. A last group of methods filters, in memory, a whole-table DataTable kept under one
 * Caches key instead of querying the database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
 using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_DefaultBrowseField_Run
	/// </summary>
	public partial class Ixmefen_DefaultBrowseField_Run
	{
		#region  ExtensionMethod
        /// <summary>
        /// 排序字段
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";
        /// <summary>
        /// 主键字段
        /// </summary>
        public const string KeyField = "FldUId";
        /// <summary>
        /// Only GetMaxId, the field/value Exists, the string Exists and Query_page read this
        /// constant. Every other SQL literal spells the table name out, so changing this value
        /// alone does not redirect those queries.
        /// </summary>
        public const string TableName = "Ixmefen_DefaultBrowseField_Run";

        /// <summary>
        /// Every instance method passes this field to its static counterpart. Left empty, it sends
        /// most of those static methods down their default-connection branch, because they test for
        /// null and "" before choosing a DbHelperSQL overload.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_DefaultBrowseField_Run()
        {
            // With this constructor the field stays empty, so instance calls use the DbHelperSQL
            // overloads that take no connection string, except where a static method passes the
            // string on without testing it.
            ConnectionString =  "";
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_DefaultBrowseField_Run(string connectionString )
        {
            // A null value behaves like an empty one in the static methods that test for both
            // before picking the DbHelperSQL overload.
            ConnectionString = connectionString;
        }

        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Takes the maximum of the integer FldId column, not of the FldUId key. The same
            // null-or-empty test that picks between the two helper overloads is repeated in nearly
            // every method below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", Ixmefen_DefaultBrowseField_Run.TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId("FldId", Ixmefen_DefaultBrowseField_Run.TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Gets the count on the client side: it runs a select of all 24 columns with the
            // optional filter and returns ds.Tables[0].Rows.Count, rather than issuing a SQL
            // COUNT.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_DefaultBrowseField_Run]");
            // The filter is raw SQL text placed after WHERE. It first goes through
            // GalroliaHelper.RemoveUnSafeOfSql, and the WHERE clause is added only if the result
            // is not blank, so an empty filter counts every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Indexes Tables[0] directly, so it relies on the helper returning a DataSet with at
            // least one table. A filter that matches nothing yields 0.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// Checks for a key by running select count(1) with a typed uniqueidentifier parameter, and
        /// leaves it to DbHelperSQL.Exists to turn that scalar into the returned bool.
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DefaultBrowseField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by two different GalroliaHelper routines
            // before DbHelperSQL.Exists builds the lookup against TableName. isInt is handed to
            // that helper unchanged.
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
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string. It always
            // uses ConnectString.GetConnectionString_ByWebConfig, so the instance ConnectionString
            // field has no effect on it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 将以行返回的DataRow转换为实体类
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowseField_Run ConvertToObj(DataRow dr)
        {
            // The entity is created before the null test but is discarded when dr is null. A
            // missing row therefore becomes null rather than an empty entity, and callers such as
            // GetIxmefen_DefaultBrowseField_RunModel pass that null on.
            Ixmefen.Model.Ixmefen_DefaultBrowseField_Run model = new Ixmefen.Model.Ixmefen_DefaultBrowseField_Run();
            if (dr != null)
            {
                // Each column is read by name, converted to a string and trimmed before
                // conversion. A database NULL arrives as DBNull, whose ToString is "", so NULL
                // text columns become empty strings, and the int, Guid and bool fields get
                // whatever TypeConverter returns for "".
                model.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
                // The key column is found through the KeyField constant rather than a literal, so
                // renaming that constant changes which column fills FldUId.
                model.FldUId = TypeConverter.StrToGuid(dr[Ixmefen_DefaultBrowseField_Run.KeyField].ToString().Trim());
                model.Report_EntId = TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntUId = TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
                model.DBFieldId = TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                // Text fields are stored trimmed. Leading or trailing spaces saved in the table do
                // not survive a read, and an Update of the same entity writes the trimmed text
                // back.
                model.FieldName = dr["FieldName"].ToString().Trim();
                model.FieldNO = TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                model.ColumnTypeId = TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
                model.FieldDataType = dr["FieldDataType"].ToString().Trim();
                model.FieldDataTypeId = TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
                model.FieldTypeId = TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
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
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 从DataRow[]转换为实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one entity per row, in array order. ConvertToObj maps a null row to null, so
            // a null element in drs becomes a null entry in the list rather than being skipped.
            // The array is taken by ref but is never reassigned.
            List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> modelList = new List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run>();
            Ixmefen.Model.Ixmefen_DefaultBrowseField_Run model;
            for (int n = 0; n < drs.Length; n++)
            {
                //将Dcx_DefaultBrowseField_Run表的一行记录转换成实体类
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;

        }

        /// <summary>
        /// 从List中转换为List接口
        /// </summary>
        public static List<Ixmefen.Model.IReportField_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> modelListObj)
        {
            // Copies the same object references into a list typed by the IReportField_Run
            // interface, the type that GetSqlParameter and the CommandInfo builders accept. A null
            // input gives an empty list, not null.
            List<Ixmefen.Model.IReportField_Run> resultList = new List<Ixmefen.Model.IReportField_Run>();
            if (modelListObj != null)
            {
                for (int n = 0; n < modelListObj.Count; n++)
                {
                    resultList.Add(modelListObj[n]);
                }
            }
            return resultList;

        }

        #region  获取或者下达 Insert与Update SqlParamater参数数组 和  需要执行的命令SQL语句

        /// <summary>
        /// Declares the 24 named parameters in the same order as the insert column list and the
        /// index assignments that follow. A size of -1 on the three HTML varchar parameters means
        /// varchar(max) in SqlClient. Adding a column needs a new entry here, a matching index
        /// assignment, and the column added to both SQL templates and to
        /// AddParameters/SetParameters.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReportField_Run model)
        {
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
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};
            // Values are set by position, so index n must remain the n-th parameter declared
            // above; for example, index 12 is @TotalUp and takes the bool TotalUp. A null string
            // property leaves Value as null, which SqlClient does not send as SQL NULL.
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

            // A fresh array and fresh SqlParameter objects are made on every call. Several
            // CommandInfo objects built from it therefore never share a parameter instance, and
            // ADO.NET rejects a parameter that already belongs to another command's collection.
            return parameters;
        }

        /// <summary>
        /// 根据数据，获取Insert的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {

            // A non-blank strSQL is returned unchanged, so a caller can supply its own statement
            // that uses the same @ names. Null or whitespace selects the default insert of all 24
            // columns; FldId is one of them, so its value comes from the model.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_DefaultBrowseField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 根据数据，获取Update的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement sets every column except FldUId, which appears only in the
            // WHERE clause. The key therefore picks the row and is never changed, while FldId is
            // overwritten with the model's value.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_DefaultBrowseField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 根据数据，获取Insert的CommandInfo命令语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> listCmd = new System.Collections.Generic.List<CommandInfo>();
            // The insert CommandInfo is built without an EffentNextType argument, whereas the
            // update and delete builders pass EffentNextType.ExcuteEffectRows. How that flag is
            // acted on depends on the code that runs the CommandInfo list.
            listCmd.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_DefaultBrowseField_Run.GetSqlParameter(modelObj)));
            return listCmd;
        }

        /// <summary>
        /// 根据数据，获取Update的CommandInfo命令语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> listCmd = new System.Collections.Generic.List<CommandInfo>();
            // Same SQL and parameters as Update, wrapped with EffentNextType.ExcuteEffectRows in a
            // one-element list.
            listCmd.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return listCmd;
        }

        /// <summary>
        /// 获取一个Command,如果有参数则缓存数组
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DefaultBrowseField_Run model)
        {
            // AddParameters must run before SetParameters, because SetParameters writes by index
            // and needs all 24 parameters already in place. Neither sets CommandText or a
            // connection, and the method always returns true.
            Ixmefen_DefaultBrowseField_Run.GetSqlCommand_AddParameters(ref cmd, ref model);
            Ixmefen_DefaultBrowseField_Run.GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 获取一个Command的Parameters对象,缓存数组初始化,以便配合SetParameters在每次循环体中用于修改其参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultBrowseField_Run model)
        {
            // A null cmd is replaced by a new SqlCommand, which reaches the caller through the ref
            // parameter. Clear removes any earlier parameters, so the indexes used by
            // SetParameters start at 0 with @FldId.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // Added in the same order and with the same types and sizes as in GetSqlParameter. The
            // model argument is not read in this method.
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
            cmd.Parameters.Add(new SqlParameter("@FrontHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar, 500));
            return true;
        }

        /// <summary>
        /// 在循环体 中合并Command 与Model
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultBrowseField_Run model)
        {
            // Only overwrites values. In a loop, AddParameters runs once on a shared command and
            // each pass calls this with the next model. The call assumes that setup has already
            // happened; otherwise the positional lookups have nothing to address.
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
            return true;
        }
        /// <summary>
        /// 根据数据，获取Delete的CommandInfo命令语句
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            // Wraps GetCommandInfo_Delete in a one-element list, so the list form and the single
            // form issue the same statement.
            System.Collections.Generic.List<CommandInfo> listCmd = new System.Collections.Generic.List<CommandInfo>();
            listCmd.Add(GetCommandInfo_Delete(fldUId));
            return listCmd;
        }
        /// <summary>
        /// 根据数据，获取Insert的CommandInfo命令语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {

            // Same SQL and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo,
            // again without an EffentNextType flag.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 根据数据，获取Update的CommandInfo命令语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update; a blank strUpdateSQL selects the
            // default update keyed on FldUId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 根据数据，获取Delete的CommandInfo命令语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
        {
            // Deletes by FldUId only. The key is sent as a uniqueidentifier parameter, and the
            // CommandInfo is tagged ExcuteEffectRows, like the update builders.
            string sql = "delete  From [Ixmefen_DefaultBrowseField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion

        #region Add Update Delete

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null FieldName returns -1 before any SQL runs. The other string properties are not
            // checked here.
            if (model.FieldName == null) return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the default insert gets " select @@ROWCOUNT " appended, so GetSingle returns
            // the number of rows that insert affected, 1 for one inserted row. A caller-supplied
            // statement runs as given, and the result is whatever first scalar it produces.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A missing scalar is reported as -1, the same value as the null FieldName case, so
            // callers cannot tell these two outcomes apart from the return value.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen.Model.IReportField_Run model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // The model's FldUId picks the row for the default statement. The bool from
            // DbHelperSQL.ExecuteNonQuery is returned as it is.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Null SQL selects the default update, which writes every column except FldUId.
        /// </summary>
        public static bool Update(Ixmefen.Model.IReportField_Run model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
        {

            // Same statement as GetCommandInfo_Delete, but executed at once instead of being
            // returned as a CommandInfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowseField_Run] ");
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
            // Null or empty input returns false without touching the database. Any other input
            // returns true, whatever the individual deletes report.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strFldUIds)) return false;
            // The ids are comma separated; each piece is trimmed and blank pieces are skipped. For
            // example, "id1, ,id2" splits into three pieces and runs two deletes, one with "id1"
            // and one with "id2".
            string[] sourceArr = strFldUIds.Split(',');
            //循环逐条删除数据
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowseField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            // One parameter array is reused. Each pass overwrites the Value of its only parameter
            // and makes its own ExecuteNonQuery call, so every id is deleted by a separate
            // statement.
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};
            SqlParameter para;
            foreach (string str in sourceArr)
            {
                if (str.Trim() == "")
                    continue;
                para = parameters[0];
                para.Value = str.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// 删除所有行的数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No WHERE clause and no parameters: every row of the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowseField_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }



        #endregion

        #region  DataSet

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowseField_Run GetModel(Guid fldUId, string myConnectionString)
        {

            // TOP 1 limits the read to one row by key. The connection string goes to
            // DbHelperSQL.Query without the null-or-empty test that most other methods apply.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append("  from [Ixmefen_DefaultBrowseField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            Ixmefen.Model.Ixmefen_DefaultBrowseField_Run model = new Ixmefen.Model.Ixmefen_DefaultBrowseField_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, no tables or no rows all give null, so callers must test the result
            // before using it.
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
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // The filter is appended after WHERE, then OrderByStr. OrderByStr is a non-empty
            // constant, so the Trim test always passes and rows come back ordered by Report_EntId
            // and then FieldNO.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {

            // The caller supplies the column list and the ORDER BY text, and each of the three
            // strings goes through RemoveUnSafeOfSql. An empty order adds no ORDER BY at all; it
            // does not fall back to OrderByStr.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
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
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written straight into TOP n. No ORDER BY is added, so which n rows come back is
            // decided by the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
        /// Returns null, not an empty list, when the query yields no rows. The _byReport_EntId and
        /// _byEntId list methods instead return an empty list when the table has no matching rows.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter returns every row of the result table in its current order,
            // which here is OrderByStr.
            DataRow[] drs = ds.Tables[0].Select();
            return Ixmefen_DefaultBrowseField_Run.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获得查询组数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is a row offset, not a page number. Negative values are raised to 0, and 0
            // takes the first limit rows directly.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top " + limit.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // For start above 0, rows are skipped by key: the inner select takes the first
                // start FldUId values under the same filter and order, and the outer TOP limit
                // excludes them. For example, start=20 and limit=10 returns rows 21 to 30 in
                // Report_EntId, FieldNO order.
                strSql.Append("select top " + limit.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top " + start.ToString() + " [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the derived table bravovio_cn_table, so TOP
                    // start counts only the matching rows and the skipped set lines up with the
                    // outer filter.
                    strSql.Append(" (select * from [Ixmefen_DefaultBrowseField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_DefaultBrowseField_Run] ");

                // The inner select needs the same OrderByStr as the outer one. Without it, TOP
                // start would take an arbitrary set of keys, and consecutive pages could overlap
                // or leave rows out.
                strSql.Append(OrderByStr);
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query repeats the filter with AND, so rows outside it are not
                    // returned after the excluded keys are removed.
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
        /// 获得查询组数据
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim after a space, at both levels, so the caller must pass
            // the whole clause including ORDER BY, such as "order by FieldNO asc". Empty text
            // leaves both selects without an order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top " + limit.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top " + limit.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");

                strSql.Append("  where [FldUId] not in ");
                // Here the inner TOP start select reads straight from the table with the filter,
                // without the derived table used in the other Query overload. The same strSort
                // orders both levels, so the skipped keys match the page order.
                strSql.Append(" (select top " + start.ToString() + " [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultBrowseField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultBrowseField_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        /// Same offset paging as Query, but ordered by FldUId descending at both levels instead of
        /// OrderByStr. For example, start=10 and limit=5 gives the 11th to 15th rows in descending
        /// key order.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top " + limit.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                strSql.Append("select top " + limit.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top " + start.ToString() + " [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultBrowseField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultBrowseField_Run] ");
                // The inner and outer order must both be FldUId desc for the excluded keys to be
                // exactly the rows before the requested offset.
                strSql.Append(" order by  [FldUId] desc) ");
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
        #endregion

        #region 分页查询数据

        /// <summary>
        /// 分页查询显示数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order text are cleaned here. Paging itself is done by
            // DbHelperSQL.Query_page, which receives KeyField, the full column list and TableName;
            // any values it writes to the ref counters reach the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle,
                    ref pageSize,
                    ref pageIndex,
                    ref pageCount,
                    ref recCount,
                    KeyField,
        		    " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] ",
                    TableName,
                    sqlCondition,
                    sqlOrderby, myConnectionString);


        }
        #endregion

        #region Ixmefen_DefaultBrowseField_Run

        #region 数据ROW型数据记录

        /// <summary>
        /// 得到一个实体类
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
        {

            // Same key lookup as GetModel but without TOP 1, returning the DataRow that
            // DbHelperSQL.Query_FirstRow picks instead of an entity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        #endregion

        #region  数据集DataSet


        /// <summary>
        /// 取得一个对象
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
        {
            // Returns the DataSet as the helper gives it, without checking rows or converting to
            // an entity.
            string strSql = "select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_DefaultBrowseField_Run]   where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql, myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql, parameters);
        }
        #endregion

        #region  HashTable

        /// <summary>
        /// Hands back a live SqlDataReader for one key; the caller has to close or dispose it.
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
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
        /// Filter-only variant with no parameters and no ORDER BY. The filter goes through
        /// RemoveUnSafeOfSql like the other free-text filters.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");

            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion
        #endregion

        #region Report_EntId
        #region 常用关联字段 SqlDataReader,DataRow,DataRows,DataSet

        /// <summary>
        /// 根据键返回一个实体对象
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Report_EntId is not the key, so this reader can yield many rows, and in no set
            // order. The caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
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
        /// The parameterised filter goes through the params overload of GetList, so rows come back
        /// in OrderByStr order. Null is returned when the DataSet is null or has no tables, and an
        /// empty array when nothing matches.
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            DataSet ds = GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
            DataRow[] result = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                result = ds.Tables[0].Select();
            }
            return result;
        }
        /// <summary>
        /// Same parameterised query as GetDataRowS_byReport_EntId, returned as the DataSet itself.
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Converts the rows from GetDataRowS_byReport_EntId. A table with no matching rows gives
        /// an empty list.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return Ixmefen_DefaultBrowseField_Run.ConvertObjToEntityList(ref drs);

        }
        /// <summary>
        /// 根据条件删除数据库字段
        /// </summary>
        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // One statement removes every row with this Report_EntId, with the value sent as an
            // int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowseField_Run] ");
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
        /// 根据数据，获取Delete的CommandInfo命令语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            // CommandInfo form of DeleteAll_byReport_EntId, tagged ExcuteEffectRows like the other
            // delete builders.
            string sql = "delete  From [Ixmefen_DefaultBrowseField_Run]  where [Report_EntId]=@Report_EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion
        #endregion

        #region EntId
        #region 常用关联字段 SqlDataReader,DataRow,DataRows,DataSet

        /// <summary>
        /// 根据键返回一个实体对象
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // The EntId methods mirror the Report_EntId ones above, filtering on EntId instead.
            // This reader can also return many rows, and the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_DefaultBrowseField_Run] ");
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
        /// As with Report_EntId, the result is null when the DataSet is missing or has no tables,
        /// and an empty array when nothing matches; rows follow OrderByStr.
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] result = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                result = ds.Tables[0].Select();
            }
            return result;
        }
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Converts the rows from GetDataRowS_byEntId; no matching rows gives an empty list.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return Ixmefen_DefaultBrowseField_Run.ConvertObjToEntityList(ref drs);

        }
        /// <summary>
        /// 根据条件删除数据库字段
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Deletes every row whose EntId equals the int parameter, in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultBrowseField_Run] ");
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
        /// 根据数据，获取Delete的CommandInfo命令语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // CommandInfo form of DeleteAll_byEntId, tagged ExcuteEffectRows.
            string sql = "delete  From [Ixmefen_DefaultBrowseField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion
        #endregion

        #region     ==BasicMethod==
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance members from here on only call the static overload of the same name
            // with the ConnectionString field, so their behaviour, including the
            // default-connection fallback, is that of those static methods.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IReportField_Run model)
        {
            // Goes through Add(model, null, ConnectionString), so the default insert and its
            // @@ROWCOUNT result are used.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IReportField_Run model)
        {
            // Uses the default update, keyed on the model's FldUId.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Guid fldUId)
        {

            return Delete(fldUId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strFldUIds)
        {
            // Same comma-separated rules as the static DeleteS: blank input returns false,
            // otherwise true.
            return DeleteS(strFldUIds, ConnectionString);
        }

        /// <summary>
        /// 删除所有行的数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_DefaultBrowseField_Run GetModel(Guid fldUId)
        {
            return GetModel(fldUId, ConnectionString);
        }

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
        /// 获得查询组数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Offset paging in OrderByStr order, as in the static Query.
            return Query(start, limit, strWhere, ConnectionString);

        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }



        #region DataRow型数据记录

        /// <summary>
        /// 得到一个实体类
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }



        #endregion


        #region 数据集DataSet

        /// <summary>
        /// 取得一个对象
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }
        #endregion


        #region  数据集HashTable

        public SqlDataReader GetReader(Guid fldUId)
        {
            return GetReader(fldUId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion

        #region 常用关联字段 SqlDataReader,DataRow,DataRows,DataSet
        /// <summary>
        /// 根据键返回一个实体对象
        /// </summary>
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
        public List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 根据条件删除数据库字段
        /// </summary>
        public bool DeleteAll_byReport_EntId(int report_EntId)
        {
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }
        #endregion
        #region 常用关联字段 SqlDataReader,DataRow,DataRows,DataSet
        /// <summary>
        /// 根据键返回一个实体对象
        /// </summary>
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
        public List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 根据条件删除数据库字段
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }
        #endregion
        #endregion
        #endregion
        #endregion  ExtensionMethod
        #region 已经缓存
        /// <summary>
        /// 通过KeyField得到视图的Model
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultBrowseField_Run GetIxmefen_DefaultBrowseField_RunModel(Guid fldUId)
        {
            // Reads from the cached table, not the database, so it sees rows as they were when the
            // cache was filled. A key that is not cached gives a null DataRow, which ConvertToObj
            // turns into null.
            return ConvertToObj(Get_Ixmefen_DefaultBrowseField_Run_byKeyField(fldUId));
        }

        #region 全部
        /// <summary>
        /// 得到全部DataTable记录
        /// </summary>
        public static DataTable GetAll_Ixmefen_DefaultBrowseField_Run()
        {
            //如果过缓存中有数据则返回缓存数据
            DataTable cachedata = Caches.GetCache("/Ixmefen_DefaultBrowseField_Run");
            // On a cache miss, the whole table is loaded through the default connection, in the
            // same order as OrderByStr written out literally. It is stored under
            // "/Ixmefen_DefaultBrowseField_Run", with 60 * 24 * 30, that is 43200, as the third
            // AddIntoCache argument. Nothing in this class removes or refreshes that entry, so the
            // writes above do not change what the cached methods return.
            if (cachedata == null)
            {
                //如果缓存中没有数据，则从数据库中加载
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_DefaultBrowseField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                // The cached object is ds.Tables[0] itself, and the same object is returned, so a
                // caller that edits the returned DataTable edits what every later cached call
                // sees.
                Caches.AddIntoCache("/Ixmefen_DefaultBrowseField_Run", ds.Tables[0], 60 * 24 * 30);
                cachedata = ds.Tables[0];
            }
            return cachedata;
        }

        /// <summary>
        /// 根据KeyField的值从详细里面取出一行
        /// </summary>
        public static DataRow Get_Ixmefen_DefaultBrowseField_Run_byKeyField(Guid fldUId)
        {
            //从缓存中获取全部
            DataTable cacheTable = Caches.GetCache("/Ixmefen_DefaultBrowseField_Run");
            // Repeats the load done in GetAll_Ixmefen_DefaultBrowseField_Run with the same key and
            // query, so the two must be changed together.
            if (cacheTable == null)
            {
                //如果缓存中没有数据，则从数据库中加载
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_DefaultBrowseField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache("/Ixmefen_DefaultBrowseField_Run", ds.Tables[0], 60 * 24 * 30);
                cacheTable = ds.Tables[0];
            }
            if (cacheTable == null) return null;
            //根据KeyField的值从全部里面查询是否存在
            DataRow[] selDataArr = cacheTable.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            // The filter uses DataTable.Select expression syntax, with the Guid in its default
            // hyphenated string form. The first match is returned, or null when there is none; the
            // row still belongs to the cached table.
            if (selDataArr != null && selDataArr.Length > 0) return selDataArr[0];
            return null;
        }

        /// <summary>
        /// 根据筛选条件从缓存中获取全部的数据查询出数据并返回DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_DefaultBrowseField_Run_BystrWhere(string strWhere)
        {
            // The filter is a DataTable.Select expression evaluated in memory against the cached
            // rows, not SQL sent to the server, so only that expression syntax applies. The
            // returned rows are the cached rows themselves, not copies.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //从缓存中获取全部
            DataTable cacheData = GetAll_Ixmefen_DefaultBrowseField_Run();
            if (cacheData == null) return null;
            //从缓存中找出符合条件的项
            return cacheData.Select(strWhere);
        }

        /// <summary>
        /// 根据筛选条件从缓存中获取全部的数据查询出数据并返回实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_DefaultBrowseField_Run_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //从缓存中获取查询后的数据行
            DataRow[] selDataRows = Ixmefen_DefaultBrowseField_Run.Get_Ixmefen_DefaultBrowseField_Run_BystrWhere(strWhere);
            // Entities are built from the cached rows in their cached order, Report_EntId and then
            // FieldNO.
            return Ixmefen_DefaultBrowseField_Run.ConvertObjToEntityList(ref selDataRows);
        }
        #endregion

        #region 按照 [Report_EntId]=@Report_EntId  获取相关连的子表
        /// <summary>
        /// 根据筛选条件从缓存中获取全部的数据查询出数据并返回DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_DefaultBrowseField_Run_byReport_EntId(int report_EntId)
        {
            // The expression is built by concatenating the int; for example, report_EntId 7 gives
            // "[Report_EntId]=7". An int argument cannot add quote or operator text to the filter.
            return Ixmefen_DefaultBrowseField_Run.Get_Ixmefen_DefaultBrowseField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }

        /// <summary>
        /// 根据筛选条件从缓存中获取全部的数据查询出数据并返回实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            //从缓存中获取查询后的数据行
            DataRow[] selDataRows = Ixmefen_DefaultBrowseField_Run.Get_Ixmefen_DefaultBrowseField_Run_byReport_EntId(report_EntId);
            return Ixmefen_DefaultBrowseField_Run.ConvertObjToEntityList(ref selDataRows);
        }

        /// <summary>
        /// 根据筛选条件从缓存中获取数据，并复制其结构，返回DataTable
        /// </summary>
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The result is therefore detached from the cache and can be changed freely,
            // unlike the DataRow arrays returned by the other cached methods.
            DataTable dvAll = Ixmefen_DefaultBrowseField_Run.GetAll_Ixmefen_DefaultBrowseField_Run();
            DataTable result = dvAll.Clone();
            DataRow[] drS = dvAll.Select("[Report_EntId]=" + report_EntId);
            foreach (DataRow dr in drS)
            {
                result.ImportRow(dr);
            }
            return result;
        }
        #endregion

        #region 按照 [EntId]=@EntId  获取相关连的子表
        /// <summary>
        /// 根据筛选条件从缓存中获取全部的数据查询出数据并返回DataRow数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_DefaultBrowseField_Run_byEntId(int entId)
        {
            // Same concatenation as the Report_EntId variant, on EntId; for example, entId 3 gives
            // "[EntId]=3".
            return Ixmefen_DefaultBrowseField_Run.Get_Ixmefen_DefaultBrowseField_Run_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// 根据筛选条件从缓存中获取全部的数据查询出数据并返回实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> GetAllModel_ByEntId(int entId)
        {
            //从缓存中获取查询后的数据行
            DataRow[] selDataRows = Ixmefen_DefaultBrowseField_Run.Get_Ixmefen_DefaultBrowseField_Run_byEntId(entId);
            return Ixmefen_DefaultBrowseField_Run.ConvertObjToEntityList(ref selDataRows);
        }

        /// <summary>
        /// 根据筛选条件从缓存中获取数据，并复制其结构，返回DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Same copy-out as GetDataTable_ByReport_EntId, filtered on EntId: the returned table
            // holds copies, so edits to it leave the cached rows untouched.
            DataTable dvAll = Ixmefen_DefaultBrowseField_Run.GetAll_Ixmefen_DefaultBrowseField_Run();
            DataTable result = dvAll.Clone();
            DataRow[] drS = dvAll.Select("[EntId]=" + entId);
            foreach (DataRow dr in drS)
            {
                result.ImportRow(dr);
            }
            return result;
        }
        #endregion

        #endregion
    }
}
