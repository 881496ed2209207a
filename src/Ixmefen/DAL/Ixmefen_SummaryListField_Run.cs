/*
 * Reads and writes rows of the SQL Server table Ixmefen_SummaryListField_Run, which has 24 columns
 * keyed by the GUID column FldUId. It does this through parameterized insert, update and delete
 * statements, filtered and paged SELECTs, conversion of DataRows into model objects, and a cached
 * copy of the whole table. Static methods take an explicit connection string; when it is null or
 * empty they call the DbHelperSQL overload without one. The instance methods forward to the
 * statics with the ConnectionString field. Free-text filter, field and sort fragments go through
 * GalroliaHelper.RemoveUnSafeOfSql before being concatenated into SQL. The cache methods load the
 * full table on a miss and filter it in memory.
 */
using System;
using System.Data;
using System.Text;
using Ixmefen.DBUtility;

using Ixmefen.Cache;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;

namespace Ixmefen.DAL
{ 
    /// <summary>
    /// 数据访问类:Ixmefen_SummaryListField_Run
    /// </summary>
    public partial class Ixmefen_SummaryListField_Run
    {
        #region 常量
        /// <summary>
        /// 排序字段
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";
        /// <summary>
        /// 主键字段名
        /// </summary>
        public const string KeyField = "FldUId";
        /// <summary>
        /// 数据库表名
        /// </summary>
        public const string TableName = "Ixmefen_SummaryListField_Run";
        #endregion



        /// <summary>
        /// Connection string used by every instance wrapper near the end of the class. An empty
        /// value makes the static methods fall back to DbHelperSQL's connection-less overloads,
        /// which choose the connection themselves.
        /// </summary>
        public string ConnectionString = "";
        #region  构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_SummaryListField_Run()
        {
            // The parameterless constructor leaves the connection string empty, so instance calls
            // go through DbHelperSQL's own default connection.
            ConnectionString = ""; ;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_SummaryListField_Run(string connectionString)
        {
            // Stores the given string unchanged; a null or empty argument behaves the same as the
            // parameterless constructor, because every static checks for both.
            ConnectionString = connectionString;
        }
        #endregion

        #region  BasicMethod



        #region GetMaxId 得到最大ID
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The maximum is taken over FldId, the integer column, not over KeyField (FldUId, a
            // GUID). The table name comes from the TableName constant.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FldId", DAL.Ixmefen_SummaryListField_Run.TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FldId", DAL.Ixmefen_SummaryListField_Run.TableName);
        }
        #endregion


        #region GetCount 根据条件（查询条件为空时统计全部记录数）获取记录总数
        /// <summary>
        /// 根据条件（查询条件为空时统计全部记录数）获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_SummaryListField_Run]");
            // The caller's fragment is cleaned before it is concatenated. It is then appended as
            // raw T-SQL, so it must be a valid condition without the WHERE keyword, for example
            // "[EntId]=5".
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A filter that is blank after trimming adds no WHERE clause, so the count covers
            // every row in the table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            // Query_MyConnString is used when a connection string is given, and the plain Query
            // overload when it is not. The same null-or-empty test appears in nearly every static
            // method below.
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

            // Returns the row count of the first table in the DataSet. If 3 rows match, this
            // returns 3 after all 3 rows have been transferred.
            return ds.Tables[0].Rows.Count;
        }
        #endregion

        #region Exists 是否存在该记录
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike GetCount, this version lets the server count with count(1) and matches only
            // the key column through a parameter, so no string is concatenated.
            strSql.Append("select count(1) from [Ixmefen_SummaryListField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            // The Guid is bound as a UniqueIdentifier parameter of size 16, the same type and size
            // the insert and update commands use for @FldUId.
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by two different helpers, one for
            // identifiers and one for values. Both cleaned strings, along with isInt and
            // TableName, are handed to DbHelperSQL.Exists, which builds the query.
            fieldName = Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);


