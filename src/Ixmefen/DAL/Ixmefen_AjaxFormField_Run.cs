/*
 * Reads and writes rows of the Ixmefen_AjaxFormField_Run SQL Server table and maps them to and
 * from Model.Ixmefen_AjaxFormField_Run objects, which are also handled as IFormField_Run. Static
 * methods build SQL text in one of two ways. Some bind SqlParameter values. Others concatenate
 * where, field and sort fragments from the caller after passing them through GalroliaHelper
 * cleaning. All of them hand the text to DbHelperSQL, picking the overload that takes a connection
 * string when one is given and the helper's default overload when it is null or empty.
 * GetSqlParameter, GetSqlString_Insert and GetSqlString_Update are shared by the direct Add and
 * Update calls and by the CommandInfo builders used for batches. Instance methods only forward to
 * the statics with the ConnectionString field, and the last group filters in memory a whole-table
 * DataTable kept in Caches under one key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
using Ixmefen.Model;


namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_AjaxFormField
    /// </summary>
    public class Ixmefen_AjaxFormField_Run
    {
        /// <summary>
        /// Default sort used by the plain GetList overloads and by the first Query overload, and
        /// the same ordering is written by hand into the cache-loading SELECT. The leading and
        /// trailing spaces let it be appended straight after a table name or a where clause. In
        /// Query's start &gt; 0 branch it sorts both the skip list and the outer page, so the two
        /// must agree for the right rows to be skipped.
        /// </summary>
        public const string OrderByStr = "  order by  Form_EntId  asc,FieldNO  asc ";        
		
		/// <summary>
		/// Key column name. ConvertToObj reads the GUID key through it and Query_page passes it to
		/// DbHelperSQL. The where clauses in Exists, Update, Delete and GetModel spell [FldUId]
		/// literally, so renaming the column means changing both places.
		/// </summary>
		public const string KeyField = "FldUId";
        /// <summary>
        /// Table name passed to the DbHelperSQL helpers GetMaxId, Exists and Query_page. Most SQL
        /// text in this class writes [Ixmefen_AjaxFormField_Run] out literally instead of using
        /// this constant, so the two must be kept in step by hand.
        /// </summary>
        public const string TableName = "Ixmefen_AjaxFormField_Run";

        /// <summary>
        /// Connection string used by every instance method. Each static method treats null or empty
        /// as a request for DbHelperSQL's default connection, so an instance holding "" talks to
        /// whatever database that default points at.
        /// </summary>
        public string ConnectionString = "";
        #region 构造函数 + 索引器

        /// <summary>
        /// 获取默认的 连接数据库字符串
        /// </summary>
        public Ixmefen_AjaxFormField_Run()
        {
            // An empty value sends every instance call down the default-connection branch of the
            // static methods.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造函数，传入 连接数据库字符串
        /// </summary>
        public Ixmefen_AjaxFormField_Run( string connectionString)
        {
            // The value is not checked here. A null or empty string behaves the same as the
            // parameterless constructor, because the static methods test for both.
            ConnectionString = connectionString;
        }

        #endregion 构造函数 + 索引器

        #region 基本方法 

        /// <summary>
        /// 获取[FldId]字段的 最大Id
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Takes the maximum of FldId, the integer column, not of the GUID key FldUId. This
            // null-or-empty test on the connection string is the same switch repeated in most
            // static methods below.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            return DbHelperSQL.GetMaxId("FldId", TableName);
        }

        /// <summary>
        /// 获取 数据数量大小
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects every column of every matching row rather than COUNT(*). The number is then
            // taken in memory from the loaded DataSet, so the whole result set travels to the
            // client just to be counted.
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_AjaxFormField_Run]");
            // The where fragment is raw SQL text. It goes through GalroliaHelper.RemoveUnSafeOfSql
            // and is then concatenated, and no parameters are bound here, so placeholders in it
            // would stay unbound. The cleaned value is compared via Trim(), so it must not be null
            // at that point.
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
            // Rows.Count of the first table. For example, a where of "[EntId]=3" that matches four
            // rows returns 4, and no match returns 0.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            // Runs count(1) filtered on the key column. How that scalar becomes true or false is
            // decided by DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_AjaxFormField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by two different helpers, one meant for
            // names and one for values, before DbHelperSQL.Exists builds the comparison against
            // TableName. isInt is passed through unchanged to that helper.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string. It always
            // reads the connection from ConnectString.GetConnectionString_ByWebConfig, so the
            // ConnectionString of an instance is never consulted and there is no instance wrapper
            // for it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion 基本方法 
        
        #region ConvertObjList
        /// <summary>
        /// Maps one row into a new model by column name. The row must contain all 38 columns that
        /// the SELECT lists in this class return, or the DataRow indexer throws. Each value goes
        /// through ToString().Trim(). A database NULL arrives as DBNull, whose ToString() is empty,
        /// so string members get "" and numeric, GUID and bool members get whatever TypeConverter
        /// returns for an empty string. A null row yields null instead of a model.
        /// </summary>
        public static Model.Ixmefen_AjaxFormField_Run ConvertToObj(DataRow dr)
        {
            if (dr != null)
            {
                Model.Ixmefen_AjaxFormField_Run model = new Model.Ixmefen_AjaxFormField_Run();

                model.FldId = TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
                // The key is read through KeyField rather than a literal name, so it follows that
                // constant.
                model.FldUId = TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
                model.Form_EntId = TypeConverter.StrToInt(dr["Form_EntId"].ToString().Trim());
                model.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntUId = TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
                // Trim also strips leading and trailing whitespace from every text column,
                // including the HTML fragment columns below. Spaces or line breaks saved around
                // those fragments do not survive a read.
                model.FieldName = dr["FieldName"].ToString().Trim();
                model.FieldDataTypeId = TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
                model.RunDataTypeId = TypeConverter.StrToInt(dr["RunDataTypeId"].ToString().Trim());
                model.DBFieldId = TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                model.DefaultValue = dr["DefaultValue"].ToString().Trim();
                model.ValueType = TypeConverter.StrToInt(dr["ValueType"].ToString().Trim());
                model.RunValueType = TypeConverter.StrToInt(dr["RunValueType"].ToString().Trim());
                // A bit column formats as "True" or "False" through Boolean.ToString, so StrToBool
                // receives one of those words, or "" for NULL.
                model.IsSingleChoice = TypeConverter.StrToBool(dr["IsSingleChoice"].ToString().Trim());
                model.CtrlStyleId = TypeConverter.StrToInt(dr["CtrlStyleId"].ToString().Trim());
                model.CtrlTypeId = TypeConverter.StrToInt(dr["CtrlTypeId"].ToString().Trim());
                model.FieldTypeId = TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
                model.RepeatColumns = TypeConverter.StrToInt(dr["RepeatColumns"].ToString().Trim());
                model.FieldNO = TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                model.TreeId = TypeConverter.StrToInt(dr["TreeId"].ToString().Trim());
                model.Reflash = TypeConverter.StrToBool(dr["Reflash"].ToString().Trim());
                model.ValueLock = TypeConverter.StrToBool(dr["ValueLock"].ToString().Trim());
                model.UploadPath = dr["UploadPath"].ToString().Trim();
                model.UploadFileType = dr["UploadFileType"].ToString().Trim();
                model.ParentFields = dr["ParentFields"].ToString().Trim();
                model.SystemVariables = dr["SystemVariables"].ToString().Trim();
                model.BeforeHtml = dr["BeforeHtml"].ToString().Trim();
                model.LastHtml = dr["LastHtml"].ToString().Trim();
                model.Div_DropDownHtml = dr["Div_DropDownHtml"].ToString().Trim();
                model.CtrlBeforeHtml = dr["CtrlBeforeHtml"].ToString().Trim();
                model.CtrlfrontHtml = dr["CtrlfrontHtml"].ToString().Trim();
                model.CtrlbackHtml = dr["CtrlbackHtml"].ToString().Trim();
                model.CtrlLastHtml = dr["CtrlLastHtml"].ToString().Trim();
                model.TableIndex = TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
                model.RowIndex = TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
                model.Parent_TableIndex = TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
                model.Parent_RowIndex = TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
                model.HaveChildEntity = TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
                // Kept as text even though the name ends in Id. It is written back as VarChar(500)
                // by GetSqlParameter and GetSqlCommand_AddParameters.
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();
                return model;
            }
            return null;
        }

        /// <summary>
        /// Converts each row with ConvertToObj in array order, so the list keeps the caller's row
        /// order (OrderByStr order for the GetList paths). drs must not be null, because its Length
        /// is read directly. An empty array gives an empty list, and a null element adds a null
        /// entry. The ref modifier is never used to replace the caller's array.
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Model.Ixmefen_AjaxFormField_Run> objLit = new List<Model.Ixmefen_AjaxFormField_Run>();
            Model.Ixmefen_AjaxFormField_Run obj = new Model.Ixmefen_AjaxFormField_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                obj = ConvertToObj(drs[i]);
                objLit.Add(obj);
            }
            return objLit;
        }

        /// <summary>
        /// Upcasts each model to IFormField_Run, which compiles only because the model type
        /// implements that interface. A null input returns an empty list, not null. The entries are
        /// the same object references as in the input list, so changing one changes the other.
        /// </summary>
        public static List<IFormField_Run> ConvertToInterfaceList(List<Model.Ixmefen_AjaxFormField_Run> modelListObj)
        {
            List<IFormField_Run> nodeList = new List<IFormField_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    nodeList.Add(modelListObj[i]);
                }
            }
            return nodeList;
        }
        #endregion 
        #region Sql 相关

        /// <summary>
        /// Builds a fresh parameter array for one model. Add, Update and the CommandInfo builders
        /// all use it. The SQL types and sizes fix the stored shape. Size -1 marks varchar(max) for
        /// DefaultValue and the HTML columns. ValueType and RunValueType are SmallInt. CtrlStyleId
        /// is TinyInt, so a value outside 0 to 255 fails when the command runs. Values are assigned
        /// by array position below, while the SQL matches parameters by name.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(IFormField_Run model)
        {
            SqlParameter[] parameters =  {
					new SqlParameter("@FldId", SqlDbType.Int,4),
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Form_EntId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16),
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
					new SqlParameter("@FieldNO", SqlDbType.Int,4),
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
					new SqlParameter("@TableIndex", SqlDbType.Int,4),
					new SqlParameter("@RowIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};
            // Indexes 0 to 37 mirror the declaration order above: for example, index 13 is
            // @CtrlStyleId and index 37 is @SameRowChildEntId. Inserting a new parameter in the
            // middle shifts every index after it, so the declarations and these assignments must
            // change together.
            parameters[0].Value = model.FldId;
            parameters[1].Value = model.FldUId;
            parameters[2].Value = model.Form_EntId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntUId;
            // A null string member is assigned as it is. Add returns before this point when
            // FieldName is null, but Update and the CommandInfo builders do not test it.
            parameters[5].Value = model.FieldName;
            parameters[6].Value = model.FieldDataTypeId;
            parameters[7].Value = model.RunDataTypeId;
            parameters[8].Value = model.DBFieldId;
            parameters[9].Value = model.DefaultValue;
            parameters[10].Value = model.ValueType;
            parameters[11].Value = model.RunValueType;
            parameters[12].Value = model.IsSingleChoice;
            parameters[13].Value = model.CtrlStyleId;
            parameters[14].Value = model.CtrlTypeId;
            parameters[15].Value = model.FieldTypeId;
            parameters[16].Value = model.RepeatColumns;
            parameters[17].Value = model.FieldNO;
            parameters[18].Value = model.TreeId;
            parameters[19].Value = model.Reflash;
            parameters[20].Value = model.ValueLock;
            parameters[21].Value = model.UploadPath;
            parameters[22].Value = model.UploadFileType;
            parameters[23].Value = model.ParentFields;
            parameters[24].Value = model.SystemVariables;
            parameters[25].Value = model.BeforeHtml;
            parameters[26].Value = model.LastHtml;
            parameters[27].Value = model.Div_DropDownHtml;
            parameters[28].Value = model.CtrlBeforeHtml;
            parameters[29].Value = model.CtrlfrontHtml;
            parameters[30].Value = model.CtrlbackHtml;
            parameters[31].Value = model.CtrlLastHtml;
            parameters[32].Value = model.TableIndex;
            parameters[33].Value = model.RowIndex;
            parameters[34].Value = model.Parent_TableIndex;
            parameters[35].Value = model.Parent_RowIndex;
            parameters[36].Value = model.HaveChildEntity;
            parameters[37].Value = model.SameRowChildEntId;
            return parameters;
        }
        /// <summary>
        /// 获取执行 Sql 的字符串
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A non-blank strSQL replaces the default statement entirely, so a caller can run its
            // own INSERT against the same 38 named parameters. Null or whitespace selects the
            // built-in INSERT of all columns, with FldId included and taken from the model like
            // every other value.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_AjaxFormField_Run ( 
 [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Form_EntId,@EntId,@EntUId,@FieldName,@FieldDataTypeId,@RunDataTypeId,@DBFieldId,@DefaultValue,@ValueType,@RunValueType,@IsSingleChoice,@CtrlStyleId,@CtrlTypeId,@FieldTypeId,@RepeatColumns,@FieldNO,@TreeId,@Reflash,@ValueLock,@UploadPath,@UploadFileType,@ParentFields,@SystemVariables,@BeforeHtml,@LastHtml,@Div_DropDownHtml,@CtrlBeforeHtml,@CtrlfrontHtml,@CtrlbackHtml,@CtrlLastHtml,@TableIndex,@RowIndex,@Parent_TableIndex,@Parent_RowIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";
            // Returns a new StringBuilder, so Add can append its rowcount query without altering
            // the template text.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取执行 Sql 的字符串
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets every column except FldUId, which appears only in the where
            // clause. The key therefore cannot be changed through Update: a model whose FldUId
            // matches no row updates nothing. A custom strSQL replaces the statement entirely.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_AjaxFormField_Run set [FldId]=@FldId,[Form_EntId]=@Form_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[FieldName]=@FieldName,[FieldDataTypeId]=@FieldDataTypeId,[RunDataTypeId]=@RunDataTypeId,[DBFieldId]=@DBFieldId,[DefaultValue]=@DefaultValue,
[ValueType]=@ValueType,[RunValueType]=@RunValueType,[IsSingleChoice]=@IsSingleChoice,[CtrlStyleId]=@CtrlStyleId,[CtrlTypeId]=@CtrlTypeId,
[FieldTypeId]=@FieldTypeId,[RepeatColumns]=@RepeatColumns,[FieldNO]=@FieldNO,[TreeId]=@TreeId,[Reflash]=@Reflash,
[ValueLock]=@ValueLock,[UploadPath]=@UploadPath,[UploadFileType]=@UploadFileType,[ParentFields]=@ParentFields,[SystemVariables]=@SystemVariables,
[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[Div_DropDownHtml]=@Div_DropDownHtml,[CtrlBeforeHtml]=@CtrlBeforeHtml,[CtrlfrontHtml]=@CtrlfrontHtml,
[CtrlbackHtml]=@CtrlbackHtml,[CtrlLastHtml]=@CtrlLastHtml,[TableIndex]=@TableIndex,[RowIndex]=@RowIndex,[Parent_TableIndex]=@Parent_TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取执行插入实体的 List CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(IFormField_Run modelObj, string strInsertSQL)
        {
            // Wraps the single insert in a list so it can be merged with other CommandInfo lists
            // before one batch run. No EffentNextType is given here, unlike the update and delete
            // builders.
            System.Collections.Generic.List<CommandInfo> listSqlCmd = new System.Collections.Generic.List<CommandInfo>();
            listSqlCmd.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return listSqlCmd;
        }
        /// <summary>
        /// 获取执行更新实体的 List CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(IFormField_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> listSqlCmd = new System.Collections.Generic.List<CommandInfo>();
            // Same as the insert list but tagged EffentNextType.WhenHaveContine. How that tag
            // affects the rest of the batch is decided by whatever executes the CommandInfo list.
            listSqlCmd.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return listSqlCmd;
        }
        /// <summary>
        /// 获取SqlCommand, 为以后的分布式事务做准备
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_AjaxFormField_Run model)
        {
            // AddParameters must run first, because SetParameters writes by position into the
            // collection that AddParameters rebuilds. This method sets no CommandText or
            // connection and always returns true, so the caller supplies the statement and runs
            // it.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_AjaxFormField_Run model)
        {
            // A null command is replaced with a new one, and since cmd is passed by ref the
            // caller's variable receives it. Clear() then drops any parameters left on a reused
            // command, so the slots at positions 0 to 37 line up with SetParameters.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();

            // This name, type and size list repeats GetSqlParameter exactly. A change to either
            // list must be copied to the other, or the two paths bind the same model differently.
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@Form_EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier, 16));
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
            cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int, 4));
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
            cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar, 500));


            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_AjaxFormField_Run model)
        {

            // Writes values by ordinal, so all 38 slots must already exist on this same command
            // from AddParameters, or the indexer throws. The model is a ref argument but is only
            // read here.
            cmd.Parameters[0].Value = model.FldId;
            cmd.Parameters[1].Value = model.FldUId;
            cmd.Parameters[2].Value = model.Form_EntId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntUId;
            cmd.Parameters[5].Value = model.FieldName;
            cmd.Parameters[6].Value = model.FieldDataTypeId;
            cmd.Parameters[7].Value = model.RunDataTypeId;
            cmd.Parameters[8].Value = model.DBFieldId;
            cmd.Parameters[9].Value = model.DefaultValue;
            cmd.Parameters[10].Value = model.ValueType;
            cmd.Parameters[11].Value = model.RunValueType;
            cmd.Parameters[12].Value = model.IsSingleChoice;
            cmd.Parameters[13].Value = model.CtrlStyleId;
            cmd.Parameters[14].Value = model.CtrlTypeId;
            cmd.Parameters[15].Value = model.FieldTypeId;
            cmd.Parameters[16].Value = model.RepeatColumns;
            cmd.Parameters[17].Value = model.FieldNO;
            cmd.Parameters[18].Value = model.TreeId;
            cmd.Parameters[19].Value = model.Reflash;
            cmd.Parameters[20].Value = model.ValueLock;
            cmd.Parameters[21].Value = model.UploadPath;
            cmd.Parameters[22].Value = model.UploadFileType;
            cmd.Parameters[23].Value = model.ParentFields;
            cmd.Parameters[24].Value = model.SystemVariables;
            cmd.Parameters[25].Value = model.BeforeHtml;
            cmd.Parameters[26].Value = model.LastHtml;
            cmd.Parameters[27].Value = model.Div_DropDownHtml;
            cmd.Parameters[28].Value = model.CtrlBeforeHtml;
            cmd.Parameters[29].Value = model.CtrlfrontHtml;
            cmd.Parameters[30].Value = model.CtrlbackHtml;
            cmd.Parameters[31].Value = model.CtrlLastHtml;
            cmd.Parameters[32].Value = model.TableIndex;
            cmd.Parameters[33].Value = model.RowIndex;
            cmd.Parameters[34].Value = model.Parent_TableIndex;
            cmd.Parameters[35].Value = model.Parent_RowIndex;
            cmd.Parameters[36].Value = model.HaveChildEntity;
            cmd.Parameters[37].Value = model.SameRowChildEntId;
            return true;
        }
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            System.Collections.Generic.List<CommandInfo> listSqlCmd = new System.Collections.Generic.List<CommandInfo>();
            // Wraps the single-key delete from GetCommandInfo_Delete in a list, for batching
            // alongside the insert and update lists.
            listSqlCmd.Add(GetCommandInfo_Delete(fldUId));
            return listSqlCmd;
        }
        public static CommandInfo GetCommandInfo_Insert(IFormField_Run modelObj, string strInsertSQL)
        {
            // Single-command versions of the list builders, for callers that assemble their own
            // CommandInfo list. They use the same SQL text and parameter arrays.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        public static CommandInfo GetCommandInfo_Update(IFormField_Run modelObj, string strUpdateSQL)
        {
            // Carries the same WhenHaveContine tag as GetSqlCmdList_Update, so the two update
            // paths behave alike in a batch.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 单个删除数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
        {
            // Parameterized delete by key for deferred execution. Nothing touches the database
            // until the returned CommandInfo is run by its executor.
            string strSql = "delete  From [Ixmefen_AjaxFormField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion Sql 相关

        #region virtual Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.IFormField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null FieldName stops the insert before any SQL is built and returns -1, the same
            // value used when no scalar comes back. An empty FieldName is still inserted.
            if (model.FieldName == null) return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The rowcount query is appended only to the default INSERT, so the scalar from
            // GetSingle is 1 when the built-in statement writes its row. A custom strAddSQL gets
            // nothing appended, and the result is whatever scalar that custom SQL produces.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // Convert.ToInt32 turns the scalar into the result. For the default statement that
            // number is the count of inserted rows, not the new FldId or key, so callers needing
            // the key must read it from their own model.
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
        public static int Add(Model.IFormField_Run model, string myConnectionString)
        {
            // Passing null selects the default INSERT together with the trailing rowcount query.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.IFormField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Runs the UPDATE and returns the bool from DbHelperSQL.ExecuteNonQuery. The where
            // clause matches only FldUId, so the model's key must already exist for any row to
            // change.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.IFormField_Run model, string myConnectionString)
        {
            // Null selects the built-in UPDATE of every non-key column.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 单个删除数据
        /// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
        {
            // Removes at most the rows whose FldUId equals the argument. How zero affected rows
            // maps to the bool is left to DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 指定删除数据
        /// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // Null or empty input returns false without touching the database. Any other input
            // returns true once the loop ends, whatever each individual delete reported.
            if (Utils.StrIsNullOrEmpty(strFldUIds)) return false;

            // Splits a comma-separated list of keys. For example, "a1, ,b2" gives three pieces:
            // the blank one is skipped and two DELETE statements run, each with its trimmed text.
            string[] strSplit = strFldUIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};

            foreach (string s in strSplit)
            {
                if (s.Trim() == "") continue;

                // The same parameter array is reused, with only its value replaced for each key.
                // Each key runs as its own statement with no enclosing transaction here, so a
                // failure partway leaves earlier deletions in place.
                parameters[0].Value = s.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause, so every row of the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxFormField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_AjaxFormField_Run GetModel(Guid fldUId, string myConnectionString)
        {
            // TOP 1 on a key lookup returns one row at most. The connection string goes straight
            // to the three-argument DbHelperSQL.Query without the null-or-empty switch used
            // elsewhere. A found row is mapped by ConvertToObj, and no match returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            Model.Ixmefen_AjaxFormField_Run model = new Model.Ixmefen_AjaxFormField_Run();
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
            // Appends the cleaned where fragment and then OrderByStr. For a where of "[EntId]=3"
            // this gives "... FROM [Ixmefen_AjaxFormField_Run]  where [EntId]=3  order by
            // Form_EntId asc,FieldNO asc". Since the sort is always added, strWhere must not carry
            // its own ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes and the default sort
            // is always appended.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same SQL as the overload above, but the caller's SqlParameters are bound as well.
            // The _byForm_EntId and _byEntId methods use this overload with placeholders such as
            // @EntId inside strWhere, so the placeholder text must come through RemoveUnSafeOfSql
            // unchanged for binding to succeed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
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
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller picks the columns and the sort. strFields follows "select" and must not
            // be empty. strOrderBy is a bare column list, because this method adds the words
            // "Order by" itself. No OrderByStr default is applied, so an empty strOrderBy leaves
            // the order to the server. A narrower field list gives rows that ConvertToObj cannot
            // map, since it reads all 38 columns.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // The sort text is cleaned with the same helper as the where and field fragments
            // before being concatenated.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is formatted straight into "top n". With no ORDER BY here, which n matching rows
            // come back is not fixed. n of 0 returns no rows, and a negative n is rejected by SQL
            // Server when it parses the statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when there is no table or no rows, so callers must
            // test for null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter copies the table's rows into the array that
            // ConvertObjToEntityList expects.
            DataRow[] drs = ds.Tables[0].Select();            
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region 基本方法 - 分页

        /// <summary>
        /// 执行sql分页查询
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Offset paging with TOP and NOT IN. start is the number of rows to skip and limit is
            // the page size, both counted in OrderByStr order. A negative start is raised to 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder newsql = new StringBuilder();
            // start 0 needs no skip list, so a single TOP limit query with the optional where and
            // the default sort is enough.
            if (start == 0)
            {
                newsql.Append("select top ");
                newsql.Append(limit.ToString());
                newsql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                newsql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append(" where " + strWhere);
                }
                newsql.Append(OrderByStr);
            }
            else
            {
                // For start above 0, the inner query takes the first start keys in OrderByStr
                // order, and the outer query takes the next limit rows whose key is not among
                // them. For start 20 and limit 10 that yields rows 21 to 30. A given where filters
                // both the derived table bravovio_cn_table and the outer query, so positions are
                // counted within the same filtered set.
                newsql.Append("select top ");
                newsql.Append(limit.ToString());
                newsql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                newsql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
                newsql.Append("  where [FldUId] not in ");
                newsql.Append(" (select [FldUId] from ");
                newsql.Append(" (select top ");
                newsql.Append(start.ToString());
                newsql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append(" (select * from [Ixmefen_AjaxFormField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    newsql.Append(" [Ixmefen_AjaxFormField_Run] ");

                // The inner TOP needs its own ORDER BY to pick a fixed first start rows. The alias
                // T is there because SQL Server requires every derived table to be named.
                newsql.Append(OrderByStr + ") as T ");
                newsql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append(" and (" + strWhere + ")");
                }
                // The outer page uses the same sort as the skip list, so it starts right where the
                // skipped rows end.
                newsql.Append(OrderByStr);                
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(newsql.ToString(), myConnectionString);
            return DbHelperSQL.Query(newsql.ToString());
        }
        /// <summary>
        /// 执行sql分页查询
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is raw text appended after a space, so it must include the ORDER BY
            // keywords, for example "order by FieldNO desc". The same text sorts both the inner
            // skip list and the outer page, which keeps the two in step. An empty strSort leaves
            // both unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder newsql = new StringBuilder();
            if (start == 0)
            {
                newsql.Append("select top ");
                newsql.Append(limit.ToString());
                newsql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                newsql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
                // This branch trims strWhere directly, so the cleaned value must not be null. The
                // start > 0 branch tests it with Utils.StrIsNullOrEmpty instead.
                if (strWhere.Trim() != "")
                {
                    newsql.Append(" where " + strWhere);
                }
                newsql.Append(" " + strSort);
            }
            else
            {
                newsql.Append("select top ");
                newsql.Append(limit.ToString());
                newsql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                newsql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
                // Here the skip list reads straight from the table with the where applied, without
                // a derived table. For start 10 and limit 5, the first ten keys in strSort order
                // are excluded and the next five rows come back.
                newsql.Append("  where [FldUId] not in ");
                newsql.Append(" (select top ");
                newsql.Append(start.ToString());
                newsql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append("  [Ixmefen_AjaxFormField_Run] where " + strWhere);
                }
                else
                    newsql.Append(" [Ixmefen_AjaxFormField_Run] ");

                // The caller's sort closes the inner subquery, so strSort is applied both inside
                // the parentheses and again after the outer where.
                newsql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append(" and (" + strWhere + ")");
                }
                newsql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(newsql.ToString(), myConnectionString);
            return DbHelperSQL.Query(newsql.ToString());
        }

        /// <summary>
        /// 执行sql分页查询
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same TOP and NOT IN paging, but the order is fixed to the key column FldUId
            // descending instead of OrderByStr, in both the skip list and the outer page. SQL
            // Server orders uniqueidentifier values by its own byte grouping, not by their text
            // form.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder newsql = new StringBuilder();
            if (start == 0)
            {
                newsql.Append("select top ");
                newsql.Append(limit.ToString());
                newsql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                newsql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
                if (strWhere.Trim() != "")
                {
                    newsql.Append(" where " + strWhere);
                }
                // With start 0 only the first limit rows in descending key order are returned, and
                // no skip list is built.
                newsql.Append("  order by  [FldUId] desc");
            }
            else
            {
                newsql.Append("select top ");
                newsql.Append(limit.ToString());
                newsql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                newsql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
                newsql.Append("  where [FldUId] not in ");
                newsql.Append(" (select top ");
                newsql.Append(start.ToString());
                newsql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append("  [Ixmefen_AjaxFormField_Run] where " + strWhere);
                }
                else
                    newsql.Append(" [Ixmefen_AjaxFormField_Run] ");

                newsql.Append(" order by  [FldUId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    newsql.Append(" and (" + strWhere + ")");
                }
                newsql.Append(" order by [FldUId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(newsql.ToString(), myConnectionString);
            return DbHelperSQL.Query(newsql.ToString());
        }
        /// <summary>
        /// 执行sql分页查询
        /// </summary>
        /// <param name="tableTitle">Table的title,比如Table, #Table之类</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and sort text, then leaves the paging entirely to
            // DbHelperSQL.Query_page, passing KeyField, the full column list and TableName. The
            // four counters are passed by ref, so any values the helper writes back reach the
            // caller. tableTitle is forwarded unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, 
                KeyField, " [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] ", TableName,
                sqlCondition, sqlOrderby,                myConnectionString);     
        }
       
        #endregion
        #region Get查询方法
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
        {
            // Key lookup that returns the first row through DbHelperSQL.Query_FirstRow. Unlike
            // GetModel, the SQL has no TOP 1 and the row is returned unmapped, so callers read
            // columns by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
        {
            // Returns the whole DataSet for the key. Callers get the table wrapper and check
            // Tables[0].Rows.Count themselves, or pass the rows to ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
        {
            // Returns a SqlDataReader positioned before the first row. The caller must read and
            // dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The where text is cleaned and concatenated with no ORDER BY, so the reader's row
            // order is not fixed. The cleaned string is trimmed, so it must not be null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion Model


        #region GetByForm_EntId GetByEntId

        /// <summary>
        /// 获取表的Reader By Form_EntId()
        /// </summary>
        public static SqlDataReader GetReader_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // The id is bound as an Int parameter rather than concatenated, and its size is left
            // to SqlClient.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [Form_EntId]=@Form_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取表的DataRow数组 By Form_EntId()
        /// </summary>
        public static DataRow[] GetDataRowS_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Reuses the parameterized GetList, so the rows come back in OrderByStr order.
            SqlParameter[] parameters = {                    
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            DataSet ds = GetList("[Form_EntId]=@Form_EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            // drs stays null only when no table is returned. A table with no matching rows gives
            // an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 获得数据列表 索引为 Form_EntId 的数据
        /// </summary>
        public static DataSet GetDataSet_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Returns the DataSet from the parameterized GetList unchanged, with the default sort
            // already applied.
            SqlParameter[] parameters = {                    
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            return GetList("[Form_EntId]=@Form_EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表 索引为 Form_EntId 的数据
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetModelList_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Maps the rows from GetDataRowS_byForm_EntId in order, so an id with no rows gives an
            // empty list.
            DataRow[] drs = GetDataRowS_byForm_EntId(form_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除全部数据 索引为 Form_EntId 的数据
        /// </summary>
        public static bool DeleteAll_byForm_EntId(int form_EntId, string myConnectionString)
        {
            // Removes every row with that Form_EntId in one statement. Nothing here touches the
            // cached table used by the methods at the end of the class.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [Form_EntId]=@Form_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除数据 索引为 Form_EntId 的数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byForm_EntId(int form_EntId)
        {
            // Deferred form of DeleteAll_byForm_EntId for batching, tagged WhenHaveContine like
            // the other update and delete commands.
            string strSql = "delete  From [Ixmefen_AjaxFormField_Run]  where [Form_EntId]=@Form_EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 获取表的Reader By EntId()
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Same reader query as the Form_EntId version, filtered on EntId instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取表的DataRow数组 By EntId()
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Parameterized filter through GetList, so the rows follow OrderByStr. A missing table
            // leaves the result null, and no match gives an empty array.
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
        /// 获得数据列表 索引为 EntId 的数据
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // DataSet form of the EntId filter. The id is bound, not concatenated.
            SqlParameter[] parameters = {                    
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表 索引为 EntId 的数据
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Maps the EntId rows in their OrderByStr order.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除全部数据 索引为 EntId 的数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Removes every row with that EntId in one statement, and returns the bool from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除数据 索引为 EntId 的数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Deferred EntId delete for batching, tagged WhenHaveContine.
            string strSql = "delete  From [Ixmefen_AjaxFormField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion Model


        #region GetByEntId */

        /// <summary>
        /// 获取表的Reader By EntId(), FldId
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Filters on both EntId and FldId, each bound as its own Int parameter. FldId is the
            // integer id column, separate from the GUID key, so more than one row can match unless
            // the table keeps FldId unique.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),			
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取表的DataRow数组 By EntId(), FldId
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Both ids are bound through the params overload of GetList, and the where text names
            // the two placeholders that match them.
            SqlParameter[] parameters = {                    
					new SqlParameter("@EntId", SqlDbType.Int),			
					new SqlParameter("@FldId", SqlDbType.Int)		};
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
        /// 获得数据列表 索引为 EntId, FldId 的数据
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int fldId, string myConnectionString)
        {
            // DataSet form of the two-column filter, sorted by OrderByStr.
            SqlParameter[] parameters = {                    
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)		};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            return GetList("[EntId]=@EntId and [FldId]=@FldId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获得数据列表 索引为 EntId, FldId 的数据
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetModelList_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Maps the rows that match both EntId and FldId.
            DataRow[] drs = GetDataRowS_byEntId(entId, fldId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除全部数据 索引为 EntId, FldId 的数据
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Deletes only the rows matching both EntId and FldId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),			
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除数据 索引为 EntId, FldId 的数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int fldId)
        {
            // Deferred two-column delete for batching. Its parameter order matches the
            // placeholders by name.
            string strSql = "delete  From [Ixmefen_AjaxFormField_Run]  where [EntId]=@EntId and [FldId]=@FldId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),			
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }


        #endregion Model

        #region 自身非static方法 Method

        /// <summary>
        /// 获取键字段的 最大Id
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on pass the ConnectionString field to the matching
            // static method and add no logic. Their behavior, including the fallback to the
            // default connection for an empty string, is that of the static method.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 获取 数据数量大小
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.IFormField_Run model)
        {
            // Goes through the two-argument static Add, so the default INSERT with its trailing
            // rowcount query is used.
            return Add( model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.IFormField_Run model)
        {
            // Uses the built-in UPDATE keyed on FldUId.
            return Update( model, ConnectionString);
        }
        /// <summary>
        /// 单个删除数据
        /// </summary>
        public bool Delete(Guid fldUId)
        {
            return Delete( fldUId, ConnectionString);
        }
        /// <summary>
        /// 指定删除数据
        /// </summary>
        public bool DeleteS(string strFldUIds)
        {
            // Same comma-list rules as the static DeleteS: false for empty input, true otherwise.
            return DeleteS(strFldUIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Ixmefen_AjaxFormField_Run GetModel(Guid fldUId)
        {
            // Calls the static GetModel, which hands ConnectionString straight to
            // DbHelperSQL.Query without the empty-string switch.
            return GetModel( fldUId, ConnectionString);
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// 执行sql分页查询
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Only the OrderByStr paging overload and Query_desc have instance forms. The
            // custom-sort Query overload and Query_page are static only.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 执行sql分页查询
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow( fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet( fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)
        {
            return GetReader( fldUId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #region GetByForm_EntId Method

        /// <summary>
        /// 获取表的Reader By Form_EntId()
        /// </summary>
        public SqlDataReader GetReader_byForm_EntId(int form_EntId)
        {
            // Form_EntId wrappers, each bound to this instance's ConnectionString.
            return GetReader_byForm_EntId(form_EntId, ConnectionString);
        }
        /// <summary>
        /// 获取表的DataRow数组 By Form_EntId()
        /// </summary>
        public DataRow[] GetDataRowS_byForm_EntId(int form_EntId)
        {
            return GetDataRowS_byForm_EntId(form_EntId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 索引为 Form_EntId 的数据
        /// </summary>
        public DataSet GetDataSet_byForm_EntId(int form_EntId)
        {
            return GetDataSet_byForm_EntId(form_EntId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 索引为 Form_EntId 的数据
        /// </summary>
        public List<Model.Ixmefen_AjaxFormField_Run> GetModelList_byForm_EntId(int form_EntId)
        {
            return GetModelList_byForm_EntId(form_EntId, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据 索引为 Form_EntId 的数据
        /// </summary>
        public bool DeleteAll_byForm_EntId(int form_EntId)
        {
            return DeleteAll_byForm_EntId(form_EntId, ConnectionString);
        }

        #endregion

        #region GetByEntId Method

        /// <summary>
        /// 获取表的Reader By EntId()
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            // EntId wrappers. They overload on the argument count with the EntId and FldId
            // wrappers below.
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 获取表的DataRow数组 By EntId()
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 索引为 EntId 的数据
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 索引为 EntId 的数据
        /// </summary>
        public List<Model.Ixmefen_AjaxFormField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据 索引为 EntId 的数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }


        #endregion
        #region GetByEntId Method

        /// <summary>
        /// 获取表的Reader By EntId(), FldId
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int fldId)
        {
            // Two-argument EntId and FldId wrappers. The static overloads they call take the
            // connection string as the third argument.
            return GetReader_byEntId(entId, fldId, ConnectionString);
        }
        /// <summary>
        /// 获取表的DataRow数组 By EntId(), FldId
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int fldId)
        {
            return GetDataRowS_byEntId(entId, fldId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 索引为 EntId, FldId 的数据
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId, int fldId)
        {
            return GetDataSet_byEntId(entId, fldId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表 索引为 EntId, FldId 的数据
        /// </summary>
        public List<Model.Ixmefen_AjaxFormField_Run> GetModelList_byEntId(int entId, int fldId)
        {
            return GetModelList_byEntId(entId, fldId, ConnectionString);
        }

        /// <summary>
        /// 删除全部数据 索引为 EntId, FldId 的数据
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int fldId)
        {
            return DeleteAll_byEntId(entId, fldId, ConnectionString);
        }


        #endregion
        #endregion 自身非static方法 Method

        #region 缓存的 GetModel ,GetAllModel等静态扩展方法 */

        /// <summary>
        /// 获得数据实体 从缓冲中...
        /// </summary>
        public static Model.Ixmefen_AjaxFormField_Run GetIxmefen_AjaxFormField_RunModel(Guid fldUId)
        {
            // Looks the key up in the cached table and maps the row. A key missing from the cache
            // returns null, even if the row was written to the database after the cache was
            // filled.
            return ConvertToObj(Get_Ixmefen_AjaxFormField_Run_byKeyField(fldUId)); 
        }
        /// <summary>
        /// 获得数据列表 从缓冲中...
        /// </summary>
        public static DataTable GetAll_Ixmefen_AjaxFormField_Run()
        {
            // On a cache miss, loads every row with DbHelperSQL's default connection, never an
            // instance ConnectionString, in the Form_EntId then FieldNO order, and stores the
            // first table under "/Ixmefen_AjaxFormField_Run".
            DataTable _DataTable = Caches.GetCache( "/Ixmefen_AjaxFormField_Run");
            if (_DataTable == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_AjaxFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ");
                // Nothing in this class removes or refreshes this entry. Rows written through Add,
                // Update or Delete therefore show up in the cached reads only after the entry
                // expires.
                Caches.AddIntoCache("/Ixmefen_AjaxFormField_Run", ds.Tables[0], 43200);//缓存默认半天
                _DataTable = ds.Tables[0];
            }
            return _DataTable;
        }


        /// <summary>
        /// 获得Dcx_AjaxFormField_Run数据实体 从缓冲中...
        /// </summary>
        public static DataRow Get_Ixmefen_AjaxFormField_Run_byKeyField(Guid fldUId)
        {
            // Same miss-and-fill step as GetAll_Ixmefen_AjaxFormField_Run under the same key, so
            // either method can fill the cache for the other.
            DataTable dt = Caches.GetCache( "/Ixmefen_AjaxFormField_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[FieldNO],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_AjaxFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ");
                Caches.AddIntoCache( "/Ixmefen_AjaxFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // This is a DataTable filter expression evaluated in memory, not SQL. Guid.ToString()
            // gives the 36-character hyphenated form inside the quotes, compared against the
            // FldUId column. The first match is returned, and no match returns null.
            DataRow[] drs = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }

        /// <summary>
        /// 根据条件查询获取 Ixmefen_AjaxFormField_Run,从缓存中...
        /// </summary>
        public static DataRow[] Get_Ixmefen_AjaxFormField_Run_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable filter in DataColumn expression syntax, evaluated
            // against the cached rows rather than sent to SQL Server. It is cleaned here, and
            // GetAllModel_ByWhere has already cleaned it once before calling.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable _DataTable = GetAll_Ixmefen_AjaxFormField_Run();
            if (_DataTable == null) return null;
            // An empty filter returns every cached row.
            return _DataTable.Select(strWhere);
        }
        /// <summary>
        /// 根据条件查询获取 Ixmefen_AjaxFormField_Run,从缓存中...
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // Maps the cached matches into new model objects, so changing the returned models
            // leaves the cached rows unchanged.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_AjaxFormField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        #region GetByForm_EntId GetAll
        /// <summary>
        /// 获得数据列表 从缓冲中... 根据 索引 Form_EntId 获取数据列表
        /// </summary>
        public static DataRow[] Get_Ixmefen_AjaxFormField_Run_byForm_EntId(int form_EntId)
        {
            // Builds the in-memory filter by concatenating the int: form_EntId 7 gives
            // "[Form_EntId]=7".
            return Get_Ixmefen_AjaxFormField_Run_BystrWhere("[Form_EntId]=" + form_EntId);
        }
        /// <summary>
        /// 获得Dcx_AjaxFormField_Run数据实体 从缓冲中... 根据 索引 Form_EntId 获取对象列表
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetAllModel_ByForm_EntId(int form_EntId)
        {
            DataRow[] drs = Get_Ixmefen_AjaxFormField_Run_byForm_EntId(form_EntId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取所有的表对象 从缓冲中..
        /// </summary>
        public static DataTable GetDataTable_ByForm_EntId(int form_EntId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into that new
            // table. The result is detached from the cached table and can be changed without
            // affecting it. No match gives an empty table that still has every column.
            DataTable dt = GetAll_Ixmefen_AjaxFormField_Run();
            DataTable dtClone = dt.Clone();
            DataRow[] dr = dt.Select("[Form_EntId]=" + form_EntId);
            for (int i = 0; i < dr.Length; i++)
            {
                dtClone.ImportRow(dr[i]);
            }
            return dtClone;
        }
        #endregion GetByForm_EntId GetAll
        #region GetByEntId GetAll
        /// <summary>
        /// 获得数据列表 从缓冲中... 根据 索引 EntId 获取数据列表
        /// </summary>
        public static DataRow[] Get_Ixmefen_AjaxFormField_Run_byEntId(int entId)
        {
            // The in-memory filter for entId 12 reads "[EntId]=12".
            return Get_Ixmefen_AjaxFormField_Run_BystrWhere("[EntId]=" + entId);
        }
        /// <summary>
        /// 获得Dcx_AjaxFormField_Run数据实体 从缓冲中... 根据 索引 EntId 获取对象列表
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drs = Get_Ixmefen_AjaxFormField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取所有的表对象 从缓冲中..
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Same detached copy as GetDataTable_ByForm_EntId, filtered on EntId.
            DataTable dt = GetAll_Ixmefen_AjaxFormField_Run();
            DataTable dtClone = dt.Clone();
            DataRow[] dr = dt.Select("[EntId]=" + entId);
            for (int i = 0; i < dr.Length; i++)
            {
                dtClone.ImportRow(dr[i]);
            }
            return dtClone;
        }
        #endregion GetByEntId GetAll
        #region GetByEntId GetAll
        /// <summary>
        /// 获得数据列表 从缓冲中... 根据 索引 EntId, FldId 获取数据列表
        /// </summary>
        public static DataRow[] Get_Ixmefen_AjaxFormField_Run_byEntId(int entId, int fldId)
        {
            // Both ids are concatenated into one filter: entId 3 and fldId 41 give "[EntId]=3 and
            // [FldId]=41".
            return Get_Ixmefen_AjaxFormField_Run_BystrWhere("[EntId]=" + entId + " and [FldId]=" + fldId);
        }
        /// <summary>
        /// 获得Dcx_AjaxFormField_Run数据实体 从缓冲中... 根据 索引 EntId, FldId 获取对象列表
        /// </summary>
        public static List<Model.Ixmefen_AjaxFormField_Run> GetAllModel_ByEntId(int entId, int fldId)
        {
            DataRow[] drs = Get_Ixmefen_AjaxFormField_Run_byEntId(entId, fldId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 获取所有的表对象 从缓冲中..
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int fldId)
        {
            // Detached copy of the cached rows that match both EntId and FldId.
            DataTable dt = GetAll_Ixmefen_AjaxFormField_Run();
            DataTable dtClone = dt.Clone();
            DataRow[] dr = dt.Select("[EntId]=" + entId + " and [FldId]=" + fldId);
            for (int i = 0; i < dr.Length; i++)
            {
                dtClone.ImportRow(dr[i]);
            }
            return dtClone;
        }
        #endregion GetByEntId GetAll



        #endregion 缓存的 GetModel ,GetAllModel等静态扩展方法

    }
}
