/*
 * Reads and writes rows of the Ixmefen_SearchFormField_Run SQL Server table through DbHelperSQL,
 * and maps each row's 40 columns to and from the Ixmefen.Model.Ixmefen_SearchFormField_Run entity.
 * The static methods take a connection string and fall back to DbHelperSQL's default connection
 * when it is null or empty; the instance methods forward the ConnectionString field. Key lookups
 * use typed SqlParameters. Caller-supplied where, order and field fragments go through
 * GalroliaHelper sanitizers and are concatenated into SQL. Writes run at once or come back as
 * CommandInfo objects for batching, and a last group of methods filters a cached in-memory copy of
 * the whole table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_SearchFormField_Run
	/// </summary>
	public class Ixmefen_SearchFormField_Run
	{
		/// <summary>
		/// Default ordering appended by the GetList overloads and by the paging Query methods: by
		/// form entity, then by field number within it. The start &gt; 0 branch of Query(start,
		/// limit, strWhere, ...) repeats the same ORDER BY as literal text in its inner subquery,
		/// so a change here must be made there too or the page windows stop lining up.
		/// </summary>
		public const string OrderByStr = "  order by  Form_EntId  asc,FieldNO  asc ";
        /// <summary>
        /// Key column name handed to DbHelperSQL.Query_page. FldUId is also the column the Update
        /// statement and every single-row lookup, delete and paging exclusion in this class match
        /// on.
        /// </summary>
        public const string KeyField = "FldUId";
        public const string TableName = "Ixmefen_SearchFormField_Run";
        /// <summary>
        /// Connection string used by the instance methods. It is public and mutable, so it can be
        /// changed after construction; an empty value makes each forwarded static call use
        /// DbHelperSQL's default connection.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so every instance call goes through the
        /// default-connection branch of the static methods.
        /// </summary>
        public Ixmefen_SearchFormField_Run()
            {
                ConnectionString = "";
            }
        public Ixmefen_SearchFormField_Run(string connectionString)
            {
                ConnectionString = connectionString;
            }
        /// <summary>
		///  得到最大ID
		/// </summary>
        public static int GetMaxId(string myConnectionString)
		{
            // The null-or-empty test picks between the helper overload that takes an explicit
            // connection string and the one that does not. The same two-way branch recurs in
            // almost every static method below. Here the helper is asked for the maximum of FldId,
            // not of the FldUId key.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId("FldId", TableName);
        }
		/// <summary>
		///  得到一个对象实体的数量
		/// </summary>
	    public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by fetching every matching row with all 40 columns and taking the row count
			// of the returned table, rather than running COUNT in SQL. For example, a where of
			// "EntId=3" that matches 7 rows returns 7.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_SearchFormField_Run]");
			// The fragment is sanitized before use and then appended after " where " as raw SQL.
			// The Trim() check means an all-blank filter counts the whole table.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Takes the first table without a null check, so this line assumes the query helper
            // returned a DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
		}
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(System.Guid fldUId, string myConnectionString)
		{
			// Existence check by primary key. count(1) with a UniqueIdentifier parameter lets the
			// helper decide true or false from the scalar count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_SearchFormField_Run]");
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
        /// Generic existence check on any single column. The column name and the value go through
        /// different sanitizers because one becomes an identifier and the other a literal. isInt is
        /// passed straight to the helper, which decides how the value is written in the comparison.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// Unlike the other overloads, this one takes no connection argument and always uses the
        /// connection string that ConnectString reads from web configuration.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

		/// <summary>
		/// 转换成实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_SearchFormField_Run ConvertToObj(DataRow dr)
		{
            // Builds one entity from a DataRow that must contain every one of the 40 named
            // columns. A row from GetList(strFields, ...) with a narrower field list would fail on
            // the first missing column. A null row yields null instead of an exception, which lets
            // the cache lookups pass "not found" straight through.
            if (dr != null)
            {
                Ixmefen.Model.Ixmefen_SearchFormField_Run objclass = new Ixmefen.Model.Ixmefen_SearchFormField_Run();
				
				    // Every column is read as text through ToString().Trim() and then parsed by
				    // TypeConverter. A numeric, Guid or bool column therefore depends on
				    // TypeConverter's handling of an empty string when the database value is NULL.
				    objclass.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
				    objclass.FldUId = TypeConverter.StrToGuid(dr["FldUId"].ToString().Trim());
				    objclass.Form_EntId = TypeConverter.StrToInt(dr["Form_EntId"].ToString().Trim());
				    objclass.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				    objclass.EntUId = TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
				    objclass.FieldNO = TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
				    // Text columns are copied as trimmed strings. A NULL column arrives as DBNull,
				    // whose ToString() is the empty string, so string properties are never null
				    // after conversion.
				    objclass.CompareOperatorType = dr["CompareOperatorType"].ToString().Trim();
				    objclass.FieldName = dr["FieldName"].ToString().Trim();
				    objclass.FieldDataTypeId = TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
				    objclass.RunDataTypeId = TypeConverter.StrToInt(dr["RunDataTypeId"].ToString().Trim());
				    objclass.DBFieldId = TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
				    objclass.DefaultValue = dr["DefaultValue"].ToString().Trim();
				    objclass.ValueType = TypeConverter.StrToInt(dr["ValueType"].ToString().Trim());
				    objclass.RunValueType = TypeConverter.StrToInt(dr["RunValueType"].ToString().Trim());
				    objclass.IsSingleChoice = TypeConverter.StrToBool(dr["IsSingleChoice"].ToString().Trim());
				    objclass.CtrlStyleId = TypeConverter.StrToInt(dr["CtrlStyleId"].ToString().Trim());
				    objclass.CtrlTypeId = TypeConverter.StrToInt(dr["CtrlTypeId"].ToString().Trim());
				    objclass.FieldTypeId = TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
				    objclass.RepeatColumns = TypeConverter.StrToInt(dr["RepeatColumns"].ToString().Trim());
				    objclass.TreeId = TypeConverter.StrToInt(dr["TreeId"].ToString().Trim());
				    objclass.Reflash = TypeConverter.StrToBool(dr["Reflash"].ToString().Trim());
				    objclass.ValueLock = TypeConverter.StrToBool(dr["ValueLock"].ToString().Trim());
				    objclass.UploadPath = dr["UploadPath"].ToString().Trim();
				    objclass.UploadFileType = dr["UploadFileType"].ToString().Trim();
				    objclass.ParentFields = dr["ParentFields"].ToString().Trim();
				    objclass.SystemVariables = dr["SystemVariables"].ToString().Trim();
				    objclass.BeforeHtml = dr["BeforeHtml"].ToString().Trim();
				    objclass.LastHtml = dr["LastHtml"].ToString().Trim();
				    objclass.Div_DropDownHtml = dr["Div_DropDownHtml"].ToString().Trim();
				    objclass.CtrlBeforeHtml = dr["CtrlBeforeHtml"].ToString().Trim();
				    objclass.CtrlfrontHtml = dr["CtrlfrontHtml"].ToString().Trim();
				    objclass.CtrlbackHtml = dr["CtrlbackHtml"].ToString().Trim();
				    objclass.CtrlLastHtml = dr["CtrlLastHtml"].ToString().Trim();
				    objclass.IsPostToDB = TypeConverter.StrToBool(dr["IsPostToDB"].ToString().Trim());
				    objclass.TableIndex = TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
				    objclass.RowIndex = TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
				    objclass.Parent_TableIndex = TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
				    objclass.Parent_RowIndex = TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
				    objclass.HaveChildEntity = TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
				    objclass.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();

                    return objclass;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts each row in order through ConvertToObj and keeps positions one-to-one with the
        /// input array, so three rows give a three-element list. The array is taken by ref but is
        /// not reassigned.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run>();
            Ixmefen.Model.Ixmefen_SearchFormField_Run model;
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }

            return modelList;
        }

        /// <summary>
		/// 转成接口列表
		/// </summary>
        public static Ixmefen.Common.Generic.List<IFormField_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> modelListObj)
        {
            // Re-types a list of concrete models as a list of the IFormField_Run interface by
            // casting each element. A null input gives an empty list rather than null.
            Ixmefen.Common.Generic.List<IFormField_Run> modelList = new Ixmefen.Common.Generic.List<IFormField_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    modelList.Add((IFormField_Run)modelListObj[i]);
                }
            }
            return modelList;
        }


        /// <summary>
        /// 构建参数
        /// </summary>
        /// <param name="model">Model对象</param>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IFormField_Run model)
        {
            // Declares one parameter per column in the table's column order, with SQL types and
            // sizes that set how values are sent. VarChar with size -1 is varchar(max).
            // CtrlStyleId is TinyInt, so its value must fit 0 to 255. ValueType and RunValueType
            // are SmallInt.
            SqlParameter[] parameters = {
					new SqlParameter("@FldId", SqlDbType.Int,4),
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Form_EntId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FieldNO", SqlDbType.Int,4),
					new SqlParameter("@CompareOperatorType", SqlDbType.VarChar,50),
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),
					new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4),
					new SqlParameter("@RunDataTypeId", SqlDbType.Int,4),
					new SqlParameter("@DBFieldId", SqlDbType.Int,4),
					new SqlParameter("@DefaultValue", SqlDbType.VarChar,-1),
					new SqlParameter("@ValueType", SqlDbType.SmallInt,2),
					new SqlParameter("@RunValueType", SqlDbType.SmallInt,2),
					new SqlParameter("@IsSingleChoice", SqlDbType.Bit,1),
					new SqlParameter("@CtrlStyleId", SqlDbType.TinyInt,1),
					new SqlParameter("@CtrlTypeId", SqlDbType.Int,4),
					new SqlParameter("@FieldTypeId", SqlDbType.Int,4),
					new SqlParameter("@RepeatColumns", SqlDbType.Int,4),
					new SqlParameter("@TreeId", SqlDbType.Int,4),
					new SqlParameter("@Reflash", SqlDbType.Bit,1),
					new SqlParameter("@ValueLock", SqlDbType.Bit,1),
					new SqlParameter("@UploadPath", SqlDbType.VarChar,200),
					new SqlParameter("@UploadFileType", SqlDbType.VarChar,200),
					new SqlParameter("@ParentFields", SqlDbType.VarChar,200),
					new SqlParameter("@SystemVariables", SqlDbType.VarChar,200),
					new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LastHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@Div_DropDownHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlBeforeHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlfrontHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlbackHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlLastHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@IsPostToDB", SqlDbType.Bit,1),
					new SqlParameter("@TableIndex", SqlDbType.Int,4),
					new SqlParameter("@RowIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};

            // Values are filled by array index, so the index of each assignment must match the
            // position of the parameter declared above. The Insert and Update statements bind by
            // name, which means a column added here needs its declaration, its index assignment
            // and both SQL texts changed together.
            parameters[0].Value = model.FldId;
            parameters[1].Value = model.FldUId;
            parameters[2].Value = model.Form_EntId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntUId;
            parameters[5].Value = model.FieldNO;
            parameters[6].Value = model.CompareOperatorType;
            parameters[7].Value = model.FieldName;
            parameters[8].Value = model.FieldDataTypeId;
            parameters[9].Value = model.RunDataTypeId;
            parameters[10].Value = model.DBFieldId;
            parameters[11].Value = model.DefaultValue;
            parameters[12].Value = model.ValueType;
            parameters[13].Value = model.RunValueType;
            parameters[14].Value = model.IsSingleChoice;
            parameters[15].Value = model.CtrlStyleId;
            parameters[16].Value = model.CtrlTypeId;
            parameters[17].Value = model.FieldTypeId;
            parameters[18].Value = model.RepeatColumns;
            parameters[19].Value = model.TreeId;
            parameters[20].Value = model.Reflash;
            parameters[21].Value = model.ValueLock;
            parameters[22].Value = model.UploadPath;
            parameters[23].Value = model.UploadFileType;
            parameters[24].Value = model.ParentFields;
            parameters[25].Value = model.SystemVariables;
            parameters[26].Value = model.BeforeHtml;
            parameters[27].Value = model.LastHtml;
            parameters[28].Value = model.Div_DropDownHtml;
            parameters[29].Value = model.CtrlBeforeHtml;
            parameters[30].Value = model.CtrlfrontHtml;
            parameters[31].Value = model.CtrlbackHtml;
            parameters[32].Value = model.CtrlLastHtml;
            parameters[33].Value = model.IsPostToDB;
            parameters[34].Value = model.TableIndex;
            parameters[35].Value = model.RowIndex;
            parameters[36].Value = model.Parent_TableIndex;
            parameters[37].Value = model.Parent_RowIndex;
            parameters[38].Value = model.HaveChildEntity;
            parameters[39].Value = model.SameRowChildEntId;

            return parameters;
        }

        /// <summary>
        /// 生成Insert语句
        /// </summary>
        /// <param name="strSQL">如果strSQL不为空, 将直接使用strSQL; 否则将自动生成SQL 语句</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A blank or null argument selects the built-in statement, which inserts all 40
            // columns including FldId. The database does not generate FldId, so the model must
            // already carry its value. Any non-blank text is used verbatim and must use the same @
            // names, because GetSqlParameter always supplies the full set of 40.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_SearchFormField_Run ( 
 [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Form_EntId,@EntId,@EntUId,@FieldNO,@CompareOperatorType,@FieldName,@FieldDataTypeId,@RunDataTypeId,@DBFieldId,@DefaultValue,@ValueType,@RunValueType,@IsSingleChoice,@CtrlStyleId,@CtrlTypeId,@FieldTypeId,@RepeatColumns,@TreeId,@Reflash,@ValueLock,@UploadPath,@UploadFileType,@ParentFields,@SystemVariables,@BeforeHtml,@LastHtml,@Div_DropDownHtml,@CtrlBeforeHtml,@CtrlfrontHtml,@CtrlbackHtml,@CtrlLastHtml,@IsPostToDB,@TableIndex,@RowIndex,@Parent_TableIndex,@Parent_RowIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 生成Update语句
        /// </summary>
        /// <param name="strSQL">如果strSQL不为空, 将直接使用strSQL; 否则将自动生成SQL 语句</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update rewrites every column except FldUId, which is used only in the
            // WHERE clause. A row's key therefore cannot be changed through this statement, and a
            // model whose FldUId matches no row updates nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_SearchFormField_Run set [FldId]=@FldId,[Form_EntId]=@Form_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[FieldNO]=@FieldNO,[CompareOperatorType]=@CompareOperatorType,[FieldName]=@FieldName,[FieldDataTypeId]=@FieldDataTypeId,[RunDataTypeId]=@RunDataTypeId,
[DBFieldId]=@DBFieldId,[DefaultValue]=@DefaultValue,[ValueType]=@ValueType,[RunValueType]=@RunValueType,[IsSingleChoice]=@IsSingleChoice,
[CtrlStyleId]=@CtrlStyleId,[CtrlTypeId]=@CtrlTypeId,[FieldTypeId]=@FieldTypeId,[RepeatColumns]=@RepeatColumns,[TreeId]=@TreeId,
[Reflash]=@Reflash,[ValueLock]=@ValueLock,[UploadPath]=@UploadPath,[UploadFileType]=@UploadFileType,[ParentFields]=@ParentFields,
[SystemVariables]=@SystemVariables,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[Div_DropDownHtml]=@Div_DropDownHtml,[CtrlBeforeHtml]=@CtrlBeforeHtml,
[CtrlfrontHtml]=@CtrlfrontHtml,[CtrlbackHtml]=@CtrlbackHtml,[CtrlLastHtml]=@CtrlLastHtml,[IsPostToDB]=@IsPostToDB,[TableIndex]=@TableIndex,
[RowIndex]=@RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[Parent_RowIndex]=@Parent_RowIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId

 where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 生成新增记录的SqlCommand
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IFormField_Run modelObj, string strInsertSQL)
        {
            // Wraps the insert text and its parameter set in a one-element CommandInfo list so it
            // can be merged with other commands and run as a batch by the caller.
            List<CommandInfo> cmdL = new List<CommandInfo>();

            cmdL.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdL;
        }

        /// <summary>
        /// 生成更新记录的SqlCommand
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IFormField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdL = new List<CommandInfo>();
            // The update is tagged with EffentNextType.SolicitationEvent, as are all the delete
            // CommandInfos in this class. The insert commands use the two-argument constructor
            // without it.
            cmdL.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return cmdL;
        }
        /// <summary>
        /// SqlCommand操作(Insert/Update)
        /// </summary>
        /// <param name="cmd">SqlCommand 变量</param>
        /// <param name="model">Model 变量</param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_SearchFormField_Run model)
        {
            // Adding must come before setting, because GetSqlCommand_SetParameters writes values
            // by index into the collection that GetSqlCommand_AddParameters builds. The method
            // always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="cmd">SqlCommand 变量</param>
        /// <param name="model">Model 变量</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SearchFormField_Run model)
        {
            // Because cmd is passed by ref, a null command is replaced with a new SqlCommand that
            // the caller then sees. Clearing first keeps repeated calls on one command from piling
            // up duplicate parameters.
            if (cmd == null)
                cmd = new SqlCommand();
            // 清除参数
            cmd.Parameters.Clear();
            // Adds the same 40 parameters, in the same order and with the same types, as
            // GetSqlParameter. GetSqlCommand_SetParameters relies on exactly this order.
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@Form_EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CompareOperatorType", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RunDataTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DefaultValue", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@ValueType", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@RunValueType", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@IsSingleChoice", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CtrlStyleId", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@CtrlTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RepeatColumns", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TreeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Reflash", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ValueLock", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@UploadPath", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@UploadFileType", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@ParentFields", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@SystemVariables", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@Div_DropDownHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CtrlBeforeHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CtrlfrontHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CtrlbackHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CtrlLastHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@IsPostToDB", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar, 500));
            return true;
        }

        /// <summary>
        /// 赋值参数
        /// </summary>
        /// <param name="cmd">SqlCommand 变量</param>
        /// <param name="model">Model 变量</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_SearchFormField_Run model)
        {
            // Assigns by position, not by name. It assumes the command's parameter collection was
            // just built by GetSqlCommand_AddParameters. Run on a command with fewer parameters,
            // the indexer fails; run on one built in another order, values land in the wrong
            // columns.
            cmd.Parameters[0].Value = model.FldId;
            cmd.Parameters[1].Value = model.FldUId;
            cmd.Parameters[2].Value = model.Form_EntId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntUId;
            cmd.Parameters[5].Value = model.FieldNO;
            cmd.Parameters[6].Value = model.CompareOperatorType;
            cmd.Parameters[7].Value = model.FieldName;
            cmd.Parameters[8].Value = model.FieldDataTypeId;
            cmd.Parameters[9].Value = model.RunDataTypeId;
            cmd.Parameters[10].Value = model.DBFieldId;
            cmd.Parameters[11].Value = model.DefaultValue;
            cmd.Parameters[12].Value = model.ValueType;
            cmd.Parameters[13].Value = model.RunValueType;
            cmd.Parameters[14].Value = model.IsSingleChoice;
            cmd.Parameters[15].Value = model.CtrlStyleId;
            cmd.Parameters[16].Value = model.CtrlTypeId;
            cmd.Parameters[17].Value = model.FieldTypeId;
            cmd.Parameters[18].Value = model.RepeatColumns;
            cmd.Parameters[19].Value = model.TreeId;
            cmd.Parameters[20].Value = model.Reflash;
            cmd.Parameters[21].Value = model.ValueLock;
            cmd.Parameters[22].Value = model.UploadPath;
            cmd.Parameters[23].Value = model.UploadFileType;
            cmd.Parameters[24].Value = model.ParentFields;
            cmd.Parameters[25].Value = model.SystemVariables;
            cmd.Parameters[26].Value = model.BeforeHtml;
            cmd.Parameters[27].Value = model.LastHtml;
            cmd.Parameters[28].Value = model.Div_DropDownHtml;
            cmd.Parameters[29].Value = model.CtrlBeforeHtml;
            cmd.Parameters[30].Value = model.CtrlfrontHtml;
            cmd.Parameters[31].Value = model.CtrlbackHtml;
            cmd.Parameters[32].Value = model.CtrlLastHtml;
            cmd.Parameters[33].Value = model.IsPostToDB;
            cmd.Parameters[34].Value = model.TableIndex;
            cmd.Parameters[35].Value = model.RowIndex;
            cmd.Parameters[36].Value = model.Parent_TableIndex;
            cmd.Parameters[37].Value = model.Parent_RowIndex;
            cmd.Parameters[38].Value = model.HaveChildEntity;
            cmd.Parameters[39].Value = model.SameRowChildEntId;
            return true;
        }

        /// <summary>
        /// 生成删除记录的SqlCommand
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(System.Guid fldUId)
        {
            // One-element list around GetCommandInfo_Delete, for callers that collect command
            // lists for batch execution.
            List<CommandInfo> cmdL = new List<CommandInfo>();
            cmdL.Add(GetCommandInfo_Delete(fldUId));
            return cmdL;
        }

        /// <summary>
        /// 同步增加
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IFormField_Run modelObj, string strInsertSQL)
        {
            // Same command as GetSqlCmdList_Insert, returned bare instead of in a list.
            // strInsertSQL follows the same blank-means-built-in rule.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 同步  修改信息
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IFormField_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 同步  删除信息
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(System.Guid fldUId)
        {
            // Builds the delete-by-key command without running it. The Guid is typed as
            // UniqueIdentifier, so no text conversion takes place.
            string sql = "delete  From [Ixmefen_SearchFormField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
            return new CommandInfo(sql, parameters, EffentNextType.SolicitationEvent);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.IFormField_Run model, string strAddSQL, string myConnectionString)
		{
            // A model with a null FieldName is rejected with -1 before any SQL is built. -1 is
            // also the result when the query yields no value, so callers cannot tell these two
            // cases apart.
            if (model.FieldName == null)
                return -1;

			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			// SELECT @@ROWCOUNT is appended only to the built-in insert, so GetSingle returns the
			// number of rows inserted (1 on success). With custom SQL, the result is whatever that
			// text selects first, converted with Convert.ToInt32.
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
				return Convert.ToInt32(obj);
			}
		}

        /// <summary>
        /// Shortcut that always uses the built-in insert statement.
        /// </summary>
        public static int Add(Ixmefen.Model.IFormField_Run model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.IFormField_Run model, string strUpdateSQL, string myConnectionString)
		{
			// Returns the helper's boolean directly. The built-in statement targets the row whose
			// FldUId equals model.FldUId.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Shortcut that always uses the built-in update statement.
        /// </summary>
        public static bool Update(Ixmefen.Model.IFormField_Run model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(System.Guid fldUId, string myConnectionString)
		{
			
			// Deletes at most the one row whose FldUId matches, using a typed UniqueIdentifier
			// parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SearchFormField_Run] ");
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
		/// 删除指定列表的数据
		/// </summary>
		public static bool DeleteS(string strFldUIds, string myConnectionString)
		{
			// Takes a comma-separated list of keys. A null or empty list returns false without
			// touching the database.
			if (Utils.StrIsNullOrEmpty(strFldUIds))
				return false;
            string[] strFldUIds_S = strFldUIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_SearchFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			// A single VarChar parameter object is reused for every key, with its value
			// overwritten on each pass, so each id is sent as text and converted by SQL Server
			// against the uniqueidentifier column.
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};

            foreach (string delKeyValue in strFldUIds_S)
            {
                // Blank entries from stray commas or spaces are skipped. For example, "a, ,b" runs
                // two deletes, one for "a" and one for "b".
                if (delKeyValue.Trim() == "")
                {//如果等于空则跳过
                    continue; ;
                }
                parameters[0].Value = delKeyValue.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Each delete's result is ignored, so true means only that the list was non-empty, not
            // that any row was removed.
            return true;
		}
        /// <summary>
        /// Removes every row of the table, with no condition.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchFormField_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_SearchFormField_Run GetModel(System.Guid fldUId, string myConnectionString)
		{
			
			// top 1 limits the read to a single row even though FldUId is matched exactly.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_SearchFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            Ixmefen.Model.Ixmefen_SearchFormField_Run model = new Ixmefen.Model.Ixmefen_SearchFormField_Run();
            // Unlike the other methods, this passes myConnectionString straight to
            // DbHelperSQL.Query with no empty-string fallback branch. The result is null when no
            // table or no row comes back.
            DataSet ds = DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr=ds.Tables[0].Rows[0];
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
			// Returns every column of the matching rows, always sorted by OrderByStr. The caller's
			// where fragment is sanitized and appended as raw SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-blank constant, so this test always passes. It leaves room for
            // the constant to be emptied.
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
        /// 获得带参数的数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same query as the overload above, except that the fragment may refer to @ parameters
            // supplied in cmdParms. The byForm_EntId and byEntId methods use this overload with
            // "[Form_EntId]=@Form_EntId" and similar.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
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
			// Lets the caller choose the select list. The list is sanitized and inserted as raw
			// SQL, so it must be a valid column list such as "[FldUId],[FieldName]". Rows selected
			// this way may lack columns that ConvertToObj needs.
			StringBuilder strSql=new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// strOrderBy must hold only the sort terms, without the ORDER BY keyword, because "
			// Order by " is prefixed here. For example, "FieldNO desc" becomes " Order by FieldNO
			// desc".
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy));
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
			// n is inserted as TOP n. This overload adds no ORDER BY, so which n rows come back is
			// up to the server.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获取所有对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when no rows match. Callers must check for null
            // before they iterate.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);

        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="start">开始</param>
        /// <param name="limit">每页获取数</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging through TOP and NOT IN. A negative start is clamped to 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion: it takes the top limit rows under the filter and
            // the default order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // A later page excludes the first start keys under the same filter and order, then
                // takes the next limit. For example, start=20 and limit=10 skips the first 20
                // FldUIds in Form_EntId, FieldNO order and returns rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner TOP start list is taken from a derived table
                    // restricted to that filter, so the skipped rows are counted within the
                    // filtered set only.
                    strSql.Append(" (select * from [Ixmefen_SearchFormField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_SearchFormField_Run] ");

                strSql.Append("  order by  Form_EntId  asc,FieldNO  asc ) as T ");
                strSql.Append(" ) ");
                // The filter is applied again to the outer select. Without it, rows outside the
                // filter could fill the page.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same offset paging, but ordered by caller text. strSort must include the ORDER BY
            // keyword itself, since it is appended raw after a space. An empty strSort leaves both
            // queries unordered.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Unlike the start > 0 branch below, this tests strWhere with Trim() instead of
                // Utils.StrIsNullOrEmpty, so it treats an all-blank filter as empty.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                // Here the inner TOP start query reads the table directly with the filter and
                // strSort. The same strSort closes the subquery and orders the outer page, so both
                // use one ordering. For example, "order by FieldNO asc" with start=10 skips the
                // first ten by FieldNO.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SearchFormField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SearchFormField_Run] ");

                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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
        /// Offset paging like Query, but always in descending FldUId order and ignoring OrderByStr.
        /// This ordering is what determines which keys the NOT IN subquery skips.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // First page: the top limit rows by FldUId descending.
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_SearchFormField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_SearchFormField_Run] ");

                // Closes the NOT IN subquery with the same descending key order as the outer
                // select, so the skipped keys are exactly the earlier pages.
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
        /// 根据分页获取表
        /// </summary>
        /// <param name="tableTitle">表名或自定义字段</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="pageIndex">当前在在哪一页</param>
        /// <param name="pageCount">总共在多少页</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="sqlCondition">条件</param>
        /// <param name="sqlOrderby">排序字段</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize,
            ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition,
            string sqlOrderby, string myConnectionString)
        {
            // Both fragments are sanitized, then paging is delegated to DbHelperSQL.Query_page
            // with FldUId as the key and the full column list. pageSize, pageIndex, pageCount and
            // recCount are passed by ref, so the helper can write adjusted values back to the
            // caller.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow GetDataRow(System.Guid fldUId, string myConnectionString)
		{
			
			// Same key lookup as GetModel, but returns the raw first DataRow from the helper
			// instead of an entity.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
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
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(System.Guid fldUId, string myConnectionString)
        {

            // Returns the whole DataSet for one key. At most one row is expected, since FldUId is
            // the key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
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
		/// 通过Dcx_SearchFormField_Run_ID得到一个DataReader
		/// </summary>
        public static SqlDataReader GetReader(System.Guid fldUId, string myConnectionString)
		{	
			// The SqlDataReader comes straight from DbHelperSQL.ExecuteReader, so reading it and
			// disposing of it are left to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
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
        /// Reader over every row that matches the sanitized fragment. The fragment is checked with
        /// Trim(), and there is no ORDER BY.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        #region 行级读取方法


        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byForm_EntId 的SqlDataReader
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static SqlDataReader GetReader_byForm_EntId(int form_EntId, string myConnectionString)
		{	
			// Reader over every row of one form entity. The Int parameter is given no size, since
			// an int has a fixed length.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
			strSql.Append(" where [Form_EntId]=@Form_EntId");
			SqlParameter[] parameters = {
					
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
			parameters[0].Value = form_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byForm_EntId 的DataRow[]
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static DataRow[] GetDataRowS_byForm_EntId(int form_EntId, string myConnectionString)
		{
			// Runs through the parameterized GetList, so the rows come back in OrderByStr order.
			// The result is null only when no DataSet or table is returned; no matching rows gives
			// an empty array.
			SqlParameter[] parameters = {
					
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
			parameters[0].Value = form_EntId;
            
            DataSet ds = GetList("[Form_EntId]=@Form_EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                // Select() with no filter copies every row of the result table into an array,
                // keeping its order.
                drs = ds.Tables[0].Select();
            }
            return drs;
		}

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byForm_EntId 的DataSet
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static DataSet GetDataSet_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Same query as GetDataRowS_byForm_EntId, returned as the DataSet.
            SqlParameter[] parameters = {
					
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            return GetList("[Form_EntId]=@Form_EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据索引获取对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Converts the rows of one form entity to a model list, in Form_EntId and FieldNO
            // order.
            DataRow[] drs = GetDataRowS_byForm_EntId(form_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public static bool DeleteAll_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Deletes every row of the given form entity in one statement, and returns the
            // helper's result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchFormField_Run] ");
            strSql.Append(" where [Form_EntId]=@Form_EntId ");
            SqlParameter[] parameters = {
					
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byForm_EntId(int form_EntId)
        {
            // Deferred form of DeleteAll_byForm_EntId, for batch execution by the caller.
            string sql = "delete  From [Ixmefen_SearchFormField_Run]  where [Form_EntId]=@Form_EntId ";
            SqlParameter[] parameters = {
					
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;
            return new CommandInfo(sql, parameters, EffentNextType.SolicitationEvent);

        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的SqlDataReader
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Reader over every row of one entity. It filters on EntId rather than Form_EntId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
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
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataRow[]
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // EntId counterpart of GetDataRowS_byForm_EntId. It has the same null-versus-empty
            // rules and the same OrderByStr ordering.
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
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataSet
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Same query as GetDataRowS_byEntId, returned as the DataSet.
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据索引获取对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Model list for one entity, built from the parameterized GetList result.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Deletes every row of one entity.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchFormField_Run] ");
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
        /// 根据索引删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Deferred form of DeleteAll_byEntId.
            string sql = "delete  From [Ixmefen_SearchFormField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return new CommandInfo(sql, parameters, EffentNextType.SolicitationEvent);

        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的SqlDataReader
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Narrows the EntId lookup to one FldId as well. Both values are bound as Int
            // parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_SearchFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId");
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataRow[]
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Two-key counterpart returning DataRow[], with the same null-versus-empty rules as
            // the single-key version.
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            DataSet ds = GetList("[EntId]=@EntId and [FldId]=@FldId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataSet
        /// <param name="myConnectionString">连接字符串，一般使用静态连接，如有使用动态的,请明确调用</param>
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Same two-key query, returned as the DataSet.
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            return GetList("[EntId]=@EntId and [FldId]=@FldId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据索引获取对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Converts the rows that match both EntId and FldId.
            DataRow[] drs = GetDataRowS_byEntId(entId, fldId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Deletes only the rows that match both EntId and FldId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_SearchFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId ");
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int fldId)
        {
            // Deferred form of the two-key delete.
            string sql = "delete  From [Ixmefen_SearchFormField_Run]  where [EntId]=@EntId and [FldId]=@FldId ";
            SqlParameter[] parameters = {
					
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;
            return new CommandInfo(sql, parameters, EffentNextType.SolicitationEvent);

        }



        #endregion 行级读取方法

		
		#region 得到最大ID
		/// <summary>
		///  得到最大ID
		/// </summary>
		public int GetMaxId()
		{
            // The instance methods from here down only pass ConnectionString to the static
            // overload of the same name. Whatever rules the static version has, null results
            // included, apply unchanged.
            return GetMaxId(ConnectionString);
		}

		#endregion 得到最大ID

		#region 得到一个对象实体的数量
		/// <summary>
		///  得到一个对象实体的数量
		/// </summary>
		public int GetCount(string strWhere)
		{
			// An empty ConnectionString makes GetCount query through the default connection.
			return GetCount(strWhere,ConnectionString);
		}

		#endregion 得到一个对象实体的数量

		#region 增加一条数据

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.IFormField_Run model)
		{
            // Uses the built-in insert statement through the two-argument Add.
            return Add(model, ConnectionString);
		}
		
		#endregion 增加一条数据
		
		#region 更新一条数据

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.IFormField_Run model)
		{
			// Uses the built-in update statement through the two-argument Update.
			return Update(model,ConnectionString);
		}

		
		#endregion 更新一条数据
		
		#region 删除一条数据
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(System.Guid fldUId)
		{
			return Delete(fldUId,ConnectionString);
		}
		/// <summary>
		/// 删除指定列表的数据
		/// </summary>
		public bool DeleteS(string strFldUIds)
		{
            return DeleteS(strFldUIds, ConnectionString);
		}
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

		
		#endregion 删除一条数据

		#region 得到一个对象实体
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_SearchFormField_Run GetModel(System.Guid fldUId)
		{	
			// Forwards to the static GetModel, which passes ConnectionString to the query helper
			// even when it is empty.
			return GetModel( fldUId,ConnectionString);
		}

		#endregion 得到一个对象实体
		
		#region 获得数据列表
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return GetList( strWhere,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			return GetList( strFields,strWhere,strOrderBy,ConnectionString);
		}


		/// <summary>
		/// 获得前几行数据
		/// </summary>
        public DataSet GetList(int n,string strWhere)
		{
			return GetList(n, strWhere,ConnectionString);
		}

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="start">开始</param>
        /// <param name="limit">每页获取数</param>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in the default OrderByStr order. This class has no instance form of the
            // custom-sort overload.
            return Query(start, limit, strWhere, ConnectionString);
        }

		#endregion 获得数据列表

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending FldUId order.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

		
		/// <summary>
		/// 获得一个对象实体
		/// </summary>
		public DataRow GetDataRow(System.Guid fldUId)
		{
			return GetDataRow( fldUId,ConnectionString);
		}
        /// <summary>
        /// 获得一个对象实体
        /// </summary>
        public DataSet GetDataSet(System.Guid fldUId)
        {
            return GetDataSet( fldUId,ConnectionString);
        }


		/// <summary>
		/// 通过Dcx_SearchFormField_Run_ID得到一个DataReader
		/// </summary>
        public SqlDataReader GetReader(System.Guid fldUId)
		{
			// As with the static version, the caller owns the returned reader.
			return GetReader( fldUId,ConnectionString);
		}
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #region 行级读取方法


        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byForm_EntId 的SqlDataReader
		/// </summary>
        public SqlDataReader GetReader_byForm_EntId(int form_EntId)
        {
            return GetReader_byForm_EntId(form_EntId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byForm_EntId 的DataRow[]
		/// </summary>
        public DataRow[] GetDataRowS_byForm_EntId(int form_EntId)
        {
            return GetDataRowS_byForm_EntId(form_EntId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byForm_EntId 的DataSet
		/// </summary>
        public DataSet GetDataSet_byForm_EntId(int form_EntId)
        {
            return GetDataSet_byForm_EntId(form_EntId,ConnectionString);
        }

        /// <summary>
        /// 根据索引获取对象
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList_byForm_EntId(int form_EntId)
        {
            return GetModelList_byForm_EntId(form_EntId,ConnectionString);
        }

        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public bool DeleteAll_byForm_EntId(int form_EntId)
        {
            return DeleteAll_byForm_EntId(form_EntId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的SqlDataReader
		/// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataRow[]
		/// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataSet
		/// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId,ConnectionString);
        }

        /// <summary>
        /// 根据索引获取对象
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId,ConnectionString);
        }

        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的SqlDataReader
		/// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int fldId)
        {
            return GetReader_byEntId(entId, fldId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataRow[]
		/// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int fldId)
        {
            return GetDataRowS_byEntId(entId,fldId,ConnectionString);
        }

        /// <summary>
		/// 获取Dcx_SearchFormField_Run_byEntId 的DataSet
		/// </summary>
        public DataSet GetDataSet_byEntId(int entId, int fldId)
        {
            return GetDataSet_byEntId(entId,fldId,ConnectionString);
        }

        /// <summary>
        /// 根据索引获取对象
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetModelList_byEntId(int entId, int fldId)
        {
            return GetModelList_byEntId(entId,fldId,ConnectionString);
        }

        /// <summary>
        /// 根据索引删除数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int fldId)
        {
            return DeleteAll_byEntId(entId,fldId,ConnectionString);
        }


        #endregion 行级读取方法

        #region 系统缓存相关方法

        /// <summary>
        /// 根据索引获取相应对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_SearchFormField_Run GetIxmefen_SearchFormField_RunModel(System.Guid fldUId)
        {
            // Looks the row up in the cached table and converts it. When no row has that key, the
            // lookup returns null, which ConvertToObj passes on as null.
            return ConvertToObj(Get_Ixmefen_SearchFormField_Run_byKeyField(fldUId));
        }

        /// <summary>
        /// 从数据库中获取相应行
        /// </summary>
        public static DataTable GetAll_Ixmefen_SearchFormField_Run()
        {
            // Loads the whole table once and keeps it in Caches under this key. Later calls reuse
            // the stored DataTable. No method in this class removes or refreshes the entry, so
            // rows written through Add, Update or Delete are not seen here until the cache entry
            // goes away. The query always uses the default connection.
            DataTable dt = Caches.GetCache("/Ixmefen_SearchFormField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_SearchFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ");
                // Stores the first result table, passing 43200 to Caches.AddIntoCache as its third
                // argument. The DataTable that is returned is the same object that is cached, so
                // changing it changes what later callers see.
                Caches.AddIntoCache("/Ixmefen_SearchFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 根据键值，从数据库中获取相应行
        /// </summary>
        public static DataRow Get_Ixmefen_SearchFormField_Run_byKeyField(System.Guid fldUId)
        {
            // Shares the cache key and the load query with GetAll_Ixmefen_SearchFormField_Run, so
            // whichever method runs first fills the cache for both.
            DataTable dt = Caches.GetCache("/Ixmefen_SearchFormField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[CompareOperatorType],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[IsPostToDB],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_SearchFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache("/Ixmefen_SearchFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // DataTable.Select takes a filter expression, not SQL. The Guid is written as a quoted
            // string and compared with the FldUId column. Only the first match is returned, and
            // null is returned when there is none.
            DataRow[] drs = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据条件获取
        /// </summary>
        public static DataRow[] Get_Ixmefen_SearchFormField_Run_BystrWhere(string strWhere)
        {
            // Filters the cached table instead of the database. The fragment must use DataTable
            // expression syntax. An empty filter returns every cached row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_SearchFormField_Run();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
            
        }
        /// <summary>
        /// 根据条件获取模型集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_SearchFormField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引获取相应行
        /// </summary>
        public static DataRow[] Get_Ixmefen_SearchFormField_Run_byForm_EntId(int form_EntId)
        {
            // The int is concatenated into the filter, so form_EntId 5 becomes "[Form_EntId]=5",
            // which is then sanitized and applied to the cached rows.
            return Get_Ixmefen_SearchFormField_Run_BystrWhere("[Form_EntId]=" + form_EntId);
        }

        /// <summary>
        /// 根据索引获取模型集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetAllModel_ByForm_EntId(int form_EntId)
        {
            DataRow[] drs = Get_Ixmefen_SearchFormField_Run_byForm_EntId(form_EntId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引获取新表的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByForm_EntId(int form_EntId)
        {
            DataTable dt = GetAll_Ixmefen_SearchFormField_Run();
            // Clone copies only the schema, and ImportRow copies each matching row into it. The
            // returned table is therefore detached from the cache, and changing it does not change
            // the cached rows.
            DataTable newTable = dt.Clone();
            DataRow[] rows = dt.Select("[Form_EntId]=" + form_EntId);

            foreach (DataRow x in rows)
            {
                newTable.ImportRow(x);
            }
            return newTable;
        }

        /// <summary>
        /// 根据索引获取相应行
        /// </summary>
        public static DataRow[] Get_Ixmefen_SearchFormField_Run_byEntId(int entId)
        {
            // entId 7 gives the filter "[EntId]=7" over the cached rows.
            return Get_Ixmefen_SearchFormField_Run_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// 根据索引获取模型集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_SearchFormField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引获取新表的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_Ixmefen_SearchFormField_Run();
            DataTable newTable = dt.Clone();
            // Same detached copy as GetDataTable_ByForm_EntId, filtered on EntId.
            DataRow[] rows = dt.Select("[EntId]=" + entId);

            foreach (DataRow x in rows)
            {
                newTable.ImportRow(x);
            }
            return newTable;
        }

        /// <summary>
        /// 根据索引获取相应行
        /// </summary>
        public static DataRow[] Get_Ixmefen_SearchFormField_Run_byEntId(int entId, int fldId)
        {
            // Combines both keys, so entId 7 and fldId 12 give "[EntId]=7 and [FldId]=12".
            return Get_Ixmefen_SearchFormField_Run_BystrWhere("[EntId]=" + entId + " and [FldId]=" + fldId);
        }

        /// <summary>
        /// 根据索引获取模型集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_SearchFormField_Run> GetAllModel_ByEntId(int entId, int fldId)
        {
            DataRow[] drs = Get_Ixmefen_SearchFormField_Run_byEntId(entId,fldId);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据索引获取新表的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int fldId)
        {
            DataTable dt = GetAll_Ixmefen_SearchFormField_Run();
            DataTable newTable = dt.Clone();
            // Detached copy of the cached rows that match both EntId and FldId.
            DataRow[] rows = dt.Select("[EntId]=" + entId + " and [FldId]=" + fldId);

            foreach (DataRow x in rows)
            {
                newTable.ImportRow(x);
            }
            return newTable;
        }
        #endregion 系统缓存相关方法

    }
}