            // isInt is not examined here; it is only forwarded to DbHelperSQL.Exists with the
            // cleaned name and value.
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
            // This overload takes no connection-string argument. It always uses
            // ConnectString.GetConnectionString_ByWebConfig(), not the empty-string fallback the
            // other methods use.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion
        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary> 
        /// DataRow</summary>
        public static Ixmefen.Model.Ixmefen_SummaryListField_Run ConvertToObj(DataRow dr)
        {
            // Maps one DataRow to a model object. A null row gives null. Every column is read by
            // name, so the row must contain all 24 columns; a row from the field-list GetList
            // overload that lacks one makes the DataRow indexer throw ArgumentException.
            Ixmefen.Model.Ixmefen_SummaryListField_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryListField_Run();
            if (dr != null)
            {
                // Each numeric, GUID and boolean column is turned into text with ToString().Trim()
                // and then parsed by TypeConverter. What a DBNull column becomes therefore depends
                // on what those converters return for an empty string.
                modelObj.FldId = Ixmefen.Common.TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
                // The GUID key is read through the KeyField constant, so changing that constant
                // changes which column fills FldUId.
                modelObj.FldUId = Ixmefen.Common.TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
                modelObj.Report_EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
                modelObj.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                modelObj.EntUId = Ixmefen.Common.TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
                modelObj.DBFieldId = Ixmefen.Common.TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                // String columns are stored trimmed, so leading and trailing whitespace in
                // FieldName and in the HTML columns (FrontHtml, BeforeHtml, LastHtml) is not kept
                // in the model.
                modelObj.FieldName = dr["FieldName"].ToString().Trim();
                modelObj.FieldNO = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                modelObj.ColumnTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
                modelObj.FieldDataType = dr["FieldDataType"].ToString().Trim();
                modelObj.FieldDataTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
                modelObj.FieldTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
                // TotalUp and HaveChildEntity are bit columns. Their text form is parsed by
                // StrToBool.
                modelObj.TotalUp = Ixmefen.Common.TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());
                modelObj.SystemVariable = dr["SystemVariable"].ToString().Trim();
                modelObj.CalculateFormula = dr["CalculateFormula"].ToString().Trim();
                modelObj.FrontHtml = dr["FrontHtml"].ToString().Trim();
                modelObj.BeforeHtml = dr["BeforeHtml"].ToString().Trim();
                modelObj.LastHtml = dr["LastHtml"].ToString().Trim();
                modelObj.RowIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
                modelObj.TableIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
                modelObj.Parent_RowIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
                modelObj.Parent_TableIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
                modelObj.HaveChildEntity = Ixmefen.Common.TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
                // SameRowChildEntId is kept as a string (VarChar 500 in the parameter list), not
                // parsed into a number.
                modelObj.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();

                return modelObj;
            }
            else
            {
                return null;
            }
        }

