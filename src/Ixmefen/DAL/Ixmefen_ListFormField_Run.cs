using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Cache = Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_ListFormField_Run
	/// </summary>
	public class Ixmefen_ListFormField_Run
	{
		/// <summary>
		/// Default ordering for GetList and Query, and for the NOT IN subquery inside Query; it
		/// begins with spaces so it can be appended directly after a table name or where text.
		/// GetList appends it only when it is non-blank, but Query appends it unconditionally.
		/// Paging in Query relies on the inner and outer selects sorting identically, so rows that
		/// tie on Form_EntId and FieldNO can land on different pages from one call to the next.
		/// </summary>
		public const string OrderByStr = "  order by  Form_EntId  asc,FieldNO  asc ";
		/// <summary>
		/// Column name used by ConvertToObj to read the key and handed to DbHelperSQL.Query_page as
		/// the key column; the literal SQL texts elsewhere spell FldUId directly, so a change here
		/// does not reach them.
		/// </summary>
		public const string KeyField = "FldUId";
		/// <summary>
		/// Used by GetMaxId, the Exists overloads and Query_page; the other SQL strings in this
		/// class contain the table name as a literal, so renaming the table means editing those
		/// too.
		/// </summary>
		public const string TableName = "Ixmefen_ListFormField_Run";
		/// <summary>
		/// 数据库连接字符串
		/// public ConnectionString = "" ，系统默认对应为 ConnectString.GetConnectionString("ConnectionString");
		/// 如果对外的话，可以考虑设置其他形式的连接，便于单独处理
		/// </summary>
        public string ConnectionString = "";
		/// <summary>
		/// With the empty ConnectionString set here, every instance wrapper passes "" to the static
		/// methods, which selects their branch that calls DbHelperSQL without a connection string.
		/// </summary>
		public Ixmefen_ListFormField_Run()
		{
			ConnectionString=""; 
		}

		/// <summary>
		/// 指定连接字符串串
		/// </summary>
		/// <param name="connectionString">指定连接字符串</param>
		public Ixmefen_ListFormField_Run(string connectionString)
		{
				// Stored as-is and forwarded by every instance wrapper; passing null or "" gives
				// the same routing as the parameterless constructor.
				ConnectionString=connectionString;
		}

		#region  BasicMethod
		/// <summary>
		/// 得到最大ID*
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // Both checks are needed because null and "" each mean use the DbHelperSQL default
            // connection; the maximum is taken over the FldId column of TableName.
            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString); 
            else return DbHelperSQL.GetMaxId("FldId", TableName); 

		}

		/// <summary>
		/// 获取指定条件的记录数*
		/// </summary>
		/// <param name="strWhere">查询条件(注意:不要加where)</param>
		/// <returns>数目</returns>
        public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by fetching every matching row with the full column list and returning the
			// row count of the first result table, so the cost grows with the number of matching
			// rows rather than being a count(*) on the server.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_ListFormField_Run]");
            // The caller's condition must not start with the where keyword because it is added
            // below; the Trim check runs on the text returned by RemoveUnSafeOfSql, so a condition
            // that this routine reduces to blanks yields a count of the whole table.
            strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if(myConnectionString!=null && myConnectionString!="")
            ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DbHelperSQL.Query(strSql.ToString());
            // Reads Tables[0] directly, so the result depends on DbHelperSQL returning a DataSet
            // with at least one table.
            return ds.Tables[0].Rows.Count;
		}

		/// <summary>
		/// 是否存在该记录*
		/// </summary>
		public static bool Exists(Guid fldUId, string myConnectionString)
		{
			// Checks for a row by its FldUId key with a bound parameter, so the Guid never enters
			// the SQL text; DbHelperSQL.Exists receives the count(1) query and turns its result
			// into the boolean.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_ListFormField_Run]");
			strSql.Append(" where [FldUId]=@FldUId ");
			// The single parameter is typed UniqueIdentifier with size 16, matching the 16-byte
			// Guid passed in.
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if(myConnectionString!=null && myConnectionString!="")
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters); 
            else return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters); 

		}

		/// <summary>
		/// 是否存在该记录*
		/// </summary>
		public static bool Exists(bool isInt, string	fieldName,string fieldValue, string myConnectionString)
		{
            // The field name and the value go through two different GalroliaHelper routines, one
            // for identifiers and one for values, before DbHelperSQL.Exists builds the lookup
            // against TableName; isInt is forwarded unchanged to that helper.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString); 
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName); 


		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="strWhere">查询条件(注意:不要加where)</param>
		/// <returns>是否存在</returns>
		public static bool Exists(string strWhere)
		{
            // Unlike the other overloads, this one takes no connection string and always reads the
            // connection from ConnectString.GetConnectionString_ByWebConfig, so an instance
            // created with its own ConnectionString does not affect it.
            strWhere=Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig()); 
		}
		#endregion  BasicMethod

		#region  ExtensionMethod



		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_ListFormField_Run ConvertToObj(DataRow dr)
		{
			// A model is created up front but returned only when dr is non-null; a null row yields
			// null, which list builders add as a null entry.
			Ixmefen.Model.Ixmefen_ListFormField_Run model=new Ixmefen.Model.Ixmefen_ListFormField_Run();
			if (dr!=null)
			{
				// Every column is read with ToString().Trim(), so a DBNull value becomes an empty
				// string before conversion; the result for such input is whatever TypeConverter
				// returns for an empty string. The DataRow indexer throws when a column is absent,
				// so the row must come from a query selecting all 38 columns.
				model.FldId=Ixmefen.Common.TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
				// The key column is read through KeyField, which names the same FldUId column as
				// the literal strings elsewhere.
				model.FldUId=Ixmefen.Common.TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
				model.Form_EntId=Ixmefen.Common.TypeConverter.StrToInt(dr["Form_EntId"].ToString().Trim());
				model.EntId=Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				model.EntUId=Ixmefen.Common.TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
				model.FieldNO=Ixmefen.Common.TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
				// Text columns are stored trimmed on the model, so leading or trailing spaces held
				// in the database are lost on read, and a later Update writes the trimmed text
				// back.
				model.FieldName=dr["FieldName"].ToString().Trim();
				model.FieldDataTypeId=Ixmefen.Common.TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
				model.RunDataTypeId=Ixmefen.Common.TypeConverter.StrToInt(dr["RunDataTypeId"].ToString().Trim());
				model.DBFieldId=Ixmefen.Common.TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
				model.DefaultValue=dr["DefaultValue"].ToString().Trim();
				model.ValueType=Ixmefen.Common.TypeConverter.StrToInt(dr["ValueType"].ToString().Trim());
				model.RunValueType=Ixmefen.Common.TypeConverter.StrToInt(dr["RunValueType"].ToString().Trim());
				// For bit columns the DataRow value prints as True or False; StrToBool turns that
				// text back into the model's flag.
				model.IsSingleChoice=Ixmefen.Common.TypeConverter.StrToBool(dr["IsSingleChoice"].ToString().Trim());
				model.CtrlStyleId=Ixmefen.Common.TypeConverter.StrToInt(dr["CtrlStyleId"].ToString().Trim());
				model.CtrlTypeId=Ixmefen.Common.TypeConverter.StrToInt(dr["CtrlTypeId"].ToString().Trim());
				model.FieldTypeId=Ixmefen.Common.TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
				model.RepeatColumns=Ixmefen.Common.TypeConverter.StrToInt(dr["RepeatColumns"].ToString().Trim());
				model.TreeId=Ixmefen.Common.TypeConverter.StrToInt(dr["TreeId"].ToString().Trim());
				model.Reflash=Ixmefen.Common.TypeConverter.StrToBool(dr["Reflash"].ToString().Trim());
				model.ValueLock=Ixmefen.Common.TypeConverter.StrToBool(dr["ValueLock"].ToString().Trim());
				model.UploadPath=dr["UploadPath"].ToString().Trim();
				model.UploadFileType=dr["UploadFileType"].ToString().Trim();
				model.ParentFields=dr["ParentFields"].ToString().Trim();
				model.SystemVariables=dr["SystemVariables"].ToString().Trim();
				model.BeforeHtml=dr["BeforeHtml"].ToString().Trim();
				model.LastHtml=dr["LastHtml"].ToString().Trim();
				model.Div_DropDownHtml=dr["Div_DropDownHtml"].ToString().Trim();
				model.CtrlBeforeHtml=dr["CtrlBeforeHtml"].ToString().Trim();
				model.CtrlfrontHtml=dr["CtrlfrontHtml"].ToString().Trim();
				model.CtrlbackHtml=dr["CtrlbackHtml"].ToString().Trim();
				model.CtrlLastHtml=dr["CtrlLastHtml"].ToString().Trim();
				// The four layout position columns are converted as integers like the other
				// numeric ids above.
				model.TableIndex=Ixmefen.Common.TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
				model.RowIndex=Ixmefen.Common.TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
				model.Parent_TableIndex=Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
				model.Parent_RowIndex=Ixmefen.Common.TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
				model.HaveChildEntity=Ixmefen.Common.TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
				// SameRowChildEntId is kept as text, matching the VarChar 500 parameter that
				// writes it back.
				model.SameRowChildEntId=dr["SameRowChildEntId"].ToString().Trim();

				return model;
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个列表实体
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// drs must be non-null because its Length is read directly; an empty array gives an
			// empty list, and rows are converted in array order, so the list keeps whatever
			// ordering the query produced.
			Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run>();
			Ixmefen.Model.Ixmefen_ListFormField_Run model=new Ixmefen.Model.Ixmefen_ListFormField_Run();
			for (int i=0;i < drs.Length; i++)
			{
				// Each row becomes a fresh model from ConvertToObj; a null element in the array
				// produces a null entry in the list rather than being skipped.
				model = ConvertToObj(drs[i]);
				modelList.Add(model);
			}
			return modelList;
		}
        /// <summary>
        /// 得到Interface列表实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.IFormField_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> modelListObj)
        {
            // A null input list gives an empty list instead of null; otherwise every element is
            // cast to IFormField_Run in the same order, so callers can pass the result to the
            // interface-typed write helpers.
            Ixmefen.Common.Generic.List<Ixmefen.Model.IFormField_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.IFormField_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    modelList.Add((Ixmefen.Model.IFormField_Run)modelListObj[i]);
                }
             }
            return modelList;
        }

		/// <summary>
		/// 得到参数列表
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IFormField_Run model)
		{
			// Builds one named, typed parameter per column, 38 in all, indexed 0 to 37; the insert
			// and update texts bind them by name, but the assignments below rely on this array
			// order, so a new column needs both a new entry here and a matching index below.
			SqlParameter[] parameters= {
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
					new SqlParameter("@TableIndex", SqlDbType.Int,4),
					new SqlParameter("@RowIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};
			// Values are copied from the model as they are; no C# null is turned into DBNull.Value
			// here, and Add guards only FieldName against null before using these parameters.
			parameters[0].Value = model.FldId;
			parameters[1].Value = model.FldUId;
			parameters[2].Value = model.Form_EntId;
			parameters[3].Value = model.EntId;
			parameters[4].Value = model.EntUId;
			parameters[5].Value = model.FieldNO;
			parameters[6].Value = model.FieldName;
			parameters[7].Value = model.FieldDataTypeId;
			parameters[8].Value = model.RunDataTypeId;
			parameters[9].Value = model.DBFieldId;
			parameters[10].Value = model.DefaultValue;
			parameters[11].Value = model.ValueType;
			parameters[12].Value = model.RunValueType;
			parameters[13].Value = model.IsSingleChoice;
			// CtrlStyleId is declared as TinyInt, so its value must fit in 0 to 255 when the
			// command runs; ValueType and RunValueType above are SmallInt.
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

			return parameters;
		}

        /// <summary>
        /// 得到要执行的SQL
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
		{
            // A null or whitespace-only argument selects the default insert of all 38 columns,
            // including FldId and FldUId taken from the model; any custom text is used verbatim
            // and must reference parameters by the same names because GetSqlParameter always
            // supplies all 38.
            if (strSQL == null || strSQL.Trim()=="")
                strSQL = @"
 Insert into Ixmefen_ListFormField_Run ( 
 [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Form_EntId,@EntId,@EntUId,@FieldNO,@FieldName,@FieldDataTypeId,@RunDataTypeId,@DBFieldId,@DefaultValue,@ValueType,@RunValueType,@IsSingleChoice,@CtrlStyleId,@CtrlTypeId,@FieldTypeId,@RepeatColumns,@TreeId,@Reflash,@ValueLock,@UploadPath,@UploadFileType,@ParentFields,@SystemVariables,@BeforeHtml,@LastHtml,@Div_DropDownHtml,@CtrlBeforeHtml,@CtrlfrontHtml,@CtrlbackHtml,@CtrlLastHtml,@TableIndex,@RowIndex,@Parent_TableIndex,@Parent_RowIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";
            // Returned as a new StringBuilder so callers can extend it; Add appends a select of
            // @@ROWCOUNT to the default text.
            return new StringBuilder(strSQL);
		}
		/// <summary>
		/// 得到更新表的SQL
		/// </summary>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except FldUId and finds the row by FldUId, so
            // the key itself can never be changed by this text; FldId is overwritten with the
            // model's value.
            if (strSQL == null || strSQL.Trim()=="")
                strSQL = @"update Ixmefen_ListFormField_Run set [FldId]=@FldId,[Form_EntId]=@Form_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[FieldNO]=@FieldNO,[FieldName]=@FieldName,[FieldDataTypeId]=@FieldDataTypeId,[RunDataTypeId]=@RunDataTypeId,[DBFieldId]=@DBFieldId,
[DefaultValue]=@DefaultValue,[ValueType]=@ValueType,[RunValueType]=@RunValueType,[IsSingleChoice]=@IsSingleChoice,[CtrlStyleId]=@CtrlStyleId,
[CtrlTypeId]=@CtrlTypeId,[FieldTypeId]=@FieldTypeId,[RepeatColumns]=@RepeatColumns,[TreeId]=@TreeId,[Reflash]=@Reflash,
[ValueLock]=@ValueLock,[UploadPath]=@UploadPath,[UploadFileType]=@UploadFileType,[ParentFields]=@ParentFields,[SystemVariables]=@SystemVariables,
[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[Div_DropDownHtml]=@Div_DropDownHtml,[CtrlBeforeHtml]=@CtrlBeforeHtml,[CtrlfrontHtml]=@CtrlfrontHtml,
[CtrlbackHtml]=@CtrlbackHtml,[CtrlLastHtml]=@CtrlLastHtml,[TableIndex]=@TableIndex,[RowIndex]=@RowIndex,[Parent_TableIndex]=@Parent_TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获得增加一条数据的HQL列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(IFormField_Run modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Produces a one-element list of the same command GetCommandInfo_Insert builds, with
            // no EffentNextType argument, whereas the update and delete builders pass
            // EffentNextType.WhenHaveContinueInfo.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        /// <summary>
        /// 获得更新一条数据的HQL列表
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(IFormField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // The update command is tagged EffentNextType.WhenHaveContinueInfo; how that tag
            // steers a batch is decided inside DBUtility's CommandInfo handling.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueInfo));
            return sqlList;
        }

        /// <summary>
        /// 得到执行命令
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_ListFormField_Run model)
        {
            // Order matters: AddParameters clears and recreates the 38 parameters, then
            // SetParameters fills them by index; calling SetParameters on a command that lacks
            // them throws on the first index. Returns true unconditionally, and the model is
            // passed by ref although neither helper reassigns it.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 获得增加一条数据的命令参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ListFormField_Run model)
        {
            // A null command is replaced with a new SqlCommand that the caller receives through
            // ref; its CommandText and Connection are left unset for the caller to supply.
            if (cmd == null)
              cmd = new SqlCommand();
            // Clearing first keeps repeated calls from piling up duplicate parameters, and it also
            // removes any parameters the caller had already attached.
            cmd.Parameters.Clear();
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
                    cmd.Parameters.Add(new SqlParameter("@DefaultValue", SqlDbType.VarChar,-1));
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
                    cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@Div_DropDownHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@CtrlBeforeHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@CtrlfrontHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@CtrlbackHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@CtrlLastHtml", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1));
                    cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500));

            return true;
        }
        /// <summary>
        /// 设置更新一条数据的命令参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ListFormField_Run model)
        {
                    // The indexes 0 to 37 are tied to the Add order in
                    // GetSqlCommand_AddParameters, not to parameter names, and cmd must already be
                    // non-null here.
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
        /// 获得删除一条数据的HQL列表
        /// </summary>

        public static List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            // Wraps the single delete-by-key command in a list, so callers can merge it with other
            // CommandInfo lists before running them together.
            sqlList.Add(GetCommandInfo_Delete(fldUId));
            return sqlList;
        }
        #endregion ExtensionMethod

        #region 增、删、改

        /// <summary>
        /// 得到要执行的SQL
        /// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IFormField_Run modelObj, string strInsertSQL)
		{
            // The same command GetSqlCmdList_Insert places in its list: the insert text chosen by
            // GetSqlString_Insert plus the 38 model parameters.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}
        /// <summary>
        /// 得到要执行的SQL
        /// </summary>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IFormField_Run modelObj, string strUpdateSQL)
		{
            // Like the update list builder, but returns the single CommandInfo so a caller can add
            // it to its own batch.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.WhenHaveContinueInfo);
		}
		/// <summary>
		/// 得到要执行的SQL
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
		{
			// Deletes the row whose FldUId matches, with the Guid bound as a UniqueIdentifier
			// parameter rather than written into the SQL.
			string strSQL="delete  From [Ixmefen_ListFormField_Run]  where [FldUId]=@FldUId ";
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContinueInfo);
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IFormField_Run model, string strAddSQL, string myConnectionString)
		{
			// A null FieldName returns -1 before any SQL is built or sent.
			if(model.FieldName==null) return -1;
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			// The select of @@ROWCOUNT is appended only to the default insert, so with it a
			// successful insert returns 1. With custom SQL the result is the first value returned
			// by that text, which may be an identity, a count or nothing at all.
			if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");
			SqlParameter[] parameters = GetSqlParameter(model);

			object obj = null;
            if(myConnectionString!=null && myConnectionString!="")
            obj =  DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters); 
            else obj =  DbHelperSQL.GetSingle(strSql.ToString(), parameters); 
            // When GetSingle hands back null the method reports -1, the same value as the
            // FieldName guard, so callers cannot tell the two cases apart from the result.
            if(obj == null)
			{
				return -1;
			}
			else
			{
				// Convert.ToInt32 throws if the returned value is not numeric, so custom insert
				// text should end with a numeric select or return nothing.
				return Convert.ToInt32(obj);
			}
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IFormField_Run model, string myConnectionString)
        {
            // Passing null for the SQL text selects the default insert and with it the appended
            // @@ROWCOUNT result.
            return Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据*
		/// </summary>
        public static bool Update(Ixmefen.Model.IFormField_Run model, string strUpdateSQL, string myConnectionString)
		{
			// Uses the chosen update text with all 38 parameters and returns the boolean
			// DbHelperSQL.ExecuteNonQuery gives back, so what counts as success, for example zero
			// rows matched, is decided in that helper.
			StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 

		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IFormField_Run model, string myConnectionString)
        {
            // Null SQL text means the default update that matches on FldUId.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据*
		/// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
		{
			
			// Deletes the single row identified by fldUId through a bound parameter; the boolean
			// result comes from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters); 
		}

		/// <summary>
		/// 批量删除数据*
		/// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // The input is a comma-separated list of keys; null or empty input returns false
            // without touching the database.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strFldUIds)) return false;
            string[] strS = strFldUIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ListFormField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            // One parameter object is reused, its value replaced before each statement, so items
            // are deleted one at a time rather than in one statement. For a, space, b the blank
            // middle item is skipped and two deletes run; each ExecuteNonQuery result is ignored
            // and true is returned once the loop ends.
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};
            foreach (string strItem in strS)
            {
                if (strItem.Trim() == "") continue;
                parameters[0].Value = strItem.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
		/// 批量删除数据*
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
			// No where clause is added, so this removes every row in the table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListFormField_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString); 
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString()); 

		}

        #endregion  增、删、改

		#region  BasicMethod
        /// <summary>
        /// 获得数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ListFormField_Run GetModel(Guid fldUId, string myConnectionString)
		{
			
			// Selects at most one row by FldUId. Unlike most methods here, myConnectionString goes
			// straight to the three-argument DbHelperSQL.Query overload with no null or empty
			// check, so how "" is handled is up to that overload.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;


			Ixmefen.Model.Ixmefen_ListFormField_Run model=new Ixmefen.Model.Ixmefen_ListFormField_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			// Null is returned when the DataSet is null, has no tables or has no rows; otherwise
			// the first row is converted by ConvertToObj.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr=ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据*
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Selects all 38 columns; the condition passes through RemoveUnSafeOfSql and is added
			// only when non-empty, then OrderByStr sorts by Form_EntId and FieldNO. GetModelList
			// and the cache-free list helpers build on this ordering.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());

		}


		/// <summary>
		/// 获得数据*(参数化的查询方式)
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same text as the unparameterized overload, but cmdParms are bound on execution; the
            // _byForm_EntId and _byEntId methods pass a condition naming @Form_EntId, @EntId or
            // @FldId and supply the values here.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            // The condition text, including any parameter placeholders, still goes through
            // RemoveUnSafeOfSql before being appended.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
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
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }

        /// <summary>
        /// 获得前几行数据*
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			// The caller chooses the columns, so the result may lack columns ConvertToObj
			// requires; only a full column list makes these rows usable there.
			StringBuilder strSql=new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
			{
				// The keyword Order by is added here, so strOrderBy must hold only the sort
				// columns, for example FieldNO desc; this differs from Query with strSort, which
				// expects the keyword inside strSort.
				strSql.Append(" Order by " + strOrderBy);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }


		/// <summary>
		/// 获得前几行数据*
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n is formatted straight into a TOP clause and no order by is added, so which n rows
			// SQL Server returns is not fixed; for n equal to 5 the text starts select top 5.
			strSql.Append("select top " + n.ToString()+"  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
		}




		/// <summary>
		/// 获得数据*
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList(string strWhere, string myConnectionString)
		{
			// Returns null, not an empty list, when the query yields no rows, so callers must
			// check for null; rows keep the OrderByStr order.
			DataSet ds = GetList(strWhere,myConnectionString);
			if(ds == null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1) return null;
			// Select with no filter returns all rows of the table, in the order the query
			// delivered them.
			DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 分页查询*
        /// </summary>
		public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
            // Pages with TOP and NOT IN. For start 20 and limit 10, the inner select takes the
            // first 20 FldUId values of the filtered rows in OrderByStr order, and the outer
            // select takes the next 10 rows whose key is not among them, giving rows 21 to 30.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A negative start is clamped to 0, which selects the first-page branch.
			if(start<0)
				start = 0;
			StringBuilder strSql=new StringBuilder();
            //如果在首行显示，则采用特别的查询方法

			if(start==0)
			{
				// The first page needs no subquery: top limit rows of the filtered table in
				// OrderByStr order; a limit of 0 returns no rows.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
            //否则用常用的分页查询方式
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
				// The filter appears twice, once inside the derived table that picks the skipped
				// keys and once on the outer rows, so both sides see the same filtered set.
				strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Filtering in a derived table before TOP keeps the skipped count relative to
                    // the filtered rows rather than to the whole table.
                    strSql.Append(" (select * from [Ixmefen_ListFormField_Run] where " + strWhere + ") as filtered_table ");
                }
                else strSql.Append(" [Ixmefen_ListFormField_Run] ");
				// OrderByStr sorts the inner TOP so the skipped keys are the first start rows in
				// the same order as the outer select.
				strSql.Append(OrderByStr + ") as T ");
				strSql.Append(" ) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
		}
/// <summary>
/// 按照自定义的sql分页查询
/// </summary>
/// <param name="start"></param>
/// <param name="limit"></param>
/// <param name="strWhere"></param>
/// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same TOP and NOT IN paging as the other Query overload, but the caller supplies the
            // sort. strSort is appended verbatim after a space, so it must include the keyword
            // itself, for example order by FieldNO asc; an empty strSort leaves both TOP selects
            // unordered.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            //如果在首行显示，则采用特别的查询方法

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
                // In the first-page branch the condition is tested with Trim rather than
                // StrIsNullOrEmpty, so the text returned by RemoveUnSafeOfSql must be non-null
                // here.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            //否则用常用的分页查询方式
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Here the filter goes straight onto the inner table instead of a derived
                    // table, and strSort follows it to order the skipped keys.
                    strSql.Append("  [Ixmefen_ListFormField_Run] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_ListFormField_Run] ");
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer query repeats strSort so the returned page uses the same order as the
                // skipped keys; for start 10, limit 5 and order by FieldNO, rows 11 to 15 by
                // FieldNO are returned.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }
/// <summary>
/// 降序分页查询
/// </summary>
/// <param name="start"></param>
/// <param name="limit"></param>
/// <param name="strWhere"></param>
/// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging like Query but fixed to descending FldUId order for both the skipped keys and
            // the page itself; no caller-supplied sort is taken.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            //如果在首行显示，则采用特别的查询方法

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // For start 0 and limit 5 this returns the five rows with the highest FldUId under
                // SQL Server's ordering of that column.
                strSql.Append("  order by  [FldUId] desc");
            }
            //否则用常用的分页查询方式
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ListFormField_Run] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_ListFormField_Run] ");
                // The inner TOP uses the same descending key order as the outer select, so the
                // excluded keys are exactly the earlier pages.
                strSql.Append(" order by  [FldUId] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FldUId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 分页查询分装方式
        /// </summary>
        /// <param name="tableTitle">相应标题</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recCount">记录数</param>
        /// <param name="sqlCondition">查询条件</param>
        /// <param name="sqlOrderby">排序条件</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Condition and sort pass through RemoveUnSafeOfSql, then DbHelperSQL.Query_page
            // receives KeyField, the 38-column list and TableName; the ref integers let that
            // helper hand back values to the caller, as the parameter summaries describe.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


		
		/// <summary>
		/// 通过指定ID的查找一条记录*
		/// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
		{
			// Looks up one row by FldUId with a bound parameter; DbHelperSQL.Query_FirstRow
			// decides what is returned when nothing matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);

		}

		/// <summary>
		/// 通过指定ID的查找一条记录*
		/// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
		{
			// Same lookup as GetDataRow but returns the whole DataSet, letting the caller check
			// the row count itself.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);

		}



		/// <summary>
		/// 通过指定ID的查找一条记录*
		/// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
		{
			// Returns an open SqlDataReader; the caller should dispose it, and what happens to its
			// connection is decided inside DbHelperSQL.ExecuteReader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

		}

	


        /// <summary>
        /// 户用函数
        /// 通过指定条件查找记录，返回的数据集为SqlDataReader*
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The condition is appended only when non-blank after RemoveUnSafeOfSql, and no order
            // by is added, so rows arrive in whatever order SQL Server chooses.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());

        }

        #endregion  BasicMethod
        #region  ExtensionMethod
		/// <summary>
		/// 通过指定Form_EntId的查找一条记录*
		/// </summary>
        public static SqlDataReader GetReader_byForm_EntId(int form_EntId, string myConnectionString)
		{
			// Despite its summary, the reader yields every row with the given Form_EntId, in no
			// specified order because no order by is added.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [Form_EntId]=@Form_EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)};
			parameters[0].Value = form_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

		}

		
		/// <summary>
		/// 通过指定Form_EntId的查找多条记录*
		/// </summary>
        public static DataRow[] GetDataRowS_byForm_EntId(int form_EntId, string myConnectionString)
		{
			// Goes through the parameterized GetList, so the rows are sorted by OrderByStr; the
			// result is null when no DataSet or table comes back and an empty array when nothing
			// matches.
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)};
			parameters[0].Value = form_EntId;

            DataSet ds = GetList("[Form_EntId]=@Form_EntId", myConnectionString,parameters);
			DataRow[] drs=null;
			if(ds!=null && ds.Tables.Count>0)
			{
				drs=ds.Tables[0].Select();
			}

			return drs;
		}
        
		
		/// <summary>
		/// 通过指定Form_EntId的查找多条记录*
		/// </summary>
        public static DataSet GetDataSet_byForm_EntId(int form_EntId, string myConnectionString)
		{
			// Returns the DataSet from the parameterized GetList directly, in OrderByStr order.
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)};
			parameters[0].Value = form_EntId;

			return GetList("[Form_EntId]=@Form_EntId", myConnectionString,parameters);
		}
        

		/// <summary>
		/// 通过指定Form_EntId的查找多条记录*
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList_byForm_EntId(int form_EntId, string myConnectionString)
		{
			// Hands the array straight to ConvertObjToEntityList, so no matching rows yields an
			// empty list, unlike GetModelList, which returns null in that case.
			DataRow[] drs=GetDataRowS_byForm_EntId(form_EntId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}

		/// <summary>
		/// 删除指定Form_EntId的记录*
		/// </summary>
        public static bool DeleteAll_byForm_EntId(int form_EntId, string myConnectionString)
		{
			
			// Removes every row with the given Form_EntId in one statement; the boolean comes from
			// DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [Form_EntId]=@Form_EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)};
			parameters[0].Value = form_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

		}

		/// <summary>
		/// 删除指定Form_EntId的记录，返回信息
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete_byForm_EntId(int form_EntId)
		{
			// Builds the same delete as DeleteAll_byForm_EntId as a CommandInfo tagged
			// WhenHaveContinueInfo, so it can run inside a caller's batch instead of immediately.
			string strSQL="delete  From [Ixmefen_ListFormField_Run]  where [Form_EntId]=@Form_EntId ";
			SqlParameter[] parameters = {
					new SqlParameter("@Form_EntId", SqlDbType.Int)};
			parameters[0].Value = form_EntId;

			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContinueInfo);
		}
        
		#endregion  

        #region  ExtensionMethod
        /// <summary>
        /// 通过指定EntId的查找一条记录*
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Despite the summary, every row with the given EntId is returned through the reader,
            // with no order by.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 通过指定EntId的查找多条记录
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Same shape as the Form_EntId version: parameterized GetList sorted by OrderByStr,
            // null when no table comes back, an empty array when no row matches.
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
        /// 通过指定EntId的查找多条记录*
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Returns the parameterized GetList result for the EntId condition unchanged.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }


        /// <summary>
        /// 通过指定EntId的查找多条记录*
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // An empty array here becomes an empty model list through ConvertObjToEntityList.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除指定EntId的记录*
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {

            // Removes every row with the given EntId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ListFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 删除指定EntId的记录，返回信息
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Deferred version of DeleteAll_byEntId for inclusion in a command batch.
            string strSQL = "delete  From [Ixmefen_ListFormField_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContinueInfo);
        }

        #endregion
        #region  ExtensionMethod
        /// <summary>
        /// 通过指定EntId,FldId的查找一条记录*
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Both EntId and FldId must match; the reader may still return several rows, since
            // this text asks the server for no single-row limit.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ListFormField_Run] ");
            strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = fldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 通过指定EntId,FldId的查找多条记录
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, int fldId, string myConnectionString)
        {
            // Binds both integers as Int parameters and filters through the parameterized GetList,
            // so results keep OrderByStr order.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)};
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
		/// 通过指定EntId,FldId的查找多条记录*
		/// </summary>
        public static DataSet GetDataSet_byEntId(int entId, int fldId, string myConnectionString)
		{
			// Returns the DataSet for the EntId and FldId pair from the parameterized GetList.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = fldId;

			return GetList("[EntId]=@EntId and [FldId]=@FldId",myConnectionString, parameters);
		}

		/// <summary>
		/// 通过指定EntId,FldId的查找多条记录*
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList_byEntId(int entId, int fldId, string myConnectionString)
		{
			// Converts the pair lookup into models; an empty array gives an empty list.
			DataRow[] drs=GetDataRowS_byEntId(entId, fldId, myConnectionString);
			return ConvertObjToEntityList(ref drs);
		}


		/// <summary>
		/// 删除指定EntId,FldId的记录*
		/// </summary>
        public static bool DeleteAll_byEntId(int entId, int fldId, string myConnectionString)
		{
			
			// Deletes every row matching both EntId and FldId in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListFormField_Run] ");
			strSql.Append(" where [EntId]=@EntId and [FldId]=@FldId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = fldId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

		}

		/// <summary>
		/// 删除指定EntId,FldId的记录，返回信息
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId, int fldId)
		{
			// CommandInfo form of the pair delete for running later inside a batch.
			string strSQL="delete  From [Ixmefen_ListFormField_Run]  where [EntId]=@EntId and [FldId]=@FldId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int),
					new SqlParameter("@FldId", SqlDbType.Int)};
			parameters[0].Value = entId;
			parameters[1].Value = fldId;

			return new CommandInfo(strSQL,parameters,EffentNextType.WhenHaveContinueInfo);
		}
		#endregion  

        #region  对外暴露的方法


        #region  基础函数，无其他特别要求，一般不重写
        /// <summary>
        /// 得到最大ID,存量表尽量不要用这个，防止数据多会影响性能
        /// </summary>
        public int GetMaxId()
        {
            // This and the following instance methods forward to the static overload of the same
            // name, appending the ConnectionString field; with the parameterless constructor that
            // field is "", which picks the default-connection branch.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 获取指定条件的记录数
        /// </summary>
        /// <param name="strWhere">查询条件(注意:不要加where)</param>
        /// <returns>数目</returns>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IFormField_Run model)
        {
            // Goes through Add with two arguments and then Add with null SQL, so the default
            // insert runs and the result is the @@ROWCOUNT value, or -1 when FieldName is null.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IFormField_Run model)
        {
            // Forwards with null SQL, so the default update keyed on FldUId is used.
            return Update(model, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据，存量表尽量不要用因为_run表数量会比较多，以及无辅助效果，其实还不如从设计表做
        /// 不建议将_run表当成流程表使用而做更新池使用，需要多更新池的，假设从设计表生成相应的辅助表
        /// </summary>
        public bool Delete(Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据，使用须知和Delete相同
        /// </summary>
        public bool DeleteS(string strFldUIds)
        {
            return DeleteS(strFldUIds, ConnectionString);
        }
        /// <summary>
		/// 批量删除数据，使用须知同Delete函数
		/// </summary>
        public bool DeleteAll()
        {
            // Forwards to the static DeleteAll, which has no where clause and empties the table.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 获得数据实体，尽量不要用，存量表会造成性能影响
        /// </summary>
        public Ixmefen.Model.Ixmefen_ListFormField_Run GetModel(Guid fldUId)
        {
            // The static GetModel passes ConnectionString to DbHelperSQL.Query without the
            // empty-string check, so "" reaches that helper as it is.
            return GetModel(fldUId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据*，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// 分页查询，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Uses the OrderByStr paging overload, not the one that takes strSort.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 降序分页查询，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }
        /// <summary>
        /// 尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }
        /// <summary>
        /// 尽量不要用，存量表会造成性能影响
        /// </summary>
        public SqlDataReader GetReader(Guid fldUId)
        {
            return GetReader(fldUId, ConnectionString);
        }
        /// <summary>
        /// 户用函数，尽量不要用，存量表会造成性能影响
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // Returns an open reader that the caller must dispose.
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 根据Form_EntId的查找一条记录,尽量不要用，存量表会造成性能影响
        /// </summary>
        public SqlDataReader GetReader_byForm_EntId(int form_EntId)
        {
            return GetReader_byForm_EntId(form_EntId, ConnectionString);
        }

        /// <summary>
        /// 通过指定 根据Form_EntId的查找多条记录，尽量不要重复写函数。也尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataRow[] GetDataRowS_byForm_EntId(int form_EntId)
        {
            // Returns null rather than an empty array when the query produces no table.
            return GetDataRowS_byForm_EntId(form_EntId, ConnectionString);
        }


        /// <summary>
        /// 根据Form_EntId的查找多条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetDataSet_byForm_EntId(int form_EntId)
        {
            return GetDataSet_byForm_EntId(form_EntId, ConnectionString);
        }


        /// <summary>
        /// 根据Form_EntId的查找多条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList_byForm_EntId(int form_EntId)
        {
            // No matching rows gives an empty list here, not null.
            return GetModelList_byForm_EntId(form_EntId, ConnectionString);
        }


        /// <summary>
        /// 根据Form_EntId的记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public bool DeleteAll_byForm_EntId(int form_EntId)
        {
            // Deletes all rows for the Form_EntId through the static method.
            return DeleteAll_byForm_EntId(form_EntId, ConnectionString);
        }

        /// <summary>
        /// 根据EntId的查找一条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }


        /// <summary>
        /// 通过指定 根据EntId的查找多条记录，尽量不要重复写函数。也尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            // Same null and empty behaviour as the Form_EntId array lookup.
            return GetDataRowS_byEntId(entId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId的查找多条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId的查找多条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId的记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId,FldId的查找一条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId, int fldId)
        {
            return GetReader_byEntId(entId, fldId, ConnectionString);
        }


        /// <summary>
        /// 通过指定 根据EntId,FldId的查找多条记录，尽量不要重复写函数。也尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId, int fldId)
        {
            return GetDataRowS_byEntId(entId, fldId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId,FldId的查找多条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId, int fldId)
        {
            return GetDataSet_byEntId(entId, fldId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId,FldId的查找多条记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetModelList_byEntId(int entId, int fldId)
        {
            return GetModelList_byEntId(entId, fldId, ConnectionString);
        }


        /// <summary>
        /// 根据EntId,FldId的记录，尽量不要用，存量表会造成性能影响
        /// </summary>
        public bool DeleteAll_byEntId(int entId, int fldId)
        {
            return DeleteAll_byEntId(entId, fldId, ConnectionString);
        }


        #endregion
        #region  特别函数，根据具体应用特别定义
        /// <summary>
        /// 采用实体类时，使用的是存量表，漏项有可能出现，一般不是必须字段的话，可以不加，方便给其他人使用
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ListFormField_Run GetIxmefen_ListFormField_RunModel(Guid fldUId)
        {
            // Reads from the cached table, not the database directly; ConvertToObj returns null
            // when no cached row has this key.
            return ConvertToObj(Get_Ixmefen_ListFormField_Run_byKeyField(fldUId));
        }

        /// <summary>
        /// 获取所有_Ixmefen_ListFormField_Run对象
        /// </summary>
        public static DataTable GetAll_Ixmefen_ListFormField_Run()
        {
            // The cache entry named /Ixmefen_ListFormField_Run is shared with
            // Get_Ixmefen_ListFormField_Run_byKeyField. On a miss the whole table is read with the
            // default connection, since no connection string is passed, and stored with 43200 as
            // the cache call's third argument; the write methods in this class do not touch this
            // entry.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_ListFormField_Run");
            if (dt == null)
            {
                // The SQL matches the full column list and the Form_EntId, FieldNO ordering of
                // OrderByStr, so cached rows suit ConvertToObj and come back in the same order as
                // GetList.
                string strSQL = @"SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_ListFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ";
                DataSet ds = DbHelperSQL.Query(strSQL);
                Cache.Caches.AddIntoCache("/Ixmefen_ListFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

		/// <summary>
		/// 获取一个_Ixmefen_ListFormField_Run对象
        /// 单行数据，通过主键查询
		/// </summary>
        public static DataRow Get_Ixmefen_ListFormField_Run_byKeyField(Guid fldUId)
        {
            // Repeats the same load-on-miss logic as GetAll_Ixmefen_ListFormField_Run so either
            // method can fill the cache first.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_ListFormField_Run");
            if (dt == null)
            {
                string strSQL = @"SELECT  [FldId],[FldUId],[Form_EntId],[EntId],[EntUId],[FieldNO],[FieldName],[FieldDataTypeId],[RunDataTypeId],[DBFieldId],[DefaultValue],[ValueType],[RunValueType],[IsSingleChoice],[CtrlStyleId],[CtrlTypeId],[FieldTypeId],[RepeatColumns],[TreeId],[Reflash],[ValueLock],[UploadPath],[UploadFileType],[ParentFields],[SystemVariables],[BeforeHtml],[LastHtml],[Div_DropDownHtml],[CtrlBeforeHtml],[CtrlfrontHtml],[CtrlbackHtml],[CtrlLastHtml],[TableIndex],[RowIndex],[Parent_TableIndex],[Parent_RowIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_ListFormField_Run]   order by  Form_EntId  asc,FieldNO  asc ";
                DataSet ds = DbHelperSQL.Query(strSQL);
                Cache.Caches.AddIntoCache("/Ixmefen_ListFormField_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            //做转换时，空值要注意下
            if (dt == null) return null;
            // The filter is an ADO.NET expression evaluated in memory: the Guid is written in its
            // default hyphenated text form inside quotes and compared with the FldUId column. The
            // first match is returned, or null when none exists.
            DataRow[] drArr = dt.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drArr != null && drArr.Length > 0)
            return drArr[0];
            
            else return null;
        }

        /// <summary>
        /// 返回多行
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListFormField_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression, not T-SQL, evaluated against the
            // cached rows; it still passes through RemoveUnSafeOfSql first. An empty filter
            // returns all cached rows.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_ListFormField_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// Builds models from the cached rows that match an in-memory filter; the filter goes
        /// through RemoveUnSafeOfSql here and again inside
        /// Get_Ixmefen_ListFormField_Run_BystrWhere.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drArr = Get_Ixmefen_ListFormField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// 返回多行
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListFormField_Run_byForm_EntId(int form_EntId)
        {
            // Builds the filter from the integer, so Form_EntId 5 becomes [Form_EntId]=5, and
            // passes it to the in-memory lookup.
            return Get_Ixmefen_ListFormField_Run_BystrWhere("[Form_EntId]=" + form_EntId);
        }

        /// <summary>
        /// Converts the cached rows for one Form_EntId into a model list in cache order.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetAllModel_ByForm_EntId(int form_EntId)
        {
            DataRow[] drArr = Get_Ixmefen_ListFormField_Run_byForm_EntId(form_EntId);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// DataTable
        /// </summary>
        public static DataTable GetDataTable_ByForm_EntId(int form_EntId)
        {
            // Clone copies the cached table's columns without rows, and ImportRow copies each
            // matching row into that new table, so the result is a separate table holding only the
            // rows for this Form_EntId.
            DataTable dtSource = GetAll_Ixmefen_ListFormField_Run();
            DataTable dtResult = dtSource.Clone();
            DataRow[] drArr = dtSource.Select("[Form_EntId]=" + form_EntId);
            foreach (DataRow dr in drArr)
            {
                dtResult.ImportRow(dr);
            }
            return dtResult;
        }
        /// <summary>
        /// 返回多行
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListFormField_Run_byEntId(int entId)
        {
            // For entId 3 the filter is [EntId]=3, applied to the cached table.
            return Get_Ixmefen_ListFormField_Run_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// Turns the cached rows for one EntId into models, in cache order.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetAllModel_ByEntId(int entId)
        {
            DataRow[] drArr = Get_Ixmefen_ListFormField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Same Clone and ImportRow approach as the Form_EntId version, producing a separate
            // table of the rows with this EntId.
            DataTable dtSource = GetAll_Ixmefen_ListFormField_Run();
            DataTable dtResult = dtSource.Clone();
            DataRow[] drArr = dtSource.Select("[EntId]=" + entId);
            foreach (DataRow dr in drArr)
            {
                dtResult.ImportRow(dr);
            }
            return dtResult;
        }
        /// <summary>
        /// 返回多行
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListFormField_Run_byEntId(int entId, int fldId)
        {
            // For entId 3 and fldId 12 the filter becomes [EntId]=3 and [FldId]=12; the trailing
            // empty string adds nothing.
            return Get_Ixmefen_ListFormField_Run_BystrWhere("[EntId]=" + entId + " and [FldId]=" + fldId + "");
        }

        /// <summary>
        /// Converts the cached rows matching both EntId and FldId into models.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListFormField_Run> GetAllModel_ByEntId(int entId, int fldId)
        {
            DataRow[] drArr = Get_Ixmefen_ListFormField_Run_byEntId(entId, fldId);
            return ConvertObjToEntityList(ref drArr);
        }

        /// <summary>
        /// DataTable
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId, int fldId)
        {
            DataTable dtSource = GetAll_Ixmefen_ListFormField_Run();
            DataTable dtResult = dtSource.Clone();
            // Selects the cached rows matching both integers and copies them into the cloned,
            // initially empty table returned to the caller.
            DataRow[] drArr = dtSource.Select("[EntId]=" + entId + " and [FldId]=" + fldId + "");
            foreach (DataRow dr in drArr)
            {
                dtResult.ImportRow(dr);
            }
            return dtResult;
        }






        #endregion

        #endregion 

    }
}
