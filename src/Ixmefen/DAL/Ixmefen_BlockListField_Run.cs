/*
 * Reads and writes rows of the Ixmefen_BlockListField_Run SQL Server table. Each row is a
 * 24-column field record keyed by the FldUId guid and grouped by Report_EntId and EntId. Static
 * methods build SQL text with SqlParameter arrays and hand it to DbHelperSQL; most of them use the
 * overload that takes a connection string only when the supplied string is non-empty, and the
 * instance wrappers near the end pass in the object's ConnectionString. ConvertToObj and
 * ConvertObjToEntityList turn returned DataRows into model objects, while GetSqlParameter,
 * GetSqlString_Insert and GetSqlString_Update feed the Add, Update and CommandInfo builders, whose
 * parameter order must match their column order. A final group answers lookups from a whole-table
 * DataTable held in Ixmefen.Cache.Caches under one key, and loads that table from the database on
 * a miss.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_BlockListField_Run
	/// </summary>
	public class Ixmefen_BlockListField_Run
	{
		/// <summary>
		/// Default ordering appended by both GetList overloads that take no sort argument, and by
		/// Query for both its page and its skipped-keys subquery. The cache loaders spell out the
		/// same ordering in their own SQL text, so changing this constant alone leaves cached
		/// tables sorted the old way.
		/// </summary>
		public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";
		/// <summary>
		/// Primary-key column name. ConvertToObj reads the guid through it, and Query_page passes
		/// it to DbHelperSQL as the key column.
		/// </summary>
		public const string KeyField = "FldUId"; //Key Field Name 
		/// <summary>
		/// Table name passed to the DbHelperSQL helpers (GetMaxId, the field and where Exists
		/// overloads, Query_page). The SQL strings elsewhere spell the name inline, so renaming the
		/// table means editing them as well.
		/// </summary>
		public const string TableName = "Ixmefen_BlockListField_Run";//表名
		/// <summary>
		/// 连接字符串
		/// </summary>
		public string ConnectionString = "";


        #region CommonMethod
        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_BlockListField_Run()
        {
            // With an empty ConnectionString, the instance wrappers reach the static methods'
            // branch that calls DbHelperSQL without a connection string. GetModel is the
            // exception: it passes the empty string straight to DbHelperSQL.Query.
            this.ConnectionString = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_BlockListField_Run(string connectionString)
        {
            // The stored string is handed to every static call made through the instance wrappers.
            // A null or empty value selects the DbHelperSQL overloads without a connection string
            // in the methods that test for it.
            this.ConnectionString = connectionString;
        }



		/// <summary>
		/// 得到最大ID
		/// </summary>
		public static  int GetMaxId(string myConnectionString)
		{
            // Same dispatch as most methods here: a non-null, non-empty connection string picks
            // the DbHelperSQL overload that takes it, otherwise the overload without one is used.
            // The maximum is taken over the FldId column, not the FldUId key.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FldId", TableName);
		}


        /// <summary>
        /// 统计总数
        /// </summary>
        public static  int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 24 columns and reading Rows.Count on
            // the client. The result is therefore the number of rows the filter selects; for
            // example, a filter of EntId=5 that matches three rows returns 3.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_BlockListField_Run]");
            // The caller's filter is raw SQL without the where keyword. It first goes through
            // GalroliaHelper.RemoveUnSafeOfSql, and whatever that returns is appended.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A filter that is blank after trimming adds no where clause, so the count then covers
            // the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            // Reads the first table of the result directly, so this expects DbHelperSQL to return
            // a DataSet holding at least one table.
            return ds.Tables[0].Rows.Count;
        }


     
       

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static  bool Exists(System.Guid fldUId, string myConnectionString)
		{		
			// Looks up one row by its guid key through a parameter rather than concatenated text.
			// The count(1) result is turned into a bool by DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_BlockListField_Run]");
			strSql.Append(" where [FldUId]=@FldUId ");	
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			// The declared size 16 matches the byte length of a uniqueidentifier value.
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 根据一个字段值判断是否存在实体
        /// </summary>
        public static  bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Column name and value go through separate GalroliaHelper routines, one for names and
            // one for values. isInt is forwarded unchanged to DbHelperSQL.Exists together with
            // TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public static  bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection-string argument and
            // always uses the string returned by ConnectString.GetConnectionString_ByWebConfig.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

		#endregion  BasicMethod
		#region  ExtensionMethod


        /// <summary>
        /// Maps one DataRow to a new model by reading each column as trimmed text and converting it
        /// with TypeConverter; a null row yields null. Database nulls turn into empty strings
        /// through ToString, so text properties end up empty rather than null, and the numeric,
        /// guid and bool properties get whatever TypeConverter returns for an empty string. The row
        /// must contain all 24 named columns, because the DataRow indexer throws on a missing one;
        /// rows from a GetList call with a narrower strFields list cannot be converted here.
        /// </summary>
        public static  Ixmefen.Model.Ixmefen_BlockListField_Run ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_BlockListField_Run model = new Ixmefen.Model.Ixmefen_BlockListField_Run();
            if (dr != null)
            {
                model.FldId = Ixmefen.Common.TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
                // The key column is read through KeyField rather than a literal, so it follows
                // that constant.
                model.FldUId = Ixmefen.Common.TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
                model.Report_EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
                model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntUId = Ixmefen.Common.TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
                model.DBFieldId = Ixmefen.Common.TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                model.FieldName = dr["FieldName"].ToString().Trim();
                model.FieldNO = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                model.ColumnTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
                model.FieldDataType = dr["FieldDataType"].ToString().Trim();
                model.FieldDataTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
                model.FieldTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
                // TotalUp and HaveChildEntity are bit columns, so StrToBool receives their text
                // form, such as True or False.
                model.TotalUp = Ixmefen.Common.TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());
                model.SystemVariable = dr["SystemVariable"].ToString().Trim();
                model.CalculateFormula = dr["CalculateFormula"].ToString().Trim();
                model.FrontHtml = dr["FrontHtml"].ToString().Trim();
                model.BeforeHtml = dr["BeforeHtml"].ToString().Trim();
                model.LastHtml = dr["LastHtml"].ToString().Trim();
                model.RowIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
                model.TableIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
                model.Parent_RowIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
                model.Parent_TableIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
                model.HaveChildEntity = Ixmefen.Common.TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
                // Kept as plain text, matching the VarChar 500 parameter declared for this column
                // in GetSqlParameter.
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Converts each row in array order with ConvertToObj, so the list keeps the order of its
        /// source; for the GetList-based callers that is OrderByStr. The array is taken by ref but
        /// never reassigned. It must not be null, since Length is read directly, and an empty array
        /// gives an empty list.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run>();
            Ixmefen.Model.Ixmefen_BlockListField_Run modelObj = new Ixmefen.Model.Ixmefen_BlockListField_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                // A null element becomes a null entry in the list, because ConvertToObj returns
                // null for a null row.
                modelObj = Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertToObj(drs[n]);
                modelList.Add(modelObj);
            }
            return modelList;
        }

        /// <summary>
        /// 转换为接口类型的列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> modelListObj)
        {
            // Copies each model into a list typed by the IReportField_Run interface, preserving
            // order; the model class converts to that interface for Add to accept it. A null input
            // list returns an empty list, not null.
            Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run> modelReportList = new Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run>();

            if (modelListObj != null)
            {
                for (int n = 0; n < modelListObj.Count; n++)
                {
                    modelReportList.Add(modelListObj[n]);
                }
            }
            return modelReportList;
        }


        #region Add_BySqlHelper 不推荐使用


        

		/// <summary>
		/// Builds the 24 parameters used by both the default insert and the default update, in the
		/// same order as their column lists. Sizes follow the column types: 4 for int, 16 for
		/// uniqueidentifier, 1 for bit, and -1 for the three Html columns, which SqlClient treats
		/// as varchar(max). Values are assigned by array position below, so inserting or reordering
		/// a parameter means shifting every later index, and the same change is needed in
		/// GetSqlCommand_AddParameters and GetSqlCommand_SetParameters.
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
			// Each index must name the parameter declared at the same position above: index 0 is
			// @FldId, 12 is @TotalUp and 23 is @SameRowChildEntId.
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

			// The default update does not assign [FldUId] but uses @FldUId in its where clause, so
			// this one array serves both the insert and the update statement.
			return parameters;
		}

		/// <summary>
		/// Returns the caller's SQL unchanged when it has any non-blank text, and otherwise the
		/// default insert of all 24 columns. A custom statement must use the same @ names, since
		/// GetSqlParameter supplies exactly those. FldId is inserted explicitly from the model
		/// value.
		/// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			if (strSQL == null ||strSQL.Trim() == "")
				strSQL = @"
 Insert into Ixmefen_BlockListField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";
			return new StringBuilder(strSQL);
		}

		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			if (strSQL == null ||strSQL.Trim() == "")
				strSQL = @"update Ixmefen_BlockListField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";

			return new StringBuilder(strSQL);
		}



        /// <summary>
        /// Wraps the insert text and its parameters in a one-element CommandInfo list. Unlike the
        /// update and delete builders, it passes no EffentNextType.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        /// <summary>
        /// One-element list holding the update command, tagged EffentNextType.WhenHaveContine like
        /// the other update and delete CommandInfo builders.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }

		#endregion 结束检测点


        #region CommandInfo
        /// <summary>
        /// 根据Model生成用于添加记录的SqlCommand
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Ixmefen.Model.Ixmefen_BlockListField_Run model)
        {
            // Fills the command in two steps whose order matters: AddParameters rebuilds the 24
            // parameters, then SetParameters writes values into them by index. CommandText is not
            // touched, so the caller sets it. A null cmd is replaced by a new SqlCommand, which
            // reaches the caller through ref. Always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// SqlCommand增加参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BlockListField_Run model)
        {
            // Because cmd is passed by ref, the command created here replaces the caller's null
            // variable.
            if (cmd == null) cmd = new System.Data.SqlClient.SqlCommand();
            // Clearing first means repeated calls on the same command leave exactly 24 parameters
            // instead of piling up duplicates.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FldId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FldUId", System.Data.SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Report_EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntUId", System.Data.SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DBFieldId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FieldName", System.Data.SqlDbType.VarChar, 100));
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
            return true;
        }
        /// <summary>
        /// SqlCommand设置参数值
        /// </summary> 
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.Ixmefen_BlockListField_Run model)
        {
            // Expects the layout just built by GetSqlCommand_AddParameters, because values are
            // written by position 0 to 23. A command with any other parameter layout gets values
            // in the wrong parameters, and a null cmd throws.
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


      


        #endregion CommandInfo


		#region BasicMethod

        #region CommandInfo

		/// <summary>
        /// 批量删除数据
		/// </summary>
		public static  List<CommandInfo> GetSqlCmdList_Delete(System.Guid fldUId)
		{
            // Wraps the single delete-by-guid command from GetCommandInfo_Delete in a list, the
            // same shape the other GetSqlCmdList builders return.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(fldUId));
            return cmdList;
		}

        /// <summary>
        /// Single-command counterpart of GetSqlCmdList_Insert, with the same rule that a blank
        /// strInsertSQL means the default insert.
        /// </summary>
        public static  CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen.DAL.Ixmefen_BlockListField_Run.GetSqlParameter(modelObj));
        }
        /// <summary>
        /// Single-command counterpart of GetSqlCmdList_Update, also tagged
        /// EffentNextType.WhenHaveContine.
        /// </summary>
        public static  CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen.DAL.Ixmefen_BlockListField_Run.GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static  CommandInfo GetCommandInfo_Delete(System.Guid fldUId)
        {
            // Builds, but does not run, the same delete-by-guid statement that Delete executes
            // directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            return new CommandInfo(strSql.ToString(), parameters, EffentNextType.WhenHaveContine);
        }
		#endregion CommandInfo

        #region ExecuteSql

        /// <summary>
        /// 增加一条数据 执行Sql
        /// </summary>
        public static  int Add(Ixmefen.Model.IReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A model with a null FieldName is rejected with -1 before any database call. No other
            // property is checked.
            if (model.FieldName == null)
                return -1;
            // The same blank test runs inside GetSqlString_Insert and on the next line, so select
            // @@ROWCOUNT is appended only when the default insert is used.
            StringBuilder strSql = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetSqlString_Insert(strAddSQL);
            // @@ROWCOUNT reports the rows affected by the statement just before it, so a
            // successful default insert yields 1 as the scalar. A custom strAddSQL gets no suffix,
            // and the returned number is whatever DbHelperSQL.GetSingle makes of that statement's
            // output.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetSqlParameter(model);

            Object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj= Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString,parameters);
            else
                obj= Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar from GetSingle maps to -1, the same value returned for a null
            // FieldName, so -1 does not distinguish the two cases.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 turns the scalar into the returned count, for example 1 after a
                // successful default insert.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 增加一条数据 默认执行Sql
        /// </summary>
        public static  int Add(Ixmefen.Model.IReportField_Run model, string myConnectionString)
        {
            // Passing null makes GetSqlString_Insert choose the default insert, so this overload
            // always appends select @@ROWCOUNT.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据 执行Sql
        /// </summary>
        public static  bool Update(Ixmefen.Model.IReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Unlike Add, there is no FieldName check; the model is written as it is through the
            // default or the custom update text.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetSqlParameter(model);

            // The bool comes straight from DbHelperSQL.ExecuteNonQuery.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据 默认执行Sql
        /// </summary>
        public static  bool Update(Ixmefen.Model.IReportField_Run model, string myConnectionString)
        {
            // A null strUpdateSQL selects the default update, which is keyed on the model's
            // FldUId.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static  bool Delete(System.Guid fldUId, string myConnectionString)
        {
            // Deletes the row whose FldUId equals the given guid, passed as a typed
            // uniqueidentifier parameter. GetCommandInfo_Delete builds the same statement without
            // running it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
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
        /// 批量删除数据
        /// </summary>
        public static  bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // A null or empty list returns false without touching the database.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strFldUIds)) return false;
            // Ids are comma-separated; each piece is trimmed, and empty pieces are skipped. For
            // "a1, ,b2" the loop runs three times and issues two deletes, with a1 and then b2.
            string[] strids = strFldUIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            // One parameter object is reused for every id, with its Value replaced on each pass.
            // It is declared VarChar 100 and carries the trimmed text, not a Guid.
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};
            // Each id is deleted by its own statement, and the result of each ExecuteNonQuery call
            // is discarded.
            foreach (var strid in strids)
            {
                if (strid.Trim() == "")
                { continue; }
                parameters[0].Value = strid.Trim();

                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returning true only means the input was non-empty; it does not report how many rows
            // were removed.
            return true;
        }
        /// <summary>
        /// Removes every row in the table, since the statement has no where clause.
        /// </summary>
        public static  bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static  Ixmefen.Model.Ixmefen_BlockListField_Run GetModel(System.Guid fldUId, string myConnectionString)
		{
			// top 1 limits the result to a single row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  ");
			strSql.Append("  from [Ixmefen_BlockListField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;


			Ixmefen.Model.Ixmefen_BlockListField_Run model=new Ixmefen.Model.Ixmefen_BlockListField_Run();
            // This call passes myConnectionString straight to DbHelperSQL.Query, without the
            // empty-string branch the other methods use, so what an empty string does is decided
            // inside that helper.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A missing DataSet, a missing table or zero rows all return null. Otherwise the first
            // row is converted with ConvertToObj.
            if (ds != null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
		public static  DataSet GetList(string strWhere, string myConnectionString)
		{
			// Returns every column of the matching rows, ordered by OrderByStr. strWhere is SQL
			// without the where keyword and goes through GalroliaHelper.RemoveUnSafeOfSql first.
			// For strWhere EntId=5, the text becomes select ... FROM [Ixmefen_BlockListField_Run]
			// where EntId=5 order by Report_EntId asc, FieldNO asc.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-empty constant, so this test passes and the default order is
            // always added.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

        public static  DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same SELECT as the previous overload, but the filter may reference @ parameters
            // whose values arrive in cmdParms; the byReport_EntId and byEntId helpers pass their
            // ids this way. This overload calls DbHelperSQL.Query with the connection string
            // rather than Query_MyConnString.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


		/// <summary>
		/// 获得数据列表  按照strOrderBy 排序
		/// </summary>
		/// <param name="strOrderBy">strOrderBy是 字段+排序方式.如："id desc"</param>
		public static  DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// Lets the caller choose the columns and the sort. strFields goes straight after
			// select, so "FldId, FieldName" returns only those two columns. strOrderBy is given
			// without the keyword, so "FieldNO desc" becomes Order by FieldNO desc. All three
			// strings pass through GalroliaHelper.RemoveUnSafeOfSql. A blank strOrderBy leaves the
			// query with no ORDER BY, since OrderByStr is not used here.
			StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表 或有条数限制
		/// </summary>
		public static  DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			// n is written after top as text, so n = 10 returns at most 10 rows and n = 0 returns
			// none. No ORDER BY is added, so the server decides which n rows come back.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}




        /// <summary>
        /// 获得数据列表 默认排序已由OrderByStr 指定
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the default-ordered GetList. It returns null, not an empty list, when there is
            // no result, no table or no row; otherwise every row is converted in OrderByStr order.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页获取数据列表  跳过ID排序 显示个数 startIndex 起始索引
        /// </summary>
        public static  DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // Pages through the table in OrderByStr order, skipping start rows and returning up to
            // limit rows. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			// The first page is a plain top-limit query, because no rows need to be skipped.
			if (start==0) //Top条数前不能加表头
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages select the top limit rows whose FldUId is not among the first start
                // keys in the same order. For start = 20 and limit = 10, the inner query takes the
                // first 20 keys and the outer query returns the next 10, that is rows 21 to 30 in
                // Report_EntId, FieldNO order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                // With a filter, the skipped keys are taken from the filtered rows only, through
                // the derived table bravovio_cn_table, so the skip counts matching rows rather
                // than all rows.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from [Ixmefen_BlockListField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_BlockListField_Run] ");
                strSql.Append(Ixmefen.DAL.Ixmefen_BlockListField_Run.OrderByStr);
                // SQL Server requires an alias on every derived table, which is why T follows the
                // closing bracket here and bravovio_cn_table names the filtered one.
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                // The filter is applied again outside the NOT IN so the page itself holds only
                // matching rows. It is wrapped in brackets so that an OR inside it stays within
                // the and.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer query repeats OrderByStr so the page comes back in the same order used
                // to pick the skipped keys.
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 分页获取数据列表 根据描述语句排序  显示个数 startIndex 起始索引
        /// </summary>
        public static  DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
            // Same paging scheme as the previous Query, but the order comes from strSort. strSort
            // is appended after a space exactly as given, with no keyword added, so it must hold
            // the whole clause, for example "order by FieldNO desc"; a blank strSort gives no
            // ordering.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort= GalroliaHelper.RemoveUnSafeOfSql(strSort);

			if (start < 0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if (start==0) //Top条数前不能加表头
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
	            strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
	            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
                if (strWhere.Trim() != "")
				{
					strSql.Append(" where " + strWhere);
				}
                // On the first page, strSort is appended right after the table name or the where
                // clause.
                strSql.Append(" " + strSort);
			}
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
	            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
	            // Here the skipped keys come from a direct top-start query on the table, with the
	            // filter as its where clause and strSort as its order, rather than from a derived
	            // table. For start = 30, limit = 15 and strSort "order by FieldNO", the page is
	            // the 15 matching rows that follow the first 30 in FieldNO order.
	            strSql.Append("  where [FldUId] not in ");
			    strSql.Append(" (select top ");
                strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
				if( !Utils.StrIsNullOrEmpty(strWhere))
				    {
				strSql.Append("  [Ixmefen_BlockListField_Run] where "+strWhere); 
				    }
				else
					strSql.Append(" [Ixmefen_BlockListField_Run] ");
                // strSort closes the subquery before its bracket and is then repeated on the outer
                // query, so both parts use one order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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
        /// 分页获取数据列表 降序排序  显示个数 startIndex 起始索引
        /// </summary>
        public static  DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
            // Paging like Query, but always ordered by FldUId descending; that same descending
            // order picks both the skipped keys and the page. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start=0;
			StringBuilder strSql=new StringBuilder();
			if (start==0) //Top条数前不能加表头
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
                if (strWhere.Trim() != "")
				{
					strSql.Append(" where " + strWhere);
				}
                // The sort is on the guid column, so the order follows SQL Server's
                // uniqueidentifier comparison rules.
                strSql.Append("  order by  [FldUId] desc");
			}
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
	            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
	            strSql.Append("  where [FldUId] not in ");
			    strSql.Append(" (select top ");
                strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
                // With a filter, the top-start subquery reads only matching rows, and the filter
                // is repeated in the outer where so the page matches too.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_BlockListField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_BlockListField_Run] ");
                strSql.Append(" order by  [FldUId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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
        /// 分页获取数据列表 指定字段 排序
        /// </summary>
        /// <param name="tableTitle">表头,如:"Select *"</param>
        /// <param name="sqlCondition">查询条件 如"where id<100" </param>
        /// <param name="sqlOrderby">排序 如:"order by id desc"</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="pageSize">每页记录数</param>
        public static  DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Filter and sort text pass through GalroliaHelper.RemoveUnSafeOfSql, while tableTitle
            // is passed on unchanged. The paging itself, including the updates to the ref
            // counters, happens in DbHelperSQL.Query_page, which receives KeyField, the full
            // column list and TableName.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                KeyField, " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] " ,
                TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


		/// <summary>
		/// 得到某记录对应的DataRow
		/// </summary>
		public static  DataRow GetDataRow(System.Guid fldUId, string myConnectionString)
		{
			// Returns the first row matching the guid through DbHelperSQL.Query_FirstRow. Unlike
			// GetModel, it hands back the raw DataRow rather than a model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

		public static  DataSet GetDataSet(System.Guid fldUId, string myConnectionString)
		{
			// Same query as GetDataRow, but returns the whole DataSet, leaving the caller to read
			// its first table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
		}

        public static  SqlDataReader GetReader(System.Guid fldUId, string myConnectionString)
        {
            // Returns an open SqlDataReader for the guid; the caller owns the reader and must
            // close it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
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
		/// 得到某记录对应的DataReader 自定义查询条件 strWhere 不带"where"
		/// </summary>
        public static  SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // The filter has no where keyword, and a blank filter reads every row. No ORDER BY is
            // added, unlike GetList.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
		}

        #region /////////////////////  ReportList_ByReport_EntId 方法组   ////////////
        /// <summary>
        /// 得到某记录对应的DataReader
        /// </summary>
        public static  SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Reader over all rows with the given Report_EntId, passed as an int parameter. No
            // ORDER BY is added, and the caller closes the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Fetches the rows for one Report_EntId through the parameterised GetList, so they arrive
        /// in OrderByStr order. Null comes back when there is no DataSet or no table; a table with
        /// no rows gives an empty array.
        /// </summary>
        public static  DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            // The filter names @Report_EntId and the value travels in parameters, so the id is not
            // written into the SQL text.
            DataSet ds = GetList(" [Report_EntId]=@Report_EntId ", myConnectionString, parameters);
            DataRow[] modelListOfObj = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                modelListOfObj = ds.Tables[0].Select();
            }
            return modelListOfObj;
        }

        /// <summary>
        /// DataSet form of the same Report_EntId query, ordered by OrderByStr.
        /// </summary>
        public static  DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            return GetList(" [Report_EntId]=@Report_EntId ", myConnectionString, parameters);
        }

        /// <summary>
        /// ConvertObjToEntityList needs a non-null array here. When no row matches, the result is
        /// an empty list, whereas GetModelList returns null in that case.
        /// </summary>
        public static  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            DataRow[] modelListOfObj = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertObjToEntityList(ref modelListOfObj);
        }
        /// <summary>
        /// Deletes every row for one Report_EntId in a single statement; the bool comes from
        /// DbHelperSQL.ExecuteNonQuery.
        /// </summary>
        public static  bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一批数据
        /// </summary>
        public static  CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            // Builds, but does not run, the same group delete, tagged
            // EffentNextType.WhenHaveContine like the other delete builder.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;
            return new CommandInfo(strSql.ToString(), parameters, EffentNextType.WhenHaveContine);
        }
        #endregion ReportList_byReport_EntId 方法组结束


        #region /////////////////////  ReportList_ByEntId 方法组   ////////////
        /// <summary>
        /// 得到某记录对应的DataReader
        /// </summary>
        public static  SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Same reader query as GetReader_byReport_EntId, filtered on EntId instead. The caller
            // closes the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// EntId counterpart of GetDataRowS_byReport_EntId, with the same null and empty-array
        /// outcomes and the same OrderByStr order.
        /// </summary>
        public static  DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            DataSet ds = GetList(" [EntId]=@EntId ", myConnectionString, parameters);
            DataRow[] modelListOfObj = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                modelListOfObj = ds.Tables[0].Select();
            }
            return modelListOfObj;
        }

        /// <summary>
        /// DataSet for one EntId, ordered by OrderByStr through the parameterised GetList.
        /// </summary>
        public static  DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return GetList(" [EntId]=@EntId ", myConnectionString, parameters);
        }

        /// <summary>
        /// Gives an empty list when no row has the EntId; otherwise the models follow OrderByStr
        /// order.
        /// </summary>
        public static  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] modelListOfObj = GetDataRowS_byEntId(entId, myConnectionString);
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertObjToEntityList(ref modelListOfObj);
        }
        /// <summary>
        /// Removes every row that has the EntId, whatever Report_EntId those rows carry.
        /// </summary>
        public static  bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一批数据
        /// </summary>
        public static  CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Returns the EntId group delete as a CommandInfo without running it, tagged
            // EffentNextType.WhenHaveContine.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BlockListField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return new CommandInfo(strSql.ToString(), parameters, EffentNextType.WhenHaveContine);
        }
        #endregion ReportList_byEntId 方法组结束



		#endregion ExecuteSql

        #endregion  BasicMethod

        #region 实例方法 使用当前连接字符串
        /// <summary>
        /// Each instance wrapper passes this object's ConnectionString to the static overload of
        /// the same name. An empty string therefore selects the overload without a connection
        /// string wherever the static method tests for it.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        public int Add(Ixmefen.Model.IReportField_Run model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(Ixmefen.Model.IReportField_Run model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(System.Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }
        public bool DeleteS(string strFldUIds)
        {
            return DeleteS(strFldUIds, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// GetModel does not test for an empty ConnectionString, so this instance's string goes to
        /// DbHelperSQL.Query as it is.
        /// </summary>
        public Ixmefen.Model.Ixmefen_BlockListField_Run GetModel(System.Guid fldUId)
        {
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
        /// <summary>
        /// Pages in OrderByStr order using this object's connection string.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        public DataRow GetDataRow(System.Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }
        public DataSet GetDataSet(System.Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }
        /// <summary>
        /// The caller still owns the returned reader and must close it.
        /// </summary>
        public SqlDataReader GetReader(System.Guid fldUId)
        {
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
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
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
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }
        #endregion 实例方法


        #endregion  ExtensionMethod

        #region 缓存  以及   实体     和   非实体查询

        /// <summary>
        /// 返回实体 根据主键查询并添加缓存
        /// </summary>
        public static Ixmefen.Model.Ixmefen_BlockListField_Run GetIxmefen_BlockListField_RunModel(System.Guid fldUId)
        {
            // Reads the row from the cached whole-table DataTable rather than querying by key,
            // then converts it. A guid missing from the cache gives null, because ConvertToObj
            // maps a null row to null.
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertToObj(Ixmefen.DAL.Ixmefen_BlockListField_Run.Get_Ixmefen_BlockListField_Run_byKeyField(fldUId));
        }

        /// <summary>
        /// 得到所有数据记录（优化后先从缓存获取，获取不到再从数据库获取并添加进缓存，仅供内部调用）
        /// </summary>
        public static  DataTable GetAll_Ixmefen_BlockListField_Run()
        {
            // Looks the table up under the fixed cache key "/Ixmefen_BlockListField_Run". Every
            // cache method here uses this key, so one load serves them all.
            DataTable myTable = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BlockListField_Run");
            if (myTable == null)
            {
                // On a miss, the whole table is read without passing any connection string and
                // sorted by Report_EntId then FieldNO, the same order as OrderByStr.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_BlockListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                // Stored with 43200 as the third AddIntoCache argument; the freshly loaded table
                // is both cached and returned.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BlockListField_Run", ds.Tables[0], 43200);
                myTable = ds.Tables[0];
            }
            return myTable;
        }


        /// <summary>
        /// 根据主键 KeyField 从缓存中获取一行记录（仅供内部调用）
        /// </summary>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_BlockListField_Run_byKeyField(System.Guid fldUId)
        {
            // Repeats the cache-or-load logic of GetAll_Ixmefen_BlockListField_Run inline rather
            // than calling it, so both places must keep the same key and the same query.
            DataTable myTable = Ixmefen.Cache.Caches.GetCache("/Ixmefen_BlockListField_Run");
            if (myTable == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_BlockListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_BlockListField_Run", ds.Tables[0], 43200);
                myTable = ds.Tables[0];
            }
            if (myTable == null) return null;
            // Filters in memory with DataTable.Select, whose expression compares the column with
            // the guid's hyphenated string form in quotes, as in FldUId='<guid text>'. Only the
            // first match is returned, and null when nothing matches.
            DataRow[] drs = myTable.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0]; else return null;
        }

        /// <summary>
        /// 根据where语句从缓存中获取记录（仅供内部调用）
        /// </summary>
        /// <returns></returns>
        public static  DataRow[] Get_Ixmefen_BlockListField_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression, not SQL, because it is evaluated against
            // the cached table. If the expression that reaches Select is empty, all cached rows
            // come back.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable myTable = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetAll_Ixmefen_BlockListField_Run();
            if (myTable == null) return null;
            // The rows returned belong to the cached table itself, not to a copy of it.
            return myTable.Select(strWhere);
        }

        public static  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The expression goes through RemoveUnSafeOfSql here, and again inside
            // Get_Ixmefen_BlockListField_Run_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] modelListOfObj = Ixmefen.DAL.Ixmefen_BlockListField_Run.Get_Ixmefen_BlockListField_Run_BystrWhere(strWhere);
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertObjToEntityList(ref modelListOfObj);
        }



        /// <summary>
        /// 根据分组 Report_EntId 的值从缓存中获取记录（仅供内部调用）
        /// </summary>
        public static DataRow[] Get_Ixmefen_BlockListField_Run_byReport_EntId(int report_EntId)
        {
            // Builds the Select expression by concatenating the int; for example, 7 gives
            // [Report_EntId]=7.
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.Get_Ixmefen_BlockListField_Run_BystrWhere("[Report_EntId]=" + report_EntId + "");
        }

        /// <summary>
        /// DataTable.Select returns an empty array on no match, so this gives an empty list rather
        /// than null.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            DataRow[] modelListOfObj = Ixmefen.DAL.Ixmefen_BlockListField_Run.Get_Ixmefen_BlockListField_Run_byReport_EntId(report_EntId);
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertObjToEntityList(ref modelListOfObj);
        }
        /// <summary>
        /// 根据分组 Report_EntId 的值从缓存中获取DataTable（仅供内部调用）
        /// </summary>
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            DataTable dtAll = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetAll_Ixmefen_BlockListField_Run();

            // Clone copies only the columns, and ImportRow copies each selected row into the new
            // table. The returned table is therefore separate from the cached one, and edits to it
            // leave the cache unchanged. No match gives an empty table with the full column set.
            DataTable dtModel = dtAll.Clone();
            DataRow[] drSel = dtAll.Select("[Report_EntId]=" + report_EntId + "");
            foreach (DataRow dr in drSel)
            {
                dtModel.ImportRow(dr);
            }
            return dtModel;
        }


        /// <summary>
        /// 根据分组 EntId 的值从缓存中获取记录（仅供内部调用）
        /// </summary>
        public static DataRow[] Get_Ixmefen_BlockListField_Run_byEntId(int entId)
        {
            // Same expression building as the Report_EntId version, on the EntId column; for
            // example, 12 gives [EntId]=12.
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.Get_Ixmefen_BlockListField_Run_BystrWhere("[EntId]=" + entId + "");
        }

        /// <summary>
        /// List form of the cached EntId rows, empty when none match.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_BlockListField_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] modelListOfObj = Ixmefen.DAL.Ixmefen_BlockListField_Run.Get_Ixmefen_BlockListField_Run_byEntId(entId);
            return Ixmefen.DAL.Ixmefen_BlockListField_Run.ConvertObjToEntityList(ref modelListOfObj);
        }
        /// <summary>
        /// 根据分组 EntId 的值从缓存中获取DataTable（仅供内部调用）
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dtAll = Ixmefen.DAL.Ixmefen_BlockListField_Run.GetAll_Ixmefen_BlockListField_Run();

            // Detached copy of the EntId rows, built the same way as in
            // GetDataTable_ByReport_EntId.
            DataTable dtModel = dtAll.Clone();
            DataRow[] drSel = dtAll.Select("[EntId]=" + entId + "");
            foreach (DataRow dr in drSel)
            {
                dtModel.ImportRow(dr);
            }
            return dtModel;
        }



        #endregion 缓存  以及   实体     和   非实体查询
	}
}