        /// <summary> 
        /// DataRow</summary>
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts every row with ConvertToObj in array order and always returns a list. The
            // array must not be null, because drs.Length is read directly; an empty array gives an
            // empty list.
            List<Ixmefen.Model.Ixmefen_SummaryListField_Run> modelList = new List<Ixmefen.Model.Ixmefen_SummaryListField_Run>();
            // This first instance is replaced on the first pass of the loop, so it never reaches
            // the list.
            Ixmefen.Model.Ixmefen_SummaryListField_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryListField_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                // A null element in the array becomes a null entry in the list, because
                // ConvertToObj returns null for a null row.
                modelObj = ConvertToObj(drs[n]);
                modelList.Add(modelObj);
            }
            return modelList;
        }

        /// <summary>
        /// Copies each model into a list typed as IReportField_Run; the model class is passed
        /// wherever IReportField_Run is expected in this file. A null input gives an empty list
        /// rather than null.
        /// </summary>
        public static List<IReportField_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_SummaryListField_Run> modelListObj)
        {
            List<IReportField_Run> modelList = new List<IReportField_Run>();
            // The casts here are to the parameter's own declared type, so they do not change the
            // value being tested or indexed.
            if (((List<Ixmefen.Model.Ixmefen_SummaryListField_Run>)modelListObj) != null)
            {
                for (int Idx = 0; ((List<Ixmefen.Model.Ixmefen_SummaryListField_Run>)modelListObj).Count > Idx; Idx++)
                {
                    modelList.Add(((List<Ixmefen.Model.Ixmefen_SummaryListField_Run>)modelListObj)[Idx]);
                }
            }
            return modelList;
        }


        /// <summary>
        /// Builds the 24 parameters shared by the default insert and update statements. The names
        /// must match the @ placeholders in GetSqlString_Insert and GetSqlString_Update. The array
        /// order must match the index assignments below, so a column added in one place has to be
        /// added at the same position in both.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(IReportField_Run model)
        {
            // VarChar sizes follow the column widths assumed here (100, 50, 500). A size of -1
            // declares an unbounded varchar(max) parameter, which is used for the three HTML
            // columns.
            SqlParameter[] ret = {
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
            // Values are set strictly by position: ret[0] is @FldId and ret[23] is
            // @SameRowChildEntId. A reordered declaration above would silently bind values to the
            // wrong columns.
            ret[0].Value = model.FldId;
            ret[1].Value = model.FldUId;
            ret[2].Value = model.Report_EntId;
            ret[3].Value = model.EntId;
            ret[4].Value = model.EntUId;
            ret[5].Value = model.DBFieldId;
            ret[6].Value = model.FieldName;
            ret[7].Value = model.FieldNO;
            ret[8].Value = model.ColumnTypeId;
            ret[9].Value = model.FieldDataType;
            ret[10].Value = model.FieldDataTypeId;
            ret[11].Value = model.FieldTypeId;
            ret[12].Value = model.TotalUp;
            ret[13].Value = model.SystemVariable;
            ret[14].Value = model.CalculateFormula;
            ret[15].Value = model.FrontHtml;
            ret[16].Value = model.BeforeHtml;
            ret[17].Value = model.LastHtml;
            ret[18].Value = model.RowIndex;
            ret[19].Value = model.TableIndex;
            ret[20].Value = model.Parent_RowIndex;
            ret[21].Value = model.Parent_TableIndex;
            ret[22].Value = model.HaveChildEntity;
            ret[23].Value = model.SameRowChildEntId;
            return ret;
        }



        /// <summary>
        /// Returns the caller's statement when it has any non-blank text, and otherwise the default
        /// insert of all 24 columns. FldId is written from the model's value, not generated by this
        /// statement. A custom statement must only use the parameter names GetSqlParameter
        /// supplies.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // The null check comes before Trim, so a null argument selects the default statement
            // instead of throwing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_SummaryListField_Run ( \n [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] \n) values (\n @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId \n) \n  ";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// The default update writes every column except FldUId, which is used only in the WHERE
        /// clause, so the key itself cannot be changed through this statement. Custom SQL replaces
        /// the statement entirely.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_SummaryListField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,\n[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,\n[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,\n[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,\n[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId\n where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }







        #region  GetSqlCmd


        /// <summary>
        /// Wraps a single insert in a list of CommandInfo, the shape DbHelperSQL's batch methods
        /// take, so one caller can add it to other commands it runs together.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(IReportField_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            SqlCmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return SqlCmdList;
        }

        /// <summary>
        /// Same as the insert list, except that the command also carries
        /// EffentNextType.ExcuteEffectRows, which the insert list does not set.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(IReportField_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            SqlCmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return SqlCmdList;
        }


        #region 
        /// <summary>
        /// Fills a SqlCommand with the 24 parameters and their values from the model. The two calls
        /// must run in this order, because SetParameters writes values by position into the
        /// collection AddParameters has just built. Always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SummaryListField_Run model)
        {
            // If the caller passed a null command, AddParameters creates one and assigns it
            // through the ref parameter, so the caller receives the new instance.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// Creates the command when it is null and then rebuilds its parameter list. Only types and
        /// sizes are declared here; the values are left for GetSqlCommand_SetParameters.
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SummaryListField_Run model)
        {
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means calling this again on the same command replaces the 24
            // parameters instead of appending another 24. Parameters the caller added earlier are
            // lost.
            cmd.Parameters.Clear();
            // The declarations repeat the types, sizes and order of GetSqlParameter, so the two
            // lists must be changed together.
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
        /// Assigns values by index, so it requires the command to already hold the 24 parameters in
        /// the layout GetSqlCommand_AddParameters creates. Called on a fresh command it fails on
        /// the first index; called on a different layout it binds values to the wrong names.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SummaryListField_Run model)
        {
            // Index 0 is @FldId and index 23 is @SameRowChildEntId, in the same order as the
            // declarations in AddParameters.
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
        #endregion 备用

        #endregion

        #region Delete

        /// <summary>
        /// Returns a one-element list holding the keyed delete from GetCommandInfo_Delete, for
        /// callers that assemble command lists.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            System.Collections.Generic.List<CommandInfo> SqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            SqlCmdList.Add(GetCommandInfo_Delete(fldUId));
            return SqlCmdList;
        }

        /// <summary>
        /// The single-command form of GetSqlCmdList_Insert, with the same SQL choice and parameters
        /// and no EffentNextType flag.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(IReportField_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// The single-command form of GetSqlCmdList_Update, again carrying ExcuteEffectRows.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(IReportField_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// Builds a delete keyed on FldUId without running it. The Guid is bound as
        /// UniqueIdentifier, unlike DeleteS, which binds a string.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
        {
            string sqlStr = "delete  From [Ixmefen_SummaryListField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = { new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16) };
            parameters[0].Value = fldUId;
            return new CommandInfo(sqlStr, parameters, EffentNextType.ExcuteEffectRows);
        }


        #endregion

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(IReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A model whose FieldName is null is rejected with -1 before any SQL is built or run.
            // An empty FieldName is still inserted.
            if (model.FieldName == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // " select @@ROWCOUNT " is appended only to the default insert, so GetSingle returns
            // the number of rows inserted, normally 1. With custom SQL, the return value is
            // whatever single value that statement yields.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");

            // Parameters are built from the model even when custom SQL is supplied, so custom SQL
            // may reference any of the 24 names.
            SqlParameter[] parameters = DAL.Ixmefen_SummaryListField_Run.GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null result from GetSingle is reported as -1. Otherwise the scalar is converted
            // with Convert.ToInt32; with the default insert, one successful row gives 1.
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
        public static int Add(IReportField_Run model, string myConnectionString)
        {
            // Passes null as the SQL, which selects the default insert with the @@ROWCOUNT suffix.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(IReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // No pre-check on the model. The default statement matches on @FldUId, so a model
            // whose FldUId is not in the table changes no rows. The boolean comes straight from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = DAL.Ixmefen_SummaryListField_Run.GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(IReportField_Run model, string myConnectionString)
        {
            // Passes null as the SQL, so the default full-row update is used.
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
        {

            // Deletes at most the one row whose FldUId equals the argument. The boolean result is
            // whatever DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");

            SqlParameter[] parameters = {
										new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除多条数据。
        /// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // A null or empty list returns false without contacting the database. Any other input
            // returns true, whatever the individual deletes do.
            if (Common.Utils.StrIsNullOrEmpty(strFldUIds))
                return false;
            string strIds = strFldUIds;
            // Ids are separated by commas only. For example "a1, ,b2" splits into "a1", " " and
            // "b2"; the blank middle entry is skipped and two deletes run.
            string[] uIdList = strIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");


            // The id is bound as VarChar(100), not UniqueIdentifier, so SQL Server has to convert
            // the text to compare it with the GUID column. Text that is not a valid GUID makes
            // that delete fail on the server.
            SqlParameter[] parameters = {
 				new SqlParameter("@FldUId", SqlDbType.VarChar,100)			                    
            };
            // Each id runs as its own statement with no shared transaction, and the results are
            // ignored. The same parameter array is reused, and only its value changes between
            // statements.
            foreach (string fldUId in uIdList)
            {
                if (fldUId.Trim() == "")
                    continue;

                parameters[0].Value = fldUId.Trim();

                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }


        /// <summary>
        /// 删除所有数据。
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no WHERE clause, so every row in the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SummaryListField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryListField_Run GetModel(Guid fldUId, string myConnectionString)
        {

            // top 1 limits the result to a single row; since FldUId is the key column, at most one
            // row is expected anyway.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append("  from [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            // This instance is replaced by ConvertToObj's result, or dropped when null is
            // returned.
            Ixmefen.Model.Ixmefen_SummaryListField_Run modelObj = new Ixmefen.Model.Ixmefen_SummaryListField_Run();
            // Unlike the other methods, this one has no null-or-empty check: the given connection
            // string always goes to the three-argument DbHelperSQL.Query, even when it is empty.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // A null DataSet, no tables, or no rows all give null, so callers cannot tell "not
            // found" from "no result set".
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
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
            // Returns all 24 columns, filtered by the cleaned fragment, always in Report_EntId
            // then FieldNO order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test is always true and the ORDER BY is
            // always appended.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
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
            // Same query as the overload above, but the fragment may contain @ placeholders whose
            // values come from cmdParms. The GetDataRowS_by and GetDataSet_by methods depend on
            // this for their [Report_EntId] and [EntId] filters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With a connection string, the parameterized Query overload is called, not
            // Query_MyConnString, because only Query takes parameters here.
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
            // The select list is caller text, cleaned and concatenated after "select ". The result
            // may lack some of the 24 columns, and ConvertToObj cannot map such rows.
            StringBuilder strSql = new StringBuilder();
            strFields = Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The sort text is added after the keywords " Order by ", so it must be only the
            // column list, for example "FieldNO desc". With no sort, no ORDER BY is added.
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
            // n becomes part of the SQL through int.ToString(), so only digits and an optional
            // minus sign reach the statement. No ORDER BY is added, so which n rows come back is
            // decided by the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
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
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when nothing matches.
            // GetModelList_byReport_EntId and GetModelList_byEntId return an empty list in the
            // same situation.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns all rows of the table as an array, which is the
            // input type ConvertObjToEntityList needs.
            DataRow[] drArr = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages with TOP and NOT IN: it takes limit rows whose FldUId is not among the first
            // start rows under the same filter and order. For start=20 and limit=10 that gives the
            // 21st to 30th matching rows in Report_EntId, FieldNO order. A negative start is
            // treated as 0.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion subquery, so it is a plain TOP limit with the
            // filter and OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");

                // The inner query collects the FldUId values of the first start rows; the outer
                // WHERE removes them. The derived table is aliased T because SQL Server requires
                // an alias on a derived table.
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // When a filter is given, the TOP start rows are counted within the filtered
                    // rows only (the paging_source_table derived table). Otherwise earlier pages
                    // would be counted over rows the filter excludes.
                    strSql.Append(" (select * from [Ixmefen_SummaryListField_Run] where " + strWhere + ") as paging_source_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SummaryListField_Run] ");
                // This inner ORDER BY is a literal copy of OrderByStr. It must stay identical to
                // the outer one, or the excluded rows would not be the rows of earlier pages.
                strSql.Append("  order by  Report_EntId  asc,FieldNO  asc ) as T ");
                strSql.Append(" ) ");

                // The filter is applied again to the outer query with AND, because the NOT IN only
                // removes earlier rows and does not restrict the rest.
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same TOP/NOT IN paging as the three-argument Query, but strSort is inserted verbatim
            // after a space in both the inner and the outer query. It must therefore be a complete
            // clause such as "order by FieldNO asc", and pages only line up when it gives a full
            // ordering.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
                // The first page tests the filter with Trim instead of StrIsNullOrEmpty, so it
                // needs the cleaned filter to be non-null.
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
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");

                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SummaryListField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SummaryListField_Run] ");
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
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging scheme, with a fixed order of FldUId descending in both the inner and
            // the outer query. SQL Server sorts uniqueidentifier values by its own byte-group
            // rule, so this order is stable but does not follow insertion time.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
                strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // For the first page, the ORDER BY on the key replaces OrderByStr. Every page of
                // this method uses the same key order, so the pages stay consistent with each
                // other.
                strSql.Append("  order by  [FldUId] desc");

            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]    ");
                strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SummaryListField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SummaryListField_Run] ");
                strSql.Append(" order by  [FldUId] desc) ");

                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FldUId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// sql分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and the order text are cleaned. The paging itself is delegated to
            // DbHelperSQL.Query_page, together with KeyField, the column list and TableName.
            sqlCondition = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The four paging values are passed by reference, so anything the helper writes to
            // them, such as counts or an adjusted page index, reaches the caller. tableTitle is
            // forwarded unchanged.
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }





        /// <summary>
        /// 得到一个DataRow对象
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
        {

            // Returns the first row DbHelperSQL.Query_FirstRow produces for the key. What it
            // returns when no row matches is decided by that helper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 得到一个数据集
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
        {

            // The same keyed query as GetDataRow, but the whole DataSet is returned, so callers
            // get the table schema even when there are no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个SqlDataReader对象
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
        {

            // Returns an open SqlDataReader for the keyed row. The reader occupies its connection
            // until it is closed, so the caller must close or dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个SqlDataReader对象. RecordSet Ixmefen_SummaryListField_Run
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Same as GetList without the ORDER BY, returned as a reader the caller has to close.
            // A blank filter reads the whole table.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }




        #region  

        #region  Method



        #region GetReader_byReport_EntId
        /// <summary>
        /// 获取记录 by [Report_EntId]
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // The parameter is declared as Int without a size, unlike the Int,4 declarations
            // elsewhere; for a fixed-size type the two are equivalent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int) };
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取记录 List by [Report_EntId]
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Returns null when the DataSet is null or has no tables, and an empty array when no
            // row has this Report_EntId. Rows come in OrderByStr order, because GetList adds it.
            SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int) };
            parameters[0].Value = report_EntId;

            // The filter goes through the parameterized GetList overload, so the integer travels
            // as @Report_EntId and is not concatenated.
            DataSet ds = GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
            DataRow[] drArr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drArr = ds.Tables[0].Select();
            }
            return drArr;
        }


        /// <summary>
        /// 获取记录 List by [Report_EntId]
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int) };
            parameters[0].Value = report_EntId;

            // Returns the DataSet from GetList directly, so an empty result is a table with no
            // rows, not null.
            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);

        }

        /// <summary>
        /// 获取记录 List by [Report_EntId]
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // ConvertObjToEntityList reads drArr.Length, so this needs GetDataRowS_byReport_EntId
            // to return an array. With no matching rows it returns an empty list.
            DataRow[] drArr = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drArr);
        }


        /// <summary>
        /// 删除数据 by [Report_EntId]
        /// </summary>
        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
        {

            // Removes every row with this Report_EntId, whether there are zero rows or many.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int) };
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }



        #region 
        /// <summary>
        /// 删除数据 by [Report_EntId]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            // Builds the same Report_EntId delete as DeleteAll_byReport_EntId without running it,
            // with the ExcuteEffectRows flag for batch use.
            string sqlStr = "delete  From [Ixmefen_SummaryListField_Run]  where [Report_EntId]=@Report_EntId ";
            SqlParameter[] parameters = { new SqlParameter("@Report_EntId", SqlDbType.Int) };
            parameters[0].Value = report_EntId;
            return new CommandInfo(sqlStr, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion 备用

        #endregion Method



        #region GetReader_byEntId
        /// <summary>
        /// 获取记录 by [EntId]
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Mirrors GetReader_byReport_EntId with EntId as the filter. The returned reader must
            // be closed by the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
            strSql.Append(" FROM [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int) };
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取记录 List by [EntId]
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Returns null without a result table, and an empty array when no row has this EntId.
            // Matching rows come in OrderByStr order.
            SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int) };
            parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drArr = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drArr = ds.Tables[0].Select();
            }
            return drArr;
        }


        /// <summary>
        /// 获取记录 List by [EntId]
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Delegates to the parameterized GetList with the EntId passed as @EntId.
            SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int) };
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);

        }

        /// <summary>
        /// 获取记录 List by [EntId]
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Needs an array from GetDataRowS_byEntId, because ConvertObjToEntityList reads its
            // Length.
            DataRow[] drArr = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drArr);
        }


        /// <summary>
        /// 删除数据 by [EntId]
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {

            // Deletes every row with the given EntId, possibly none.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SummaryListField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int) };
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }



        #region 
        /// <summary>
        /// 删除数据 by [EntId]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Unexecuted form of DeleteAll_byEntId, with the ExcuteEffectRows flag.
            string sqlStr = "delete  From [Ixmefen_SummaryListField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = { new SqlParameter("@EntId", SqlDbType.Int) };
            parameters[0].Value = entId;
            return new CommandInfo(sqlStr, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion 备用

        #endregion Method




        #endregion  


        #endregion

        #endregion  ExtensionMethod


        #region  非常规
        #region 方法定义



        #region GetMaxId 得到最大ID
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers from here on pass the ConnectionString field as the last
            // argument of the matching static method. An empty field therefore means DbHelperSQL's
            // default connection.
            return GetMaxId(ConnectionString);
        }
        #endregion


        #region GetCount 根据条件（查询条件为空时统计全部记录数）获取记录总数
        /// <summary>
        /// 根据条件（查询条件为空时统计全部记录数）获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts by loading all matching rows, as the static GetCount does.
            return GetCount(strWhere, ConnectionString);
        }
        #endregion



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(IReportField_Run model)
        {
            // Uses the default insert, so this returns -1 for a null FieldName and otherwise the
            // @@ROWCOUNT value.
            return Add(model, ConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(IReportField_Run model)
        {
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
        /// 删除多条数据。
        /// </summary>
        public bool DeleteS(string strFldUIds)
        {
            // Takes the same comma-separated id text as the static DeleteS and returns true for
            // any non-empty input.
            return DeleteS(strFldUIds, ConnectionString);
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row through the instance connection.
            return DeleteAll(ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_SummaryListField_Run GetModel(Guid fldUId)
        {
            // Inherits the static GetModel's behaviour of passing even an empty ConnectionString
            // straight to DbHelperSQL.Query.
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
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Forwards to the three-argument paging query that orders by Report_EntId and FieldNO.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Forwards to the paging query ordered by FldUId descending.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个DataRow对象
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }



        /// <summary>
        /// 得到一个数据集
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader对象.
        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)
        {
            // Like the static version, the reader must be closed by the caller.
            return GetReader(fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个SqlDataReader对象. RecordSet Ixmefen_SummaryListField_Run
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }




        /// <summary>
        /// 获取记录 SqlDataReader by [Report_EntId]
        /// </summary>
        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
        {
            // The Report_EntId wrappers below all use the instance connection with the
            // parameterized static queries.
            return GetReader_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 获取记录 List by [Report_EntId]
        /// </summary>
        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
        {
            // May return null when the underlying query yields no table.
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>
        /// 获取记录 List by [Report_EntId]
        /// </summary>
        public DataSet GetDataSet_byReport_EntId(int report_EntId)
        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 获取记录 List by [Report_EntId]
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
            // Returns an empty list when no row matches.
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>
        /// 删除数据 by [Report_EntId]
        /// </summary>
        public bool DeleteAll_byReport_EntId(int report_EntId)
        {
            // Deletes all rows for the Report_EntId through the instance connection.
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }

        /// <summary>
        /// 获取记录 SqlDataReader by [EntId]
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            // The EntId wrappers mirror the Report_EntId wrappers above.
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 获取记录 List by [EntId]
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            // May return null when the underlying query yields no table.
            return GetDataRowS_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 获取记录 List by [EntId]
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 获取记录 List by [EntId]
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetModelList_byEntId(int entId)
        {
            // Returns an empty list when no row matches.
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 删除数据 by [EntId]
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            // Deletes all rows for the EntId through the instance connection.
            return DeleteAll_byEntId(entId, ConnectionString);
        }


        #endregion 方法定义


        #region CacheKey/XMLPath

        #region Cache存储方法



        /// <summary>
        /// Looks the key up in the cached table and maps the row. A key that is not in the cache
        /// gives null, because ConvertToObj returns null for a null row.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SummaryListField_Run GetIxmefen_SummaryListField_RunModel(Guid fldUId)
        {
            return ConvertToObj(Get_Ixmefen_SummaryListField_Run_byKeyField(fldUId));
        }


        /// <summary>
        /// 查询 Ixmefen_SummaryListField_Run 数据源 from cache
        /// </summary>
        public static DataTable GetAll_Ixmefen_SummaryListField_Run()
        {
            // On a miss, loads the whole table with the connection-less DbHelperSQL.Query,
            // ignoring any instance connection string. It uses the same order as OrderByStr and
            // stores the first table under "/Ixmefen_SummaryListField_Run".
            DataTable dt = Caches.GetCache("/Ixmefen_SummaryListField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_SummaryListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                // The lifetime argument is 60 * 12 * 60 = 43200, in whatever unit
                // Caches.AddIntoCache uses. The insert, update and delete methods in this class do
                // not touch this cache entry.
                Caches.AddIntoCache("/Ixmefen_SummaryListField_Run", ds.Tables[0], 60 * 12 * 60);
                // The caller receives the same DataTable instance that was just cached, so changes
                // made to it are visible to later cache readers.
                dt = ds.Tables[0];
            }
            return dt;
        }


        /// <summary>
        /// 查询 Ixmefen_SummaryListField_Run 数据源 from cache
        /// </summary>
        public static DataRow Get_Ixmefen_SummaryListField_Run_byKeyField(Guid fldUId)
        {
            // Uses the same load-on-miss logic and cache key as
            // GetAll_Ixmefen_SummaryListField_Run, so either method can fill the cache for the
            // other.
            DataTable dt = Caches.GetCache("/Ixmefen_SummaryListField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_SummaryListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache("/Ixmefen_SummaryListField_Run", ds.Tables[0], 60 * 12 * 60);
                dt = ds.Tables[0];
            }
            // This guards against the cache lookup or the load leaving no table.
            if (dt == null) return null;
            // The filter uses DataTable.Select expression syntax, not T-SQL. A Guid's ToString
            // gives only hex digits and hyphens, so quoting it cannot break the expression. The
            // first match is returned, and null is returned when there is none.
            DataRow[] drArr = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drArr != null && drArr.Length > 0)
                return drArr[0];
            else
                return null;
        }


        /// <summary>
        /// 查询 Ixmefen_SummaryListField_Run 数据源 from cache
        /// </summary>
        public static DataRow[] Get_Ixmefen_SummaryListField_Run_BystrWhere(string strWhere)
        {

            // Filters the cached table in memory. The fragment is evaluated as a DataColumn
            // expression, not as T-SQL, so SQL functions and [table] prefixes do not apply. An
            // empty filter returns every cached row.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = DAL.Ixmefen_SummaryListField_Run.GetAll_Ixmefen_SummaryListField_Run();
            if (dt == null)
                return null;

            // Select returns an array, empty when nothing matches. The rows are the cached rows
            // themselves, not copies.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 通过条件从缓存获取实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The fragment is cleaned here and again inside
            // Get_Ixmefen_SummaryListField_Run_BystrWhere before it is used against the cache.
            strWhere = Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drArr = Get_Ixmefen_SummaryListField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drArr);
        }


        /// <summary>
        /// 查询 Ixmefen_SummaryListField_Run 数据源 from cache by [Report_EntId]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SummaryListField_Run_byReport_EntId(int report_EntId)
        {
            // The integer is concatenated into the expression, for example report_EntId 7 gives
            // "[Report_EntId]=7". Only digits and an optional minus sign can enter it.
            return Get_Ixmefen_SummaryListField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }


        /// <summary>
        /// 从缓存获取实体列表 by [Report_EntId]
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            // Maps each cached row with this Report_EntId to a model; with no matching row the
            // list is empty.
            DataRow[] drArr = Get_Ixmefen_SummaryListField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// 从缓存获取数据表 by [Report_EntId]
        /// </summary>
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            // Clone copies only the schema of the cached table. ImportRow then copies each
            // matching row into the new table, so callers can change the result without altering
            // the cache. With no match they get an empty table that has the full schema.
            DataTable dtAll = GetAll_Ixmefen_SummaryListField_Run();
            DataTable dataTable = dtAll.Clone();
            // For report_EntId 7 the expression is "[Report_EntId]=7", and the rows keep the
            // cache's Report_EntId, FieldNO order.
            DataRow[] rows = dtAll.Select("[Report_EntId]=" + report_EntId);
            foreach (DataRow dr in rows)
            {
                dataTable.ImportRow(dr);
            }
            return dataTable;
        }

        /// <summary>
        /// 查询 Ixmefen_SummaryListField_Run 数据源 from cache by [EntId]
        /// </summary>
        public static DataRow[] Get_Ixmefen_SummaryListField_Run_byEntId(int entId)
        {
            // Builds the expression "[EntId]=" plus the integer and filters the cached table with
            // it.
            return Get_Ixmefen_SummaryListField_Run_BystrWhere("[EntId]=" + entId);
        }


        /// <summary>
        /// 从缓存获取实体列表 by [EntId]
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_SummaryListField_Run> GetAllModel_ByEntId(int entId)
        {
            // Returns models for the cached rows with this EntId, or an empty list when there is
            // none.
            DataRow[] drArr = Get_Ixmefen_SummaryListField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// 从缓存获取数据表 by [EntId]
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Same copy-out approach as GetDataTable_ByReport_EntId: schema from Clone, then
            // matching rows through ImportRow, leaving the cached table unchanged.
            DataTable dtAll = GetAll_Ixmefen_SummaryListField_Run();
            DataTable dataTable = dtAll.Clone();
            // For entId 12 the expression is "[EntId]=12", evaluated by DataTable.Select on the
            // cached rows.
            DataRow[] rows = dtAll.Select("[EntId]=" + entId);
            foreach (DataRow dr in rows)
            {
                dataTable.ImportRow(dr);
            }
            return dataTable;
        }


        #endregion Cache存储方法

        #endregion

        #endregion 非常规
    }
}
