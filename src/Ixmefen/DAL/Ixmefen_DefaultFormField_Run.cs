/*
 * Reads and writes rows of the Ixmefen_DefaultFormField_Run table through DbHelperSQL, and maps
 * each row to and from the Ixmefen.Model.Ixmefen_DefaultFormField_Run model. Most static methods
 * take a connection string and use the helper overloads without one when it is null or empty; the
 * instance methods forward to them with the ConnectionString field. Queries share one fixed list
 * of 38 columns, ordered by Form_EntId and then FieldNO. Writes build parameter arrays whose
 * positions must match that list. A last group loads the whole table once into a cache entry and
 * answers later lookups by filtering that in-memory DataTable instead of querying the database.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using System.Data;
using Ixmefen.DAL;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_DefaultFormField_Run
    /// </summary>
    public class Ixmefen_DefaultFormField_Run
    {	
		/// <summary>
        /// 获得排序语。
        /// </summary>
		public const string OrderByStr = "  order by  Form_EntId  asc,FieldNO  asc ";			

		/// <summary>
		/// 唯一键
		/// </summary>
		public const string KeyField ="FldUId";
		
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName ="Ixmefen_DefaultFormField_Run";
		
        /// <summary>
		/// 数据库连接字符串,在项目web.config或app.config中设置。
		/// </summary>
        public  string ConnectionString = "";

        /// <summary>
        /// 数据库连接字符串。
        /// </summary>
        public Ixmefen_DefaultFormField_Run()
		{
		    // An empty string here makes every static call made through the instance methods take
		    // the branch that calls the DbHelperSQL overload with no connection string argument.
		    ConnectionString ="";
		}
		 /// <summary>
        ///  数据库连接字符串。
        /// </summary>
        public Ixmefen_DefaultFormField_Run(string connectionString)
		{
			// Stored as given. Null and "" behave the same, because every forwarding static method
			// tests for both before choosing a DbHelperSQL overload.
			ConnectionString = connectionString;
		}
		#region  常用方法
		/// <summary>
		/// 取得自动编号。
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // The column name "FldId" and the table name are passed to the helper, which computes
            // the value. The result depends on that helper, not on any SQL built here.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId("FldId", TableName);
		}
		/// <summary>
		/// 返回记录数。
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
            // The count is produced on the client. The statement selects all 38 columns of every
            // matching row, and the method returns how many rows came back. For example, a
            // condition matching 5 rows returns 5, after all 5 full rows have been transferred.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_DefaultFormField_Run]");
			// The caller's condition passes through GalroliaHelper.RemoveUnSafeOfSql and is then
			// concatenated into the statement text after "where". It is not sent as a parameter.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
			// Only the first table of the returned DataSet is read. The method assumes the helper
			// returned a DataSet holding at least one table.
			return ds.Tables[0].Rows.Count;

		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(Guid fldUId, string myConnectionString)
		{
			// Checks for a row by its FldUId. The value is bound as a UniqueIdentifier parameter,
			// and the "select count(1)" statement is handed to DbHelperSQL.Exists, which produces
			// the bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_DefaultFormField_Run]");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // The column name and the value pass through two different GalroliaHelper cleaners,
            // one for names and one for values. The cleaned name, the cleaned value, the isInt
            // flag and the table name are then handed to DbHelperSQL.Exists, which builds the
            // actual check.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_DefaultFormField_Run.TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, Ixmefen_DefaultFormField_Run.TableName);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
        /// <param name="strWhere">检查条件语句。</param>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection string parameter, so it always reads the connection
            // from ConnectString.GetConnectionString_ByWebConfig. The cleaned condition and the
            // table name are passed to the helper.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}

        #region 常用方法

        /// <summary>
        /// 转换数据，到相应的数据表，DataRow 到 Entity
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultFormField_Run ConvertToObj(DataRow dr)
        {
            // The model is filled only when a row is given; a null row yields null. Every column
            // is read by name, so the row must carry all 38 columns. A row that lacks one makes
            // the DataRow indexer throw, for example a row from the GetList overload that takes a
            // custom field list.
            Ixmefen.Model.Ixmefen_DefaultFormField_Run model = new Ixmefen.Model.Ixmefen_DefaultFormField_Run();
            if (dr != null)
            {
                // Each value goes through ToString().Trim() before conversion. A database NULL
                // arrives as DBNull, and its ToString() is "", so the TypeConverter helpers
                // receive an empty string for missing values.
                model.FldId = Ixmefen.Common.TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
                model.FldUId = Ixmefen.Common.TypeConverter.StrToGuid(dr["FldUId"].ToString().Trim());
                model.Form_EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["Form_EntId"].ToString().Trim());
                model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.EntUId = Ixmefen.Common.TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
                model.FieldNO = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
                // Text columns are copied as trimmed strings, so a NULL becomes "" and any leading
                // or trailing whitespace in the stored text is dropped. The same holds for the
                // HTML fragment columns below.
                model.FieldName = dr["FieldName"].ToString().Trim();
                model.FieldDataTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
                model.RunDataTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["RunDataTypeId"].ToString().Trim());
                model.DBFieldId = Ixmefen.Common.TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
                model.DefaultValue = dr["DefaultValue"].ToString().Trim();
                model.ValueType = Ixmefen.Common.TypeConverter.StrToInt(dr["ValueType"].ToString().Trim());
                model.RunValueType = Ixmefen.Common.TypeConverter.StrToInt(dr["RunValueType"].ToString().Trim());
                model.IsSingleChoice = Ixmefen.Common.TypeConverter.StrToBool(dr["IsSingleChoice"].ToString().Trim());
                model.CtrlStyleId = Ixmefen.Common.TypeConverter.StrToInt(dr["CtrlStyleId"].ToString().Trim());
                model.CtrlTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["CtrlTypeId"].ToString().Trim());
                model.FieldTypeId = Ixmefen.Common.TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
                model.RepeatColumns = Ixmefen.Common.TypeConverter.StrToInt(dr["RepeatColumns"].ToString().Trim());
                model.TreeId = Ixmefen.Common.TypeConverter.StrToInt(dr["TreeId"].ToString().Trim());
                model.Reflash = Ixmefen.Common.TypeConverter.StrToBool(dr["Reflash"].ToString().Trim());
                model.ValueLock = Ixmefen.Common.TypeConverter.StrToBool(dr["ValueLock"].ToString().Trim());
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
                model.TableIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
                model.RowIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
                model.Parent_TableIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
                model.Parent_RowIndex = Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
                model.HaveChildEntity = Ixmefen.Common.TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
                model.SameRowChildEntId = dr["SameRowChildEntId"].ToString().Trim();
                // The model is returned only from inside the non-null branch; the else branch
                // covers the null row.
                return model;
            }
            else
            {
                // A null row maps to null rather than to an empty model.
                // GetIxmefen_DefaultFormField_RunModel relies on this to return null for an
                // unknown key.
                return null;
            }
        }
        /// <summary>
        /// 转换数据，到相应的数据表，DataRow[] 到 List 必须用引用来传参数 
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row with ConvertToObj and keeps the array order. drs must not be null,
            // because the loop reads drs.Length. An empty array gives an empty list. The ref
            // modifier is never used to reassign the caller's variable.
            List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> lstAll = new List<Ixmefen.Model.Ixmefen_DefaultFormField_Run>();
            // This first instance is replaced on the first pass through the loop; it only gives
            // temp a starting value.
            Ixmefen.Model.Ixmefen_DefaultFormField_Run temp = new Ixmefen.Model.Ixmefen_DefaultFormField_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                // The array entries are rows, so ConvertToObj never returns null here; one model
                // is added for each row.
                temp = ConvertToObj(drs[i]);
                lstAll.Add(temp);
            }
            return lstAll;
        }

        /// <summary>
        /// 转换数据集为泛型接口List
        /// </summary>
        public static List<Ixmefen.Model.IFormField_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> modelListObj)
        {
            // Re-types the list as the interface without copying the models; each entry is the
            // same object as in the input list. A null input gives an empty list rather than null.
            List<Ixmefen.Model.IFormField_Run> lsall = new List<Ixmefen.Model.IFormField_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    // This compiles because the model class implements
                    // Ixmefen.Model.IFormField_Run, which is also why the interface-typed write
                    // methods accept these models.
                    lsall.Add(modelListObj[i]);
                }
            }
            return lsall;
        }

        #endregion

 

        /// <summary>
		/// 获取传统SQL查询参数。
		/// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IFormField_Run model)
		{
			// Builds one parameter for each of the 38 columns. The array position of each
			// parameter is what the value assignments below rely on, so a column added or removed
			// must change both lists at the same index. A size of -1 on a VarChar parameter tells
			// SqlClient the column is varchar(max).
			SqlParameter[] parameters = {
					new SqlParameter("@FldId", SqlDbType.Int,4),
                    new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
                    new SqlParameter("@Form_EntId", SqlDbType.Int,4),
                    new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FieldNO", SqlDbType.Int,4),
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),
					new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4),
					new SqlParameter("@RunDataTypeId", SqlDbType.Int,4),
					new SqlParameter("@DBFieldId", SqlDbType.Int,4),
					new SqlParameter("@DefaultValue",SqlDbType.VarChar,-1),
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
					new SqlParameter("@BeforeHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@LastHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@Div_DropDownHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlBeforeHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlfrontHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlbackHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@CtrlLastHtml",SqlDbType.VarChar,-1),
					new SqlParameter("@TableIndex", SqlDbType.Int,4),
					new SqlParameter("@RowIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};
			// Values are copied by index. Index 0 is @FldId and index 37 is @SameRowChildEntId,
			// matching the creation order above.
			parameters[0].Value = model.FldId;
            parameters[1].Value = model.FldUId;
            parameters[2].Value = model.Form_EntId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntUId;
			parameters[5].Value = model.FieldNO;
			// FieldName is bound as VarChar(100). Add only refuses the call when FieldName is
			// null; it does not check the length.
			parameters[6].Value = model.FieldName;
			parameters[7].Value = model.FieldDataTypeId;
			parameters[8].Value = model.RunDataTypeId;
			parameters[9].Value = model.DBFieldId;
			parameters[10].Value = model.DefaultValue;
			// ValueType and RunValueType are bound as SmallInt, so their values must fit between
			// -32768 and 32767.
			parameters[11].Value = model.ValueType;
			parameters[12].Value = model.RunValueType;
			parameters[13].Value = model.IsSingleChoice;
			// CtrlStyleId is bound as TinyInt, so its value must fit between 0 and 255.
			parameters[14].Value = model.CtrlStyleId;
			parameters[15].Value = model.CtrlTypeId;
			parameters[16].Value = model.FieldTypeId;
			parameters[17].Value = model.RepeatColumns;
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
			
						
			// The same array serves as @FldUId for the WHERE clause of the update statement and as
			// the value list of the insert statement.
			return parameters;
		}
        /// <summary>
        /// 取得增加 Add 的sql语句。
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the built-in insert, which lists all 38 columns and
            // binds each one to the parameter of the same name. FldId is written from the model as
            // given; the statement does not generate it. Any other text is used unchanged as the
            // statement.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_DefaultFormField_Run ( \n [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] \n) values (\n @FldId,@FldUId,@Form_EntId,@EntId,@EntUId,@FieldNO,@FieldName,@FieldDataTypeId,@RunDataTypeId,@DBFieldId,@DefaultValue,@ValueType,@RunValueType,@IsSingleChoice,@CtrlStyleId,@CtrlTypeId,@FieldTypeId,@RepeatColumns,@TreeId,@Reflash,@ValueLock,@UploadPath,@UploadFileType,@ParentFields,@SystemVariables,@BeforeHtml,@LastHtml,@Div_DropDownHtml,@CtrlBeforeHtml,@CtrlfrontHtml,@CtrlbackHtml,@CtrlLastHtml,@TableIndex,@RowIndex,@Parent_TableIndex,@Parent_RowIndex,@HaveChildEntity,@SameRowChildEntId \n) \n  ";
            // A new builder is returned so that callers can append to it. Add uses this to attach
            // a row-count query to the built-in statement.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 取得更新 Update 的sql语句。
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // In the built-in update, FldUId appears only in the WHERE clause. The row is matched
            // by its FldUId, that column is never changed, and every other column, FldId included,
            // is overwritten from the model.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_DefaultFormField_Run set [FldId]=@FldId,[Form_EntId]=@Form_EntId,[EntId]=@EntId,[EntUId]=@EntUId,\n[FieldNO]=@FieldNO,[FieldName]=@FieldName,[FieldDataTypeId]=@FieldDataTypeId,[RunDataTypeId]=@RunDataTypeId,[DBFieldId]=@DBFieldId,\n[DefaultValue]=@DefaultValue,[ValueType]=@ValueType,[RunValueType]=@RunValueType,[IsSingleChoice]=@IsSingleChoice,[CtrlStyleId]=@CtrlStyleId,\n[CtrlTypeId]=@CtrlTypeId,[FieldTypeId]=@FieldTypeId,[RepeatColumns]=@RepeatColumns,[TreeId]=@TreeId,[Reflash]=@Reflash,\n[ValueLock]=@ValueLock,[UploadPath]=@UploadPath,[UploadFileType]=@UploadFileType,[ParentFields]=@ParentFields,[SystemVariables]=@SystemVariables,\n[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[Div_DropDownHtml]=@Div_DropDownHtml,[CtrlBeforeHtml]=@CtrlBeforeHtml,[CtrlfrontHtml]=@CtrlfrontHtml,\n[CtrlbackHtml]=@CtrlbackHtml,[CtrlLastHtml]=@CtrlLastHtml,[TableIndex]=@TableIndex,[RowIndex]=@RowIndex,[Parent_TableIndex]=@Parent_TableIndex,\n[Parent_RowIndex]=@Parent_RowIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId\n where [FldUId]=@FldUId";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 直接增加 Add 指令的模型 SQL 语句的辅助方法。
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IFormField_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // Returns a list holding one command built from the insert text and the model's
            // parameters. Unlike the update and delete builders, this CommandInfo is created
            // without an EffentNextType argument.
            sqllist.Add(new CommandInfo(Ixmefen_DefaultFormField_Run.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_DefaultFormField_Run.GetSqlParameter(modelObj)));

            return sqllist;
        }
        /// <summary>
        /// 直接增加 更新 指令的模型 SQL 语句的辅助方法。
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IFormField_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();

            // One update command, tagged with EffentNextType.ExecuteEffectRows like the delete
            // commands.
            sqllist.Add(new CommandInfo(Ixmefen_DefaultFormField_Run.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_DefaultFormField_Run.GetSqlParameter(modelObj), EffentNextType.ExecuteEffectRows));

            return sqllist;
        }
        /// <summary>
        /// 获取 SqlCommand，用于事务处理。
        /// </summary>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Ixmefen.Model.Ixmefen_DefaultFormField_Run model)
        {
            // The two steps must run in this order. AddParameters creates the 38 parameters (and
            // the command itself if cmd is null), and SetParameters then fills them by position.
            // Neither step sets CommandText or Connection, so the caller supplies both.
            Ixmefen_DefaultFormField_Run.GetSqlCommand_AddParameters(ref cmd, ref  model);
            Ixmefen_DefaultFormField_Run.GetSqlCommand_SetParameters(ref cmd, ref  model);
            return true;
        }
        /// <summary>
        /// 获取 SqlCommand，用于事务处理。
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultFormField_Run model)
        {
            // Because cmd is passed by ref, a command created here replaces the caller's null
            // reference.
            if (cmd == null)
                cmd = new System.Data.SqlClient.SqlCommand();
            // Clearing first lets one command be reused for several rows without the parameter
            // list growing by 38 each time.
            cmd.Parameters.Clear();
            // The order of these Add calls fixes each parameter's index.
            // GetSqlCommand_SetParameters writes values by those indexes, so the two methods must
            // change together.
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@Form_EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RunDataTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DefaultValue",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@ValueType", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@RunValueType", SqlDbType.SmallInt,2));
			cmd.Parameters.Add(new SqlParameter("@IsSingleChoice", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@CtrlStyleId", SqlDbType.TinyInt,1));
			cmd.Parameters.Add(new SqlParameter("@CtrlTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RepeatColumns", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TreeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Reflash", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ValueLock", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@UploadPath", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@UploadFileType", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@ParentFields", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@SystemVariables", SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@BeforeHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@LastHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@Div_DropDownHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CtrlBeforeHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CtrlfrontHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CtrlbackHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CtrlLastHtml",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500));

            return true;
        }
        /// <summary>
        /// 获取 SqlCommand，用于事务处理。 方式2: 修改 SqlCommand或SqlCommand 对象。
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DefaultFormField_Run model)
        {
            // Values are assigned by position, so cmd must already hold the 38 parameters in the
            // order GetSqlCommand_AddParameters creates them. A null cmd, or one with fewer
            // parameters, throws.
            cmd.Parameters[0].Value = model.FldId;
            cmd.Parameters[1].Value = model.FldUId;
            cmd.Parameters[2].Value = model.Form_EntId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntUId;
            cmd.Parameters[5].Value = model.FieldNO;
            cmd.Parameters[6].Value = model.FieldName;
            cmd.Parameters[7].Value = model.FieldDataTypeId;
            cmd.Parameters[8].Value = model.RunDataTypeId;
            cmd.Parameters[9].Value = model.DBFieldId;
            cmd.Parameters[10].Value = model.DefaultValue;
            cmd.Parameters[11].Value = model.ValueType;
            cmd.Parameters[12].Value = model.RunValueType;
            cmd.Parameters[13].Value = model.IsSingleChoice;
            cmd.Parameters[14].Value = model.CtrlStyleId;
            cmd.Parameters[15].Value = model.CtrlTypeId;
            cmd.Parameters[16].Value = model.FieldTypeId;
            cmd.Parameters[17].Value = model.RepeatColumns;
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
        /// <summary>
        /// 直接删除 Delete 指令的模型 SQL 语句的辅助方法。
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            // Returns a list holding one delete command for a single FldUId, taken from
            // GetCommandInfo_Delete.
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();

            sqllist.Add(GetCommandInfo_Delete(fldUId));
            return sqllist;
        }

        /// <summary>
        /// 直接增加 指令的模型 SQL 语句，仅用于 CommandInfo模式 SQL 语句列表。
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IFormField_Run modelObj, string strInsertSQL)
        {
            // Same command as GetSqlCmdList_Insert builds, returned alone so the caller can add it
            // to a list of its own.
            CommandInfo indexCommand = new CommandInfo(Ixmefen_DefaultFormField_Run.GetSqlString_Insert(strInsertSQL).ToString(), Ixmefen_DefaultFormField_Run.GetSqlParameter(modelObj));
            return indexCommand;
        }
        /// <summary>
        /// 直接更新 指令的模型 SQL 语句，仅用于 CommandInfo模式 SQL 语句列表。
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IFormField_Run modelObj, string strUpdateSQL)
        {
            // Same command as GetSqlCmdList_Update builds, returned alone so the caller can add it
            // to a list of its own.
            CommandInfo indexCommand = new CommandInfo(Ixmefen_DefaultFormField_Run.GetSqlString_Update(strUpdateSQL).ToString(), Ixmefen_DefaultFormField_Run.GetSqlParameter(modelObj), EffentNextType.ExecuteEffectRows);
            return indexCommand;
        }
        /// <summary>
        /// 直接删除 指令的模型 SQL 语句，仅用于 CommandInfo模式 SQL 语句列表。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
        {
            //删除指定的一条或多条记录 SQL 语句
            string strSQL_Delete = "delete  From [Ixmefen_DefaultFormField_Run]  where [FldUId]=@FldUId ";
            // The key is bound as a UniqueIdentifier parameter, so it never enters the statement
            // text.
            SqlParameter[] parameters_FldUId = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters_FldUId[0].Value = fldUId;
            // The statement and parameter are wrapped in a CommandInfo tagged with
            // EffentNextType.ExecuteEffectRows.
            return new CommandInfo(strSQL_Delete, parameters_FldUId, EffentNextType.ExecuteEffectRows);
        }
        #endregion 常用方法
        #region  传统方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IFormField_Run model, string strAddSQL, string myConnectionString)
		{
            // Only FieldName is checked. When it is null the method returns -1 before building or
            // running any SQL.
            if (model.FieldName == null)                
                return -1;
            StringBuilder strSQL = GetSqlString_Insert(strAddSQL);
            // The row-count query is appended only when the built-in insert is used. For example,
            // one inserted row makes "select @@ROWCOUNT" return 1, which GetSingle hands back and
            // the method returns as 1. With custom SQL nothing is appended, and the result is
            // whatever that SQL's first value is.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSQL.Append(" select @@ROWCOUNT ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            // A non-empty connection string selects the three-argument GetSingle; otherwise the
            // overload without a connection string is used.
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSQL.ToString(), parameters);
            // A null scalar from GetSingle is reported as -1, the same value used for a null
            // FieldName.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Any other scalar is converted with Convert.ToInt32, so custom insert SQL must
                // end with a value that converts to an int.
                return Convert.ToInt32(obj);
            }
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IFormField_Run model, string myConnectionString)
        {
            // Passing null as the SQL text selects the built-in insert and the appended row count.
            return Add(model, null, myConnectionString);          
        }
        /// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.IFormField_Run model, string strUpdateSQL, string myConnectionString)
		{
           
            // Custom update text replaces the built-in one, but it still receives all 38
            // parameters from GetSqlParameter. It may use any subset of them by name.
            StringBuilder strSQL = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IFormField_Run model, string myConnectionString)
        {
            // Null SQL text selects the built-in update, which matches the row by FldUId.
            return Update(model, null, myConnectionString);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary> 
        public static bool Delete(Guid fldUId, string myConnectionString)
		{
			// Deletes at most the rows whose FldUId equals the argument. The key is bound as a
			// UniqueIdentifier parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DefaultFormField_Run] ");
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
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // Returns false without touching the database when the list is empty as judged by
            // Utils.StrIsNullOrEmpty.
            if (Utils.StrIsNullOrEmpty(strFldUIds))
                return false;
            string strFldUId = strFldUIds;

            // Keys are separated by commas. For example, "a1,,b2 " splits into "a1", "" and "b2 ".
            string[] spKs = strFldUId.Split(',');

            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DefaultFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			// One parameter array is reused for every key. Its value is overwritten before each
			// call, and the key is bound as VarChar text.
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			                        
                    };

            foreach(string s in spKs)
            {
                // Blank pieces are skipped, so the "" in the example above runs no statement.
                if (s.Trim()=="") continue;

                // Each key is trimmed before binding, so "b2 " is sent as "b2".
                parameters[0].Value = s.Trim();


                // Each key runs as its own statement through ExecuteNonQuery, one call per key,
                // and each call's return value is discarded.
                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // Returns true once the list was non-empty, whatever the individual deletes reported.
            return true;
        }

        /// <summary>
        /// 批量删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // The statement has no WHERE clause, so it removes every row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DefaultFormField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultFormField_Run GetModel(Guid fldUId, string myConnectionString)
		{
			// Uses "top 1" with the FldUId condition, so at most one row is read even if several
			// rows share the key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_DefaultFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            Ixmefen.Model.Ixmefen_DefaultFormField_Run model = new Ixmefen.Model.Ixmefen_DefaultFormField_Run();
            // Unlike most methods here, this one has no empty-string check; myConnectionString
            // goes straight to the three-argument Query overload.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// The checks cover a null DataSet, a DataSet with no tables, and a table with no rows;
			// all three lead to null.
			if(ds!=null&&ds.Tables.Count>0&&ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
                // The first row is converted with ConvertToObj, so the result carries every column
                // of that row.
                model = ConvertToObj(dr);
				return model;
			}
			else
			{
				// Null means no row matched the key.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Selects all 38 columns, adds the cleaned condition when it is non-empty, and always
			// appends OrderByStr.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-empty constant, so this test always passes and results always
            // come sorted by Form_EntId and then FieldNO.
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
		/// 通过数据集,获取DataSet
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
			// Same statement as the two-string overload, but parameters are forwarded. This lets
			// callers write conditions such as "[EntId]=@EntId" and bind the value separately.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Both branches pass cmdParms, so any @ placeholder left in the condition must have a
            // matching parameter of the same name.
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
            // The caller's field list goes, after cleaning, straight after "select". Rows from
            // this overload may lack columns that ConvertToObj reads by name.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
				{
				strSql.Append(" where "+strWhere);
			}
            // Order by is added only when strOrderBy is non-empty. The method supplies the "Order
            // by" keyword itself, so strOrderBy should name columns only.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
			// n is written into "select top n". No ORDER BY is appended, so which n rows come back
			// is left to the server.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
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
		/// 获得数据列表
		/// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList(string strWhere, string myConnectionString)
		{
            // Goes through the two-string GetList, so the rows are sorted by Form_EntId and then
            // FieldNO before conversion.
            DataSet ds = GetList(strWhere, myConnectionString);

            // Returns null, not an empty list, when nothing matches or no table came back.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            // Select() with no filter returns every row of the table in table order, which here is
            // the query's sort order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}
		 /// <summary>
		/// 分页获取数据列表
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by skipping rows. A negative start is raised to 0, and limit is written as
            // given into "select top".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
			// The first page needs no skipping: it is simply the top limit rows, filtered and
			// sorted by OrderByStr.
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    strSql.Append(" where " + strWhere);
				}

                strSql.Append(OrderByStr);

            }
			else
			{
				// For later pages, the outer query keeps rows whose FldUId is not among the first
				// start keys in the same sort order. For example, start 20 and limit 10 first
				// collect the top 20 FldUId values, then return the next 10 rows, positions 21 to
				// 30.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select [" + KeyField + "] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    // With a condition, the inner selection draws its keys from a derived table
                    // named filter_table that holds only the matching rows. Without one, it reads
                    // the whole table.
                    strSql.Append(" (select * from [Ixmefen_DefaultFormField_Run] where " + strWhere + ") as filter_table ");
				}
				else
					strSql.Append(" [Ixmefen_DefaultFormField_Run] ");

                // This inner ordering is written out as text rather than taken from OrderByStr.
                // The two must stay identical, or the skipped keys and the returned page are
                // sorted differently.
                strSql.Append("  order by  Form_EntId  asc,FieldNO  asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The condition is applied again to the outer query. Otherwise rows that fail
					// it, but are not among the skipped keys, would also be returned.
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
        public static DataSet Query(int start , int limit , string strWhere , string strSort , string myConnectionString)
        {
            // Same paging scheme, but the caller supplies the sort. Both the condition and the
            // sort text pass through the cleaner before they are concatenated.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // strSort is appended as given, with only a leading space. It must therefore be a
                // complete clause such as "order by FieldNO asc", or empty.
                strSql.Append(" " + strSort);

            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
                // Here the inner key selection is placed directly inside "not in (...)" without a
                // derived table. Its filter and sort are written straight after the table name.
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultFormField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultFormField_Run] ");

                // The same strSort sorts the inner key list, so the skipped keys follow the same
                // order as the returned page.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                
                // The outer query ends with the same sort, after the repeated condition.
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
            // Pages in descending FldUId order. Unlike Query, it does not use the Form_EntId and
            // FieldNO ordering.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // The first page is the top limit rows sorted by FldUId descending.
                strSql.Append("  order by  [" + KeyField + "] desc");
            
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DefaultFormField_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_DefaultFormField_Run] ");

                // The skipped keys are taken in the same descending FldUId order. With start 10
                // and limit 10, this returns positions 11 to 20 of that order.
                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                
                // The outer query repeats the descending order, so the returned page keeps the
                // order its keys were skipped in.
                strSql.Append(" order by [" + KeyField + "] desc");
            }
         
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>

        /// 根据 存储过程分页 的方式，获取数据集(DataSet：结果集，RecordCount：总记录数)

        /// </summary>

        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and the ORDER BY text are cleaned here. The paging itself is done by
            // DbHelperSQL.Query_page.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The helper receives the key field, the full column list and the table name. Page
            // size, page index, page count and record count are passed by ref, so any values the
            // helper assigns are visible to the caller.
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen_DefaultFormField_Run.KeyField, " [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] ", Ixmefen_DefaultFormField_Run.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 根据主键取得一条数据行
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
		{
			// Looks a row up by FldUId with a UniqueIdentifier parameter and returns whatever
			// Query_FirstRow yields for that statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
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
        /// 根据主键取得数据集
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
		{
			// Same lookup as GetDataRow, but the whole DataSet from the helper is returned instead
			// of a single row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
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
        /// 根据主键取得 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
		{
			// Returns an open SqlDataReader from the helper. The caller owns it and should dispose
			// it once the rows have been read.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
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
        /// 根据条件取得 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Like GetList but returns a reader. No ORDER BY is added, so the row order is left to
            // the server.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");

            // strWhere.Trim() is called on the cleaned condition, so the condition must be
            // non-null here.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
 
        }

		
		      

 


        #region  BasePropertyBLLMethod

        /// <summary>
        /// 根据 Form_EntId 取得 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byForm_EntId(int form_EntId, string myConnectionString)
		{
			// Selects every row for one Form_EntId with an Int parameter and returns the helper's
			// reader, which the caller must dispose.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
			strSql.Append(" where [Form_EntId]=@Form_EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
			parameters[0].Value = form_EntId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static DataRow[] GetDataRowS_byForm_EntId(int form_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            // The placeholder in the condition text must keep the exact name of the parameter
            // created above, because the value is bound by that name.
            DataSet ds = GetList("[Form_EntId]=@Form_EntId", myConnectionString, parameters);

            DataRow[] dr = null;

            // Returns null when no DataSet or no table came back. An existing but empty table
            // gives an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }

            return dr;
        }

        /// <summary>
        /// Same parameterised query as GetDataRowS_byForm_EntId, returned as the helper's DataSet
        /// without extracting rows.
        /// </summary>
        public static DataSet GetDataSet_byForm_EntId(int form_EntId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            return GetList("[Form_EntId]=@Form_EntId", myConnectionString, parameters);
        }


        /// <summary>
        /// An empty array becomes an empty list. This differs from GetModelList, which returns null
        /// when nothing matches.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList_byForm_EntId(int form_EntId, string myConnectionString)
        {
            DataRow[] dr = GetDataRowS_byForm_EntId(form_EntId,myConnectionString);

            return ConvertObjToEntityList(ref dr);
        }

		/// <summary>
		/// Deletes every row with the given Form_EntId in one statement, with the value bound as an
		/// Int parameter.
		/// </summary>
		public static bool DeleteAll_byForm_EntId(int form_EntId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DefaultFormField_Run] ");
			strSql.Append(" where [Form_EntId]=@Form_EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
			parameters[0].Value = form_EntId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Same delete as DeleteAll_byForm_EntId, wrapped as a CommandInfo tagged with
        /// ExecuteEffectRows so the caller can put it in a list of commands.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byForm_EntId(int form_EntId)
        {
            //删除指定的一条或多条记录 SQL 语句
            string strSQL_Delete = "delete  From [Ixmefen_DefaultFormField_Run]  where [Form_EntId]=@Form_EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)			};
            parameters[0].Value = form_EntId;

            return new CommandInfo(strSQL_Delete, parameters, EffentNextType.ExecuteEffectRows);
        }

         /// <summary>
        /// 根据 EntId 取得 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			// Same shape as GetReader_byForm_EntId, filtered on EntId instead.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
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
        /// Same shape as GetDataRowS_byForm_EntId, filtered on EntId; null is returned only when no
        /// table came back.
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);

            DataRow[] dr = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }

            return dr;
        }

        /// <summary>
        /// Returns the sorted DataSet for one EntId from the GetList overload that takes
        /// parameters.
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }


        /// <summary>
        /// Converts the rows for one EntId into models, keeping the Form_EntId and FieldNO order.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            DataRow[] dr = GetDataRowS_byEntId(entId,myConnectionString);

            return ConvertObjToEntityList(ref dr);
        }

		/// <summary>
		/// Removes every row with the given EntId in one statement.
		/// </summary>
		public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DefaultFormField_Run] ");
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
        /// CommandInfo form of DeleteAll_byEntId, for a list of commands.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            //删除指定的一条或多条记录 SQL 语句
            string strSQL_Delete = "delete  From [Ixmefen_DefaultFormField_Run]  where [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return new CommandInfo(strSQL_Delete, parameters, EffentNextType.ExecuteEffectRows);
        }
		

         /// <summary>
        /// 根据 EntId 和 FldId 取得 SqlDataReader
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int fldId, string myConnectionString)
		{
			// Filters on both EntId and FldId, binding each as an Int parameter under its own
			// name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_DefaultFormField_Run] ");
			strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
                    new SqlParameter("@FldId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = fldId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Both placeholders in the condition must match the two parameter names created above.
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int fldId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            DataSet ds = GetList("[EntId]=@EntId and [FldId]=@FldId", myConnectionString, parameters);

            DataRow[] dr = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                dr = ds.Tables[0].Select();
            }

            return dr;
        }

        /// <summary>
        /// DataSet form of the EntId and FldId lookup, sorted like every GetList result.
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int fldId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            return GetList("[EntId]=@EntId and [FldId]=@FldId", myConnectionString, parameters);
        }


        /// <summary>
        /// Model list for the EntId and FldId pair; an empty match gives an empty list.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList_byEntId(int entId, int fldId, string myConnectionString)
        {
            DataRow[] dr = GetDataRowS_byEntId(entId, fldId, myConnectionString);

            return ConvertObjToEntityList(ref dr);
        }

		/// <summary>
		/// Deletes only the rows that match both EntId and FldId.
		/// </summary>
		public static bool DeleteAll_byEntId(int entId, int fldId, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_DefaultFormField_Run] ");
			strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
                    new SqlParameter("@FldId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			parameters[1].Value = fldId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// CommandInfo form of the two-key delete, tagged with ExecuteEffectRows.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int fldId)
        {
            //删除指定的一条或多条记录 SQL 语句
            string strSQL_Delete = "delete  From [Ixmefen_DefaultFormField_Run]  where [EntId]=@EntId and [FldId]=@FldId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
                    new SqlParameter("@FldId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            return new CommandInfo(strSQL_Delete, parameters, EffentNextType.ExecuteEffectRows);
        }
		
        #endregion  BasePropertyMethod
        #endregion  传统调用方法

        #region 非hashtable调用方法

        #region 通过属性的方法实现 调用

        /// <summary>
        /// 取得自动编号。
        /// </summary>
        public int GetMaxId()
        {
            // Each method in this region forwards to the static overload of the same name, adding
            // the instance's ConnectionString as the last argument.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 返回记录数。
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(Ixmefen.Model.IFormField_Run model)
		{
            // Forwards to the static Add without SQL text, so the built-in insert and its
            // row-count result apply.
            return Add(model, ConnectionString);
		}
        /// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Ixmefen.Model.IFormField_Run model)
		{
            // Forwards to the static Update without SQL text, so the row is matched by the model's
            // FldUId.
            return Update(model, ConnectionString);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Guid fldUId)
		{
            return Delete(fldUId,ConnectionString);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public bool DeleteS(string strFldUIds)
        {
            // Forwards the comma-separated key list unchanged; the splitting and blank-skipping
            // happen in the static DeleteS.
            return DeleteS(strFldUIds, ConnectionString);
        }

        /// <summary>
        /// 批量删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table through the instance's connection.
            return DeleteAll(ConnectionString);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Model.Ixmefen_DefaultFormField_Run GetModel(Guid fldUId)
		{
            return GetModel(fldUId,ConnectionString);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // With two string arguments this call binds to the GetList overload without a params
            // array, because C# prefers an overload applicable without expanding params.
            return GetList(strWhere,ConnectionString);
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
            return GetList(n, strWhere,ConnectionString);
		}
		


		 /// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query(int start , int limit , string strWhere)
		{
           // Uses the paging overload without a caller-supplied sort, so pages follow OrderByStr.
           return Query(start , limit , strWhere , ConnectionString);
		}

        /// <summary>

        /// 分页获取Dcx_DefaultFormField_Run数据列表(倒序)

        /// </summary>

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 根据主键取得一条数据行
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
		{
            return GetDataRow(fldUId, ConnectionString);
		}

        /// <summary>
        /// 根据主键取得数据集
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
		{
            return GetDataSet(fldUId, ConnectionString);
		}

        /// <summary>
        /// 根据主键取得 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)
		{
            return GetReader(fldUId, ConnectionString);
		}

        /// <summary>
        /// 根据条件取得 SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

		
		        
		

 
        #region  BasePropertyBLLMethod

        /// <summary>
        /// 根据 Form_EntId 取得 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byForm_EntId(int form_EntId)
		{
            // The forwarding methods below follow the Form_EntId, EntId, and EntId-with-FldId
            // groups of static methods one for one.
            return GetReader_byForm_EntId(form_EntId, ConnectionString);
		}

        public DataRow[] GetDataRowS_byForm_EntId(int form_EntId)
        {
            return GetDataRowS_byForm_EntId(form_EntId, ConnectionString);
        }

        public DataSet GetDataSet_byForm_EntId(int form_EntId)
        {
            return GetDataSet_byForm_EntId(form_EntId, ConnectionString);
        }


        public List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList_byForm_EntId(int form_EntId)
        {
            return GetModelList_byForm_EntId(form_EntId, ConnectionString);
        }

        public bool DeleteAll_byForm_EntId(int form_EntId)
        {
            return DeleteAll_byForm_EntId(form_EntId, ConnectionString);
        }

        /// <summary>
        /// 根据 EntId 取得 SqlDataReader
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


        public List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }

        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 根据 EntId 和 FldId 取得 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int fldId)
        {
            return GetReader_byEntId(entId, fldId, ConnectionString);
        }

        public DataRow[] GetDataRowS_byEntId(int entId, int fldId)
        {
            return GetDataRowS_byEntId(entId, fldId, ConnectionString);
        }

        public DataSet GetDataSet_byEntId(int entId, int fldId)
        {
            return GetDataSet_byEntId(entId, fldId, ConnectionString);
        }


        public List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetModelList_byEntId(int entId, int fldId)
        {
            return GetModelList_byEntId(entId, fldId, ConnectionString);
        }

        public bool DeleteAll_byEntId(int entId, int fldId)
        {
            return DeleteAll_byEntId(entId, fldId, ConnectionString);
        }
		
        #endregion  BasePropertyMethod
		#endregion 通过属性的方法实现 调用
		
       

        #endregion 非hashtable调用方法
       
        #region 缓存AllCache调用

        /// <summary>
        /// 根据KeyField（主键），取得 Ixmefen 实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DefaultFormField_Run GetIxmefen_DefaultFormField_RunModel(Guid fldUId )
        {
            // Returns null when the key is not found in the cached table, because ConvertToObj
            // maps a null row to null.
            return ConvertToObj(Get_Ixmefen_DefaultFormField_Run_byKeyField(fldUId));
        }

        #region GetDataTable
        /// <summary>
        /// 取得Dcx_DefaultFormField_Run
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_DefaultFormField_Run()
        {
            // Serves the whole table from the cache entry "/Ixmefen_DefaultFormField_Run". Only
            // when the entry is missing does it query the database, without a connection string
            // argument, and store the result.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_DefaultFormField_Run");
            if (dt == null)
            {
                // The load query uses the same column list and the same Form_EntId and FieldNO
                // order as OrderByStr, so cached rows come in the same order as GetList results.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_DefaultFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ");
                // The first table is stored under the shared key with 43200 as the third argument.
                // None of the write methods here touch this entry, so cached reads show the table
                // as it was when it was loaded.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_DefaultFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        ///  根据主键，取得Dcx_DefaultFormField_Run记录
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_DefaultFormField_Run_byKeyField(Guid fldUId)
        {
            // Repeats the cache-or-load step of GetAll_Ixmefen_DefaultFormField_Run with the same
            // key and query. The two copies must stay identical, because either one may be the one
            // that fills the entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_DefaultFormField_Run");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_DefaultFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_DefaultFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Filters the cached table with a DataColumn expression rather than T-SQL. The Guid is
            // written in its standard hyphenated text form inside quotes, and the first match is
            // returned; no match gives null.
            DataRow[] drs = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) 
                return drs[0];
            else 
                return null;
        }

        #endregion GetDataTable 缓存调用
           
        #region 根据条件取得数据行（DataRow[]）
        /// <summary>
        /// 取得一个或多个记录
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_DefaultFormField_Run_BystrWhere(string strWhere)
        {
            // The cleaned condition is applied with DataTable.Select, so it must use DataColumn
            // expression syntax, not T-SQL. An empty condition returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_DefaultFormField_Run();

            if (dt == null) return null;

            // The rows returned belong to the table that GetAll_Ixmefen_DefaultFormField_Run
            // returned; they are not copies made here.
            return dt.Select(strWhere);
            
        }
        #endregion  根据条件取得数据行（DataRow[]）

        #region 根据条件获取构造实体类
        /// <summary>
        /// 根据条件取得模型列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside
            // Get_Ixmefen_DefaultFormField_Run_BystrWhere before the cached rows are filtered and
            // converted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DefaultFormField_Run_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drs);
        }
        #endregion 

         #region 常用查询
        #region 根据BasePropertyBLLAllCacheMethod 取得DataRow[

        public static DataRow[] Get_Ixmefen_DefaultFormField_Run_byForm_EntId(int form_EntId)
        {
            // The integer is concatenated into an expression such as "[Form_EntId]=7". That text
            // then goes through the same cleaner as any other condition.
            return Get_Ixmefen_DefaultFormField_Run_BystrWhere("[Form_EntId]=" + form_EntId);
        }

        #endregion
        #region 根据BasePropertyBLLAllCacheMethod 取得实体类

        /// <summary>
        /// Cached counterpart of GetModelList_byForm_EntId: the models come from the in-memory
        /// table, not from a new query.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetAllModel_ByForm_EntId(int form_EntId)
        {
            DataRow[] dr = Get_Ixmefen_DefaultFormField_Run_byForm_EntId(form_EntId);

            return ConvertObjToEntityList(ref dr);
        }

        #endregion

        #region 根据BasePropertyBLLAllCacheMethod 取得dataTable
        /// <summary>
        /// 取得DataTable, 从相应主表所有行中过滤
        /// </summary>
        public static DataTable GetDataTable_ByForm_EntId(int form_EntId)
        {
            // Filters the cached table directly, without going through the cleaner in
            // Get_Ixmefen_DefaultFormField_Run_BystrWhere.
            DataTable dtSearch = GetAll_Ixmefen_DefaultFormField_Run();

            // Clone copies the schema only, so the result starts empty, with the same 38 columns.
            DataTable dtSearchClone = dtSearch.Clone();

            DataRow[] drs;

            drs = dtSearch.Select("[Form_EntId]=" + form_EntId);

            // ImportRow copies each matching row into the new table. Changes to the returned table
            // do not reach the cached one.
            foreach (DataRow dr in drs) dtSearchClone.ImportRow(dr);

            return dtSearchClone;
        }

        #endregion

        #region 根据BasePropertyBLLAllCacheMethod 取得DataRow[

        public static DataRow[] Get_Ixmefen_DefaultFormField_Run_byEntId(int entId)
        {
            // EntId form of the cached filter, built as "[EntId]=" followed by the number.
            return Get_Ixmefen_DefaultFormField_Run_BystrWhere("[EntId]=" + entId);
        }

        #endregion
        #region 根据BasePropertyBLLAllCacheMethod 取得实体类

        /// <summary>
        /// Models for one EntId, taken from the cached table in its stored order.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] dr = Get_Ixmefen_DefaultFormField_Run_byEntId(entId);

            return ConvertObjToEntityList(ref dr);
        }

        #endregion

        #region 根据BasePropertyBLLAllCacheMethod 取得dataTable
        /// <summary>
        /// 取得DataTable, 从相应主表所有行中过滤
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Same copy-into-a-clone approach as GetDataTable_ByForm_EntId, filtered on EntId.
            DataTable dtSearch = GetAll_Ixmefen_DefaultFormField_Run();

            DataTable dtSearchClone = dtSearch.Clone();

            DataRow[] drs;

            drs = dtSearch.Select("[EntId]=" + entId);

            foreach (DataRow dr in drs) dtSearchClone.ImportRow(dr);

            return dtSearchClone;
        }

        #endregion

        #region 根据BasePropertyBLLAllCacheMethod 取得DataRow[

        public static DataRow[] Get_Ixmefen_DefaultFormField_Run_byEntId(int entId, int fldId)
        {
            // Joins the two conditions with "and". For example, EntId 3 and FldId 12 give
            // "[EntId]=3 and [FldId]=12".
            return Get_Ixmefen_DefaultFormField_Run_BystrWhere("[EntId]=" + entId + " and [FldId]=" + fldId);
        }

        #endregion
        #region 根据BasePropertyBLLAllCacheMethod 取得实体类

        /// <summary>
        /// Models matching both EntId and FldId, taken from the cached table.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DefaultFormField_Run> GetAllModel_ByEntId(int entId, int fldId)
        {
            DataRow[] dr = Get_Ixmefen_DefaultFormField_Run_byEntId(entId, fldId);

            return ConvertObjToEntityList(ref dr);
        }

        #endregion

        #region 根据BasePropertyBLLAllCacheMethod 取得dataTable
        /// <summary>
        /// 取得DataTable, 从相应主表所有行中过滤
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int fldId)
        {
            // Detached copy of the cached rows that match both EntId and FldId.
            DataTable dtSearch = GetAll_Ixmefen_DefaultFormField_Run();

            DataTable dtSearchClone = dtSearch.Clone();

            DataRow[] drs;

            drs = dtSearch.Select("[EntId]=" + entId + " and [FldId]=" + fldId);

            foreach (DataRow dr in drs) dtSearchClone.ImportRow(dr);

            return dtSearchClone;
        }

        #endregion


         #endregion 常用查询 根据主表ID取得的集合
        #endregion 缓存AllCache调用

    }
}
