/*
 * Reads and writes rows of the Ixmefen_CrossReportField_Run table. It either runs SQL at once
 * through DbHelperSQL or returns CommandInfo objects and SqlParameter arrays for the caller to
 * run. Most static methods take a connection string and fall back to DbHelperSQL's
 * default-connection overloads when it is null or empty; the instance methods forward to them with
 * the ConnectionString field, which the parameterless constructor leaves empty. Rows come back as
 * DataSets, DataRows, SqlDataReaders or Model objects built by ConvertToObj, and insert and update
 * bind the 28 parameters of GetSqlParameter by name to their statement text. A last group keeps
 * the whole table in Caches under one path, loads it with the default connection on first use, and
 * answers lookups by filtering that in-memory table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_CrossReportField_Run
	/// </summary>
	public class Ixmefen_CrossReportField_Run
	{
        #region  拼装查询Sql
        /// <summary>
        /// 得到排序语句
        /// </summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";
        /// <summary>
        /// 得到主键字段
        /// </summary>
        public const string KeyField = "FldUId";

        /// <summary>
        /// 得到Sql语句表名
        /// </summary>
        public const string TableName = "Ixmefen_CrossReportField_Run";
        /// <summary>
        /// 缓存路径
        /// </summary>
        private const string Ixmefen_CrossReportField_Run_Path = "/Ixmefen_CrossReportField_Run";
        /// <summary>
        /// 缓存时间
        /// </summary>
        private const int CachesTime = 43200;
        /// <summary>
        /// 得到根据网站配置的用户数据库地址
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// 构造函数：使用系统的数据库连接字符
        /// </summary>
        public Ixmefen_CrossReportField_Run()
        {
            // An empty string makes most instance wrappers take the branch that calls
            // DbHelperSQL's default-connection overloads. GetModel is the exception: its static
            // form hands the string to DbHelperSQL.Query without the empty check.
            this.ConnectionString = "";
        }
        /// <summary>
        /// 构造函数：使用指定的数据库连接字符串
        /// </summary>
        /// <param name="connectionString">要连接的数据库的连接字符串</param>
        public Ixmefen_CrossReportField_Run(string connectionString)
        {
            // A null or empty value behaves like the parameterless constructor, because the static
            // methods test for both before they choose which DbHelperSQL overload to call.
            this.ConnectionString = connectionString;
        }
        #endregion

        #region 基本方法
        #region  GetMaxID、Count
        /// <summary>
        /// 得到数据库数据的最大值
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {

            // The maximum is taken over FldId, the integer column, not over the Guid key FldUId
            // that KeyField names. A non-empty connection string selects the overload that takes
            // it, and anything else selects the two-argument overload that uses DbHelperSQL's own
            // connection.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            return DbHelperSQL.GetMaxId("FldId", TableName);
        }
        /// <summary>
        /// 统计数据的数量
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 28 columns and returning the row
            // count of the first table. The count is therefore taken on the client after the whole
            // result set has been transferred, not by a count(*) on the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]  from [Ixmefen_CrossReportField_Run]");
            // The caller's filter is raw SQL text. It goes through RemoveUnSafeOfSql and is then
            // joined after WHERE, so it must be a T-SQL predicate written without the WHERE
            // keyword, for example [Report_EntId]=5.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A WHERE clause is added only when the filter is non-blank after trimming; a blank
            // filter counts every row in the table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Tables[0] is read with no null or table-count check, so this line depends on the
            // query helper returning a DataSet that holds at least one table.
            return ds.Tables[0].Rows.Count;
        }
        #endregion

        #region  Exists
        /// <summary>
        /// Checks for a row with the given FldUId through a parameterized count(1). The Guid is
        /// bound as a uniqueidentifier of size 16, so it is never formatted into the statement
        /// text, and the answer comes from DbHelperSQL.Exists on the given connection or the
        /// default one.
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_CrossReportField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Checks whether any row has fieldName equal to fieldValue in TableName. The name and the
        /// value go through different helpers because one becomes a column identifier and the other
        /// a literal. isInt is passed on unchanged to DbHelperSQL.Exists.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        #endregion  Exists
        #region  Exists 使用默认连接字符串
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads this one takes no connection argument. It reads
            // the connection string from ConnectString.GetConnectionString_ByWebConfig and passes
            // it, together with TableName and the filter returned by RemoveUnSafeOfSql, to
            // DbHelperSQL.Exists.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #endregion  Exists
        #region 将数据库行转换成内存实体

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_CrossReportField_Run ConvertToObj(DataRow dr)
        {
            // Each call creates a new model, so no two rows ever share one model instance.
            Model.Ixmefen_CrossReportField_Run model = new Model.Ixmefen_CrossReportField_Run();
            // A null row returns null, not an empty model, so callers that dereference the result
            // must check it first. ConvertObjToEntityList carries such nulls into its list.
            if (dr != null)
            {

                // Every column is read as text with ToString().Trim() and then converted by
                // TypeConverter. A DBNull value becomes an empty string through ToString, so the
                // converters decide what null columns turn into. The row must hold all 28 named
                // columns, because the DataRow indexer throws ArgumentException for a column name
                // it does not have.
                model.FldId = TypeConverter.StrToInt((dr["FldId"]).ToString().Trim());
                // The key column is read through the KeyField constant, so this read stays matched
                // to the key name used by Query_page.
                model.FldUId = TypeConverter.StrToGuid((dr[KeyField]).ToString().Trim());
                model.Report_EntId = TypeConverter.StrToInt((dr["Report_EntId"]).ToString().Trim());
                model.EntId = TypeConverter.StrToInt((dr["EntId"]).ToString().Trim());
                model.EntUId = TypeConverter.StrToGuid((dr["EntUId"]).ToString().Trim());
                model.DBFieldId = TypeConverter.StrToInt((dr["DBFieldId"]).ToString().Trim());
                // String columns are only trimmed, so any leading or trailing spaces stored in the
                // database are lost on the way into the model and are not written back by a later
                // Update.
                model.FieldName = (dr["FieldName"]).ToString().Trim();
                model.ColumnByname = (dr["ColumnByname"]).ToString().Trim();
                model.FieldNO = TypeConverter.StrToInt((dr["FieldNO"]).ToString().Trim());
                model.ColumnTypeId = TypeConverter.StrToInt((dr["ColumnTypeId"]).ToString().Trim());
                model.FieldDataType = (dr["FieldDataType"]).ToString().Trim();
                model.FieldDataTypeId = TypeConverter.StrToInt((dr["FieldDataTypeId"]).ToString().Trim());
                model.FieldTypeId = TypeConverter.StrToInt((dr["FieldTypeId"]).ToString().Trim());
                // Bit columns arrive as booleans whose ToString gives "True" or "False", and
                // TypeConverter.StrToBool turns that text back into a bool. The same path is used
                // for HaveChildEntity, HengXiangGroup and ZongXiangGroup.
                model.TotalUp = TypeConverter.StrToBool((dr["TotalUp"]).ToString().Trim());
                model.SystemVariable = (dr["SystemVariable"]).ToString().Trim();
                model.CalculateFormula = (dr["CalculateFormula"]).ToString().Trim();
                model.FrontHtml = (dr["FrontHtml"]).ToString().Trim();
                model.BeforeHtml = (dr["BeforeHtml"]).ToString().Trim();
                model.LastHtml = (dr["LastHtml"]).ToString().Trim();
                model.RowIndex = TypeConverter.StrToInt((dr["RowIndex"]).ToString().Trim());
                model.TableIndex = TypeConverter.StrToInt((dr["TableIndex"]).ToString().Trim());
                model.Parent_RowIndex = TypeConverter.StrToInt((dr["Parent_RowIndex"]).ToString().Trim());
                model.Parent_TableIndex = TypeConverter.StrToInt((dr["Parent_TableIndex"]).ToString().Trim());
                model.HaveChildEntity = TypeConverter.StrToBool((dr["HaveChildEntity"]).ToString().Trim());
                // SameRowChildEntId stays a string, unlike the other Id columns, which are
                // converted to int. GetSqlParameter binds it as VarChar of size 500.
                model.SameRowChildEntId = (dr["SameRowChildEntId"]).ToString().Trim();
                model.HengXiangGroup = TypeConverter.StrToBool((dr["HengXiangGroup"]).ToString().Trim());
                model.ZongXiangGroup = TypeConverter.StrToBool((dr["ZongXiangGroup"]).ToString().Trim());
                model.OrderDirection = (dr["OrderDirection"]).ToString().Trim();

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个Model实体列表
        /// </summary>
        public static List<Model.Ixmefen_CrossReportField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The result has one entry per input row, in the same order as the array. A null row
            // becomes a null entry, because ConvertToObj returns null for it.
            List<Model.Ixmefen_CrossReportField_Run> LTS = new List<Model.Ixmefen_CrossReportField_Run>();
            Model.Ixmefen_CrossReportField_Run model = new Model.Ixmefen_CrossReportField_Run();
            // drs must not be null: drs.Length is read directly and would throw
            // NullReferenceException. An empty array gives an empty list.
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                LTS.Add(model);
            }
            return LTS;
        }
        #endregion
        #region SQL查询参数
        /// <summary>
        /// 得到Model的参数列表
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_CrossReportField_Run model)
        {

            // Builds the 28 parameters in a fixed order, and the index assignments below depend on
            // that order. GetSqlCommand_AddParameters and GetSqlCommand_SetParameters repeat the
            // same list, so a new column must be added in all three places and in the default
            // insert and update texts. Sizes follow the column types: 4 for int, 16 for
            // uniqueidentifier, 1 for bit, and -1 for the three HTML VarChar columns, which
            // SqlClient treats as varchar(max).
            SqlParameter[] parameters = {
					new SqlParameter("@FldId", SqlDbType.Int,4),
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Report_EntId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@DBFieldId", SqlDbType.Int,4),
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),
					new SqlParameter("@ColumnByname", SqlDbType.VarChar,100),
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
					new SqlParameter("@HengXiangGroup", SqlDbType.Bit,1),
					new SqlParameter("@ZongXiangGroup", SqlDbType.Bit,1),
					new SqlParameter("@OrderDirection", SqlDbType.VarChar,20)};
            // Model values are copied as they are. Only Add checks a property for null, and only
            // FieldName; any other null string property becomes a null Value here and is not
            // replaced with DBNull.Value.
            parameters[0].Value = model.FldId;
            parameters[1].Value = model.FldUId;
            parameters[2].Value = model.Report_EntId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntUId;
            parameters[5].Value = model.DBFieldId;
            parameters[6].Value = model.FieldName;
            parameters[7].Value = model.ColumnByname;
            parameters[8].Value = model.FieldNO;
            parameters[9].Value = model.ColumnTypeId;
            parameters[10].Value = model.FieldDataType;
            parameters[11].Value = model.FieldDataTypeId;
            parameters[12].Value = model.FieldTypeId;
            parameters[13].Value = model.TotalUp;
            parameters[14].Value = model.SystemVariable;
            parameters[15].Value = model.CalculateFormula;
            parameters[16].Value = model.FrontHtml;
            parameters[17].Value = model.BeforeHtml;
            parameters[18].Value = model.LastHtml;
            parameters[19].Value = model.RowIndex;
            parameters[20].Value = model.TableIndex;
            parameters[21].Value = model.Parent_RowIndex;
            parameters[22].Value = model.Parent_TableIndex;
            parameters[23].Value = model.HaveChildEntity;
            parameters[24].Value = model.SameRowChildEntId;
            parameters[25].Value = model.HengXiangGroup;
            parameters[26].Value = model.ZongXiangGroup;
            parameters[27].Value = model.OrderDirection;

            return parameters;
        }
        #endregion
        #region  拼装Insert和Update语句

        /// <summary>
        /// 要增加一条数据的Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default statement, which inserts all 28
            // columns, FldId included, with the model's values. Any other text is used verbatim.
            // It still receives the full parameter set from GetSqlParameter, so it may use only
            // those parameter names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_CrossReportField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@ColumnByname,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId,@HengXiangGroup,@ZongXiangGroup,@OrderDirection 
) 
  ";
            // Each call returns a new builder, so Add can append its @@ROWCOUNT select to this
            // text without affecting any other call.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 要修改一条数据的Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default statement writes every column except FldUId and finds the row by FldUId,
            // so the key cannot be changed through it. FldId is overwritten with whatever the
            // model holds, so the model must carry the stored FldId.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_CrossReportField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[ColumnByname]=@ColumnByname,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,
[FieldDataType]=@FieldDataType,[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,
[CalculateFormula]=@CalculateFormula,[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,
[TableIndex]=@TableIndex,[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId,
[HengXiangGroup]=@HengXiangGroup,[ZongXiangGroup]=@ZongXiangGroup,[OrderDirection]=@OrderDirection
 where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }
        #endregion

        #region  Add/Update

        /// <summary>
        /// 得到一个添加的SqlCommandInfo列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_CrossReportField_Run modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Returns a one-element list that pairs the insert text with a full parameter set.
            // Unlike the update and delete builders, it passes no EffentNextType to CommandInfo.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        /// <summary>
        /// 得到一个修改的SqlCommandInfo列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_CrossReportField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // The same as the insert list but built with EffentNextType.ExcuteEffectRows, as are
            // the single update command and the delete commands below.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlList;
        }

        /// <summary>
        ///  设置参数列表及参数值
        /// </summary>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Model.Ixmefen_CrossReportField_Run model)
        {
            // Add must run before Set: Add clears the command and recreates the 28 parameters, and
            // Set assigns their values by position 0 to 27. Because cmd is passed by ref, a null
            // command is replaced by a new SqlCommand that the caller then sees. All three methods
            // return true whatever happens.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        ///  增加设置参数列表
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Model.Ixmefen_CrossReportField_Run model)
        {
            if (cmd == null)
                cmd = new System.Data.SqlClient.SqlCommand();

            // Any parameters already on the command are removed first, so the collection ends up
            // with exactly these 28 in this order. The positional writes in
            // GetSqlCommand_SetParameters depend on that order.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FldId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FldUId", System.Data.SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Report_EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntUId", System.Data.SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DBFieldId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FieldName", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ColumnByname", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FieldNO", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ColumnTypeId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FieldDataType", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FieldDataTypeId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FieldTypeId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TotalUp", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SystemVariable", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CalculateFormula", System.Data.SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FrontHtml", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BeforeHtml", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastHtml", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RowIndex", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TableIndex", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Parent_RowIndex", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Parent_TableIndex", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@HaveChildEntity", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SameRowChildEntId", System.Data.SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@HengXiangGroup", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ZongXiangGroup", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@OrderDirection", System.Data.SqlDbType.VarChar, 20));
            return true;
        }
        /// <summary>
        ///  增加设置参数值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Model.Ixmefen_CrossReportField_Run model)
        {
            // Values are set by position, not by name, so the command's parameters must have been
            // created by GetSqlCommand_AddParameters. A command with fewer parameters throws when
            // a missing index is read.
            cmd.Parameters[0].Value = model.FldId;
            cmd.Parameters[1].Value = model.FldUId;
            cmd.Parameters[2].Value = model.Report_EntId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntUId;
            cmd.Parameters[5].Value = model.DBFieldId;
            cmd.Parameters[6].Value = model.FieldName;
            cmd.Parameters[7].Value = model.ColumnByname;
            cmd.Parameters[8].Value = model.FieldNO;
            cmd.Parameters[9].Value = model.ColumnTypeId;
            cmd.Parameters[10].Value = model.FieldDataType;
            cmd.Parameters[11].Value = model.FieldDataTypeId;
            cmd.Parameters[12].Value = model.FieldTypeId;
            cmd.Parameters[13].Value = model.TotalUp;
            cmd.Parameters[14].Value = model.SystemVariable;
            cmd.Parameters[15].Value = model.CalculateFormula;
            cmd.Parameters[16].Value = model.FrontHtml;
            cmd.Parameters[17].Value = model.BeforeHtml;
            cmd.Parameters[18].Value = model.LastHtml;
            cmd.Parameters[19].Value = model.RowIndex;
            cmd.Parameters[20].Value = model.TableIndex;
            cmd.Parameters[21].Value = model.Parent_RowIndex;
            cmd.Parameters[22].Value = model.Parent_TableIndex;
            cmd.Parameters[23].Value = model.HaveChildEntity;
            cmd.Parameters[24].Value = model.SameRowChildEntId;
            cmd.Parameters[25].Value = model.HengXiangGroup;
            cmd.Parameters[26].Value = model.ZongXiangGroup;
            cmd.Parameters[27].Value = model.OrderDirection;

            return true;
        }


        #endregion

        #region  Delete
        /// <summary>
        /// 得到一个删除信息的Sql语句列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            // Wraps the single delete command from GetCommandInfo_Delete in a list, so it has the
            // same list shape as the insert and update lists.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(fldUId));
            return sqlList;
        }
        /// <summary>
        /// 得到一个添加一条数据的实体
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_CrossReportField_Run modelObj, string strInsertSQL)
        {
            // Builds the same command as the single entry of GetSqlCmdList_Insert. A blank
            // strInsertSQL selects the default insert of all 28 columns.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///  得到一个修改的SqlCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_CrossReportField_Run modelObj, string strUpdateSQL)
        {
            // Builds the same command as the single entry of GetSqlCmdList_Update. With a blank
            // strUpdateSQL the row is located by the model's FldUId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 得到一个删除的SqlCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
        {
            // Deletes by FldUId only. This statement text is fixed; unlike the insert and update
            // builders, the caller cannot supply its own text.
            string DeleteStr = "delete  From [Ixmefen_CrossReportField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            return new CommandInfo(DeleteStr, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region  执行简单SQL语句
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.Ixmefen_CrossReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null FieldName returns -1 without touching the database. No other property of the
            // model is checked.
            if (model.FieldName == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The row-count select is appended only to the default insert. With the default text
            // the result is therefore the number of rows inserted, 1 when the insert succeeds.
            // With custom text the result is whatever GetSingle returns for that batch.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            // The same connection choice as elsewhere: a non-empty string selects the overload
            // that takes it, and null or empty selects DbHelperSQL's default connection.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null from GetSingle is reported as -1, which is also the result of a null
            // FieldName, so a caller cannot tell the two cases apart from the return value.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // The boxed integer produced by @@ROWCOUNT converts directly. A custom statement
                // that returns a non-numeric value makes Convert.ToInt32 throw.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据又使用指定的连接字符串，不使用Sql语句
        /// </summary>
        public static int Add(Model.Ixmefen_CrossReportField_Run model, string myConnectionString)
        {

            // Passing null for the SQL selects the default insert text together with its
            // @@ROWCOUNT suffix.
            return Add(model, null, myConnectionString);

        }





        /// <summary>
        /// 更新一条数据语句,使用指定的Sql
        /// </summary>
        public static bool Update(Model.Ixmefen_CrossReportField_Run model, string strUpdateSQL, string myConnectionString)
        {

            // Custom update text is used verbatim with the full 28-parameter set. The bool result
            // is whatever DbHelperSQL.ExecuteNonQuery reports; this method does not interpret it
            // further.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据,使用指定的连接字符串，不使用Sql语句
        /// </summary>
        public static bool Update(Model.Ixmefen_CrossReportField_Run model, string myConnectionString)
        {
            // Null SQL selects the default update, which writes every column of the row whose
            // FldUId matches the model.
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
        {

            // Deletes the row with this FldUId through a parameterized statement. The text is the
            // same as in GetCommandInfo_Delete, but here it runs at once instead of being
            // returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除数据/多条
        /// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // A null or empty list returns false without making any database call.
            if (Utils.StrIsNullOrEmpty((strFldUIds)))
                return false;
            // The input is a comma-separated list of FldUId values. For example, "a1, ,b2," splits
            // into "a1", " ", "b2" and an empty last piece; the loop skips the two blank pieces
            // and trims the rest, so two deletes run.
            string[] arrayFldUIds = strFldUIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            // One parameter object is reused for every id, and each pass overwrites its Value
            // before the next delete. The id is sent as VarChar text, so SQL Server converts it to
            // compare with the uniqueidentifier column, and text that is not a GUID fails that
            // conversion.
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};
            foreach (string mstrfldUId in arrayFldUIds)
            {
                if (mstrfldUId.Trim() == "")
                    continue;
                // Each id is deleted by its own call, with no transaction in this method, so
                // deletes that already ran stay done if a later call fails.
                parameters[0].Value = mstrfldUId.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop ends, whatever each ExecuteNonQuery call returned, so
            // true does not mean that any row was deleted.
            return true;
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no WHERE clause, so every row of the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReportField_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #region 获取一条信息
        /// <summary>
        /// 根据主键得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_CrossReportField_Run GetModel(Guid fldUId, string myConnectionString)
        {
            // Fetches at most one row by FldUId through TOP 1 and converts it with ConvertToObj.
            // When nothing matches, it returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   from [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            Model.Ixmefen_CrossReportField_Run model = new Model.Ixmefen_CrossReportField_Run();
            // The connection string goes straight to DbHelperSQL.Query without the null-or-empty
            // test the other methods make, so an instance built with the parameterless constructor
            // reaches this overload with an empty string.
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

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all 28 columns ordered by OrderByStr, that is by Report_EntId and then
            // FieldNO, both ascending.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            // The filter goes through RemoveUnSafeOfSql and is joined after WHERE only when it is
            // not null or empty. It must therefore be a T-SQL predicate written without the WHERE
            // keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!(Utils.StrIsNullOrEmpty((strWhere))))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so the ordering is always appended. The test
            // matters only if the constant is ever set to blank.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Without parameters, the query goes through Query_MyConnString when a connection
            // string is given and through the default Query otherwise.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表/带参数
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Works like the previous overload, but strWhere may refer to parameter names supplied
            // in cmdParms. The Report_EntId and EntId helpers below call it this way with
            // [Report_EntId]=@Report_EntId and [EntId]=@EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            // The filter text passes through RemoveUnSafeOfSql here too, before the parameters in
            // cmdParms are bound to it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!(Utils.StrIsNullOrEmpty((strWhere))))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With parameters, both branches call DbHelperSQL.Query: the form that takes a
            // connection string when one is given, the default form otherwise.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        /// Lets the caller choose the select list and the ORDER BY columns. All three fragments
        /// pass through RemoveUnSafeOfSql and are joined into the statement. No default order is
        /// applied, and rows from here can go to ConvertToObj only if strFields includes all 28
        /// columns.
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!(Utils.StrIsNullOrEmpty((strWhere))))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // The ORDER BY keyword is added here, so strOrderBy holds only the column list, for
            // example FieldNO desc. The strSort overload of Query expects the opposite.
            if (!(Utils.StrIsNullOrEmpty((strOrderBy))))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is formatted straight into TOP, and no ORDER BY is added, so the server decides
            // which n rows are returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!(Utils.StrIsNullOrEmpty((strWhere))))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Returns null, not an empty list, when the query yields no table or no rows. Otherwise it
        /// returns one model per row, in Report_EntId and FieldNO order.
        /// </summary>
        public static List<Model.Ixmefen_CrossReportField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select with no filter returns every row of the table as an array, which
            // ConvertObjToEntityList then walks in order.
            DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }


        #endregion
        #region 分页
        /// <summary>
        /// 分页
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging: start is the number of rows to skip and limit is the page size. A
            // start below zero is treated as zero.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion, so it is a plain TOP limit query with the default
            // order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
                strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages take the TOP limit rows whose FldUId is not among the first start
                // keys in the same order. For start 20 and limit 10, the inner query picks the
                // first 20 keys and the outer query returns the next 10 rows, positions 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
                strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                // The filter is applied inside the skipped-key subquery, through a derived table,
                // and again to the outer query with AND, so both the skipped rows and the returned
                // page come from the same filtered set.
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append(" (select * from [Ixmefen_CrossReportField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_CrossReportField_Run] ");
                // This order must match the OrderByStr appended below. If the two differ, the
                // skipped keys and the returned page follow different orderings, and rows repeat
                // or go missing between pages.
                strSql.Append("  order by  Report_EntId  asc,FieldNO  asc ) as T ");
                strSql.Append(" ) ");
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);

            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());

        }
        /// <summary>
        /// 分页,指定排序
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as written after one space, so it must include the ORDER BY
            // keyword itself, for example order by FieldNO desc. An empty value leaves the page
            // unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
                strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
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
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
                strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                // In this overload the skipped-key subquery selects straight from the table, with
                // the filter and the same sort text, and without the derived-table wrapper of the
                // default-order version. The sort inside and outside is the same text, which keeps
                // the pages in step.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append("  [Ixmefen_CrossReportField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_CrossReportField_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());

        }
        /// <summary>
        /// 分页,按主键倒序
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // The same paging scheme, ordered by FldUId descending both in the skipped-key
            // subquery and in the outer query. The order follows SQL Server's comparison rules for
            // uniqueidentifier values.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
                strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
                strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append("  [Ixmefen_CrossReportField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_CrossReportField_Run] ");
                // The inner TOP start keys use the same descending key order as the outer query,
                // so with start 10 and limit 10 the page holds positions 11 to 20 in that order.
                strSql.Append(" order by  [FldUId] desc) ");
                if (!(Utils.StrIsNullOrEmpty((strWhere))))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FldUId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());


        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both text fragments pass through RemoveUnSafeOfSql before DbHelperSQL.Query_page is
            // called. pageSize, pageIndex, pageCount and recCount are passed by ref so that the
            // helper can write values back to them, and KeyField supplies FldUId as the key
            // column.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            //第一个参数为分页时显示记录的表头
            return DbHelperSQL.Query_page(tableTitle,
                                ref pageSize, //每页数量
                                ref  pageIndex, //当前页码
                                ref  pageCount, //返回总页数
                                ref  recCount, //返回总记录
                                KeyField,
                                 " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection] ",//可以返回所有的字段
                                 TableName,
                                 sqlCondition,
                                 sqlOrderby, myConnectionString);
        }
        #endregion
        #region 获取数据实体

        /// <summary>
        /// 获得数据行DataRow
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
        {
            // Returns whatever Query_FirstRow gives for the FldUId match. The row is not converted
            // to a model, so callers read its columns by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得数据集DataSet
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
        {
            // Runs the same query as GetDataRow but returns the whole DataSet, so the caller
            // chooses how to read the matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个SqlDataReader数据实体
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
        {
            // Returns a SqlDataReader over the rows with this FldUId. The caller must dispose it,
            // because an open reader keeps its connection busy until it is closed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					 new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得一条数据的实体
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter goes through RemoveUnSafeOfSql and is joined as in GetList, but no ORDER
            // BY is added, so the reader's row order is not fixed.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        /// <summary>
        /// 得到一个SqlDataReader数据实体
        /// </summary>
        /// <param name="report_EntId">报表实体编号</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byReport_EntId(Int32 report_EntId, string myConnectionString)
        {
            // Filters on Report_EntId with a bound Int parameter, so the number is never formatted
            // into the statement text. As with GetReader, the caller must dispose the reader it
            // gets back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Goes through the parameterized GetList, so rows come back ordered by Report_EntId and
        /// then FieldNO. Returns null when no DataSet or no table comes back, and an empty array
        /// when the table has no rows.
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(Int32 report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;
            DataSet ds = GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if ((ds != null) && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(Int32 report_EntId, string myConnectionString)
        {
            // The parameterized GetList adds the default ordering, so the DataSet's first table
            // lists this report's fields by FieldNO.
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;
            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Passes the array straight to ConvertObjToEntityList, which reads drs.Length. It gives a
        /// list only when GetDataRowS_byReport_EntId returned an array; a null there throws
        /// NullReferenceException.
        /// </summary>
        public static List<Model.Ixmefen_CrossReportField_Run> GetModelList_byReport_EntId(Int32 report_EntId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除相关数据
        /// </summary>
        /// <param name="report_EntId">报表实体编号</param>
        /// <returns>bool</returns>
        public static bool DeleteAll_byReport_EntId(Int32 report_EntId, string myConnectionString)
        {
            // Removes every row for this Report_EntId in one parameterized statement and returns
            // what ExecuteNonQuery reports.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个删除信息的SqlCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(Int32 report_EntId)
        {
            // Builds the same delete as DeleteAll_byReport_EntId without running it, built with
            // EffentNextType.ExcuteEffectRows like the other delete commands.
            string strSql = "delete  From [Ixmefen_CrossReportField_Run]  where [Report_EntId]=@Report_EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 得到一个SqlDataReader数据实体
        /// </summary>
        /// <param name="entId">实体编号</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader_byEntId(Int32 entId, string myConnectionString)
        {
            // Filters on EntId with a bound Int parameter. The caller must dispose the returned
            // reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   ");
            strSql.Append(" FROM [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Mirrors GetDataRowS_byReport_EntId for EntId. Returns null when no DataSet or no table
        /// comes back, an empty array when there are no rows, and otherwise rows ordered by
        /// Report_EntId and FieldNO.
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(Int32 entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if ((ds != null) && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获得数据集DataSet
        /// </summary>
        public static DataSet GetDataSet_byEntId(Int32 entId, string myConnectionString)
        {
            // Uses the parameterized GetList, so the first table is ordered by Report_EntId and
            // then FieldNO.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// Needs a non-null array from GetDataRowS_byEntId, because ConvertObjToEntityList reads
        /// drs.Length without a null check.
        /// </summary>
        public static List<Model.Ixmefen_CrossReportField_Run> GetModelList_byEntId(Int32 entId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除相关数据
        /// </summary>
        /// <param name="entId">实体编号</param>
        /// <returns>bool</returns>
        public static bool DeleteAll_byEntId(Int32 entId, string myConnectionString)
        {
            // Removes every row with this EntId in one parameterized statement, whichever
            // Report_EntId those rows belong to.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReportField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个删除信息的SqlCommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(Int32 entId)
        {
            // Builds the EntId delete as a CommandInfo with ExcuteEffectRows, without running it.
            string strSql = "delete  From [Ixmefen_CrossReportField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion
        #endregion
        #region 实例方法
        /// <summary>
        /// 获得当前数据的最大值
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on forward to the static overloads with the
            // ConnectionString field, so an empty field selects DbHelperSQL's default connection
            // in each of them except GetModel.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 统计数据的数量
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Ixmefen_CrossReportField_Run model)
        {
            // Uses the default insert text, because the two-argument static Add passes null for
            // the SQL. The same -1 rules apply.
            return Add(model, ConnectionString);
        }



        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Ixmefen_CrossReportField_Run model)
        {
            // Uses the default update, which locates the row by the model's FldUId.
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
        /// 删除一批数据
        /// </summary>
        public bool DeleteS(string strFldUIds)
        {
            // Follows the same comma-separated input rules as the static DeleteS, and returns true
            // once all non-blank ids have been processed.
            return DeleteS(strFldUIds, ConnectionString);
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row through the connection chosen from ConnectionString.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Ixmefen_CrossReportField_Run GetModel(Guid fldUId)
        {
            // Reaches the static GetModel, which passes ConnectionString to DbHelperSQL.Query even
            // when it is empty.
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
        /// 分页查询
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Uses the default order, Report_EntId then FieldNO, with start clamped to zero or
            // more.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页查询,按主键倒序
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 获得数据行DataRow
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }
        /// <summary>
        /// 获得数据集DataSet
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个SqlDataReader数据实体
        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)
        {
            return GetReader(fldUId, ConnectionString);
        }

        /// <summary>
        /// 得到一条SqlDataReader数据实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader数据实体
        /// </summary>
        /// <param name="report_EntId">报表实体编号</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byReport_EntId(Int32 report_EntId)
        {
            // The caller owns and must dispose the reader that is returned.
            return GetReader_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 得到一批数据
        /// </summary>
        /// <param name="report_EntId">编号</param>
        /// <returns>DataRow</returns>
        public DataRow[] GetDataRowS_byReport_EntId(Int32 report_EntId)
        {
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 获得数据集DataSet
        /// </summary>
        ///<param name="report_EntId">编号</param>
        public DataSet GetDataSet_byReport_EntId(Int32 report_EntId)
        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
        }
        public List<Model.Ixmefen_CrossReportField_Run> GetModelList_byReport_EntId(Int32 report_EntId)
        {
            // Inherits the static method's precondition that a DataRow array, not null, comes back
            // from GetDataRowS_byReport_EntId.
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }
        /// <summary>
        /// 删除相关数据
        /// </summary>
        /// <param name="report_EntId">报表实体编号</param>
        /// <returns>bool</returns>
        public bool DeleteAll_byReport_EntId(Int32 report_EntId)
        {
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }



        /// <summary>
        /// 得到一个SqlDataReader数据实体
        /// </summary>
        /// <param name="entId">实体编号</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader_byEntId(Int32 entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 得到一批数据
        /// </summary>
        /// <param name="entId">编号</param>
        /// <returns>DataRow</returns>
        public DataRow[] GetDataRowS_byEntId(Int32 entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 获得数据集DataSet
        /// </summary>
        ///<param name="entId">编号</param>
        public DataSet GetDataSet_byEntId(Int32 entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        public List<Model.Ixmefen_CrossReportField_Run> GetModelList_byEntId(Int32 entId)
        {
            // Inherits the static method's need for a non-null DataRow array from
            // GetDataRowS_byEntId.
            return GetModelList_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 删除相关数据
        /// </summary>
        /// <param name="entId">实体编号</param>
        /// <returns>bool</returns>
        public bool DeleteAll_byEntId(Int32 entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        #endregion
        #region 从缓存数据中获取
        /// <summary>
        /// 获取缓存中，得到 Ixmefen_CrossReportField_Run实体类
        /// </summary>
        public static Model.Ixmefen_CrossReportField_Run GetIxmefen_CrossReportField_RunModel(Guid fldUId)
        {

            // Reads the row from the cached table, not from the database, and converts it. An
            // unknown FldUId gives a null row, and ConvertToObj turns that into a null model.
            return ConvertToObj((Get_Ixmefen_CrossReportField_Run_byKeyField(fldUId)));
        }
        #endregion
        #region 从缓存返回值

        /// <summary>
        /// 获取缓存中所有 Ixmefen_CrossReportField_Run实体类
        /// </summary>
        public static DataTable GetAll_Ixmefen_CrossReportField_Run()
        {
            // The cached table is shared by every caller. On a miss, the whole table is read with
            // DbHelperSQL's default connection, whatever ConnectionString an instance holds, then
            // stored under Ixmefen_CrossReportField_Run_Path with CachesTime and returned.
            DataTable dt = Caches.GetCache(Ixmefen_CrossReportField_Run_Path);
            if (dt == null)
            {
                // The load uses the same ordering as OrderByStr, so the cached table holds its
                // rows in Report_EntId and FieldNO order. No write method in this class touches
                // this cache entry, so after Add, Update or a Delete the cached reads keep
                // returning the rows loaded earlier until the entry is replaced.
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   FROM [Ixmefen_CrossReportField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache(Ixmefen_CrossReportField_Run_Path, ds.Tables[0], CachesTime);
                dt = ds.Tables[0];
            }
            return dt;

        }
        /// <summary>
        /// 根据主键KeyField得到一个对象实体DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_CrossReportField_Run_byKeyField(Guid fldUId)
        {

            // Repeats the load-on-miss steps of GetAll_Ixmefen_CrossReportField_Run instead of
            // calling it, so a change to the query, the cache path or CachesTime has to be made in
            // both places.
            DataTable dt = Caches.GetCache(Ixmefen_CrossReportField_Run_Path);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[ColumnByname],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId],[HengXiangGroup],[ZongXiangGroup],[OrderDirection]   FROM [Ixmefen_CrossReportField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache(Ixmefen_CrossReportField_Run_Path, ds.Tables[0], CachesTime);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // The filter uses DataTable expression syntax, not T-SQL. The Guid is written as a
            // quoted string and compared with the FldUId column, and only the first matching row
            // is returned.
            DataRow[] objDr = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (objDr != null && objDr.Length > 0)
                return objDr[0];
            else
                return null;

        }

        /// <summary>
        /// strWhere here is a DataTable.Select expression evaluated on the cached rows, not a SQL
        /// clause, so T-SQL functions and @ parameters do not apply. The rows returned belong to
        /// the cached table, so changing them changes the data every other caller sees.
        /// </summary>
        public static DataRow[] Get_Ixmefen_CrossReportField_Run_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_CrossReportField_Run();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// The filter passes through RemoveUnSafeOfSql here and again inside
        /// Get_Ixmefen_CrossReportField_Run_BystrWhere before it reaches DataTable.Select.
        /// </summary>
        public static List<Model.Ixmefen_CrossReportField_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_CrossReportField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 得到 Ixmefen_CrossReportField_Run 一批数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_CrossReportField_Run_byReport_EntId(Int32 report_EntId)
        {
            // The integer is formatted into the expression text. For example, report_EntId 7 gives
            // [Report_EntId]=7, which matches the cached rows of that report.
            return Get_Ixmefen_CrossReportField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }
        public static List<Model.Ixmefen_CrossReportField_Run> GetAllModel_ByReport_EntId(Int32 report_EntId)
        {
            // No match gives an empty list, because Select returns an empty array. Each model is
            // built from a row of the shared cached table.
            DataRow[] drs = Get_Ixmefen_CrossReportField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到 Ixmefen_CrossReportField_Run 一批数据的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByReport_EntId(Int32 report_EntId)
        {
            // Starts from the shared cached table and loads it from the database if it is missing.
            DataTable dt = GetAll_Ixmefen_CrossReportField_Run();
            // Clone copies only the schema, and ImportRow then copies each matching row. The
            // returned table is separate from the cached one, so changes to it do not reach the
            // cache.
            DataTable dtThis = dt.Clone();
            DataRow[] objDr = dt.Select("[Report_EntId]=" + report_EntId);
            foreach (DataRow dr in objDr)
                dtThis.ImportRow(dr);
            return dtThis;
        }

        /// <summary>
        /// 得到 Ixmefen_CrossReportField_Run 一批数据
        /// </summary>
        public static DataRow[] Get_Ixmefen_CrossReportField_Run_byEntId(Int32 entId)
        {
            // Formats entId into the expression, for example 12 gives [EntId]=12. The returned
            // rows belong to the cached table itself.
            return Get_Ixmefen_CrossReportField_Run_BystrWhere("[EntId]=" + entId);
        }
        public static List<Model.Ixmefen_CrossReportField_Run> GetAllModel_ByEntId(Int32 entId)
        {
            // One model per cached row with this EntId; no match gives an empty list.
            DataRow[] drs = Get_Ixmefen_CrossReportField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到 Ixmefen_CrossReportField_Run 一批数据的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(Int32 entId)
        {
            DataTable dt = GetAll_Ixmefen_CrossReportField_Run();
            // Clone plus ImportRow gives a detached copy holding only this EntId's rows, with the
            // cached table's schema, so callers may edit it without changing the shared cached
            // data.
            DataTable dtThis = dt.Clone();
            DataRow[] objDr = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in objDr)
                dtThis.ImportRow(dr);
            return dtThis;
        }


        #endregion
    }
}
