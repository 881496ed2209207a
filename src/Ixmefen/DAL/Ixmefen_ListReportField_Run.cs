/*
 * Reads and writes rows of the Ixmefen_ListReportField_Run table and maps them to
 * Ixmefen.Model.Ixmefen_ListReportField_Run objects through ConvertToObj. Every full SELECT,
 * INSERT and UPDATE built here names the table's 24 columns. Most static methods build SQL text,
 * using typed parameters for key values and filtered raw text for caller-supplied WHERE or ORDER
 * BY clauses, and hand it to DbHelperSQL. They pick the connection-string overload when a string
 * is given and the default overload when it is null or empty, and the instance methods forward to
 * them with the ConnectionString field. Transaction helpers only return CommandInfo objects for a
 * caller to run, and the cache methods answer lookups from one whole-table DataTable kept under a
 * fixed key. GetSqlParameter, GetSqlCommand_AddParameters and the default insert and update texts
 * share one parameter order and one set of names, so a column change has to be made in all of
 * them.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Model;
using Ixmefen.Cache;
using Ixmefen.DBUtility;//Please add references

namespace Ixmefen.DAL
{
	/// <summary>
	/// Profile Management ：Ixmefen_ListReportField_Run数据访问类
	/// </summary>
    /// <summary> 
    /// Ixmefen_ListReportField_Run
    ///<para>报表字段</para>
    /// </summary>
   
	public class Ixmefen_ListReportField_Run
	{	 
        #region 公共属性或方法

		/// <summary>
		/// The parameterless constructor leaves ConnectionString empty, so the forwarding instance
		/// methods reach the default-connection overloads wherever the static method tests for an
		/// empty string.
		/// </summary>
		public Ixmefen_ListReportField_Run() {ConnectionString = "";}
        /// <summary>标识字段名称,选择了多个主键系统将使用 , 隔开的方式连接起来</summary>
        public const string KeyField = "FldUId";
        /// <summary>报存的数据库表名</summary>
        public const string TableName = @"Ixmefen_ListReportField_Run";
        /// <summary>排序且分页查询时防止数据出错在需要的类中重新定义里次属性。需要重新定义3处：地址1：DAL1里面的这个部分函数Query的OrderByStr；地址2:MOdel1里面的公共类；地址3：BLL1的公共类</summary>
        public const string OrderByStr = "  order by  Report_EntId  asc,FieldNO  asc ";//只用于分页查询的order by 字符。由于开发的系统默认的主键没有创建聚集索引，所以使用这个来按主键排序作分页查询比较理想,不会造成页码混乱及数据缺失。
        /// <summary>统一设置连接字符,程序将自动切换为各连接不同数据库的字符串</summary>
        public string ConnectionString = "";

        /// <summary>默认连接</summary>
        public Ixmefen_ListReportField_Run(string connectionString) { ConnectionString = connectionString; }
		#endregion

        #region  泛型子实体和公共函数

		#region 从数据行中取出最大值.
        /// <summary>
        /// 得到最大ID.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This test recurs throughout the class: a null or empty string selects the
            // default-connection overload of the helper, and any other value is passed on as the
            // connection string to use.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId("FldId", TableName);
        }
		#endregion

        #region 从数据库中判断是否存在
        /// <summary>
		/// 统计符合条件的行数
		/// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Builds the full 24-column SELECT and counts the rows of the returned DataSet on the
            // client. The result is the number of rows the filter matches, and every matching row
            // is fetched to get it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_ListReportField_Run]");

            // The filter is caller-supplied SQL text that passes through
            // GalroliaHelper.RemoveUnSafeOfSql and is then appended after " where " unchanged. For
            // example, "Report_EntId=5" yields "... from [Ixmefen_ListReportField_Run] where
            // Report_EntId=5", and a blank result leaves out the WHERE so the whole table is
            // counted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet originalData;
            if (myConnectionString != null && myConnectionString != "")
                originalData = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                originalData = DbHelperSQL.Query(strSql.ToString());

            // Only the first table of the DataSet is read, and the count is the size of its Rows
            // collection.
            return originalData.Tables[0].Rows.Count;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(System.Guid fldUId, string myConnectionString)
		{
		    
			// Looks the row up by FldUId through a typed uniqueidentifier parameter, so the GUID
			// never becomes part of the SQL text. The count(1) query is handed to
			// DbHelperSQL.Exists, which produces the bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_ListReportField_Run]");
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
        /// 返回是否存在指定字段的数据
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different helpers, one for names and
            // one for values, before DbHelperSQL.Exists builds the check against TableName. isInt
            // is handed on unchanged.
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
		    // This overload takes no connection string. The filtered WHERE text is always checked
		    // against the string returned by ConnectString.GetConnectionString_ByWebConfig,
		    // whatever ConnectionString holds on an instance.
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			
			return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
		}
		#endregion

        /// <summary>DataRow转实体类
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ListReportField_Run ConvertToObj(DataRow dr)
        {
            // A null row yields null rather than an exception. GetIxmefen_ListReportField_RunModel
            // relies on this when the cache has no match.
            if (dr != null)
            {
				Ixmefen.Model.Ixmefen_ListReportField_Run mod = new Ixmefen.Model.Ixmefen_ListReportField_Run();
				// Every column is read as text via ToString().Trim() before conversion. A DBNull
				// value becomes "" this way, so what a NULL column turns into is decided by the
				// TypeConverter method for that type.
				mod.FldId=TypeConverter.StrToInt(dr["FldId"].ToString().Trim());
				// The key column is read through KeyField, so renaming that constant changes which
				// column fills FldUId.
				mod.FldUId=TypeConverter.StrToGuid(dr[KeyField].ToString().Trim());
				mod.Report_EntId=TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim());
				mod.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				mod.EntUId=TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim());
				mod.DBFieldId=TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim());
				// Text columns, including the three HTML fragments, are stored trimmed, so leading
				// and trailing whitespace in the database does not reach the model.
				mod.FieldName=dr["FieldName"].ToString().Trim();
				mod.FieldNO=TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim());
				mod.ColumnTypeId=TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim());
				mod.FieldDataType=dr["FieldDataType"].ToString().Trim();
				mod.FieldDataTypeId=TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim());
				mod.FieldTypeId=TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim());
				mod.TotalUp=TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim());
				mod.SystemVariable=dr["SystemVariable"].ToString().Trim();
				mod.CalculateFormula=dr["CalculateFormula"].ToString().Trim();
				mod.FrontHtml=dr["FrontHtml"].ToString().Trim();
				mod.BeforeHtml=dr["BeforeHtml"].ToString().Trim();
				mod.LastHtml=dr["LastHtml"].ToString().Trim();
				mod.RowIndex=TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim());
				mod.TableIndex=TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim());
				mod.Parent_RowIndex=TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim());
				mod.Parent_TableIndex=TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim());
				mod.HaveChildEntity=TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim());
				// SameRowChildEntId stays a string; it is not parsed into ids here.
				mod.SameRowChildEntId=dr["SameRowChildEntId"].ToString().Trim();
            	
                return mod;
            }
            else
            {
                return null;
            }
        }

        /// <summary>将List引用对象数组 转化为实体类的List集合。记住用完后销毁数组。
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in the order of drs. An empty array gives an empty list,
            // and drs must not be null because its Length is read directly. The array is taken by
            // ref but is never reassigned here.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run>();
            Ixmefen.Model.Ixmefen_ListReportField_Run model = new Ixmefen.Model.Ixmefen_ListReportField_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                // Each ConvertToObj result replaces the previous value of model, so the list holds
                // separate objects, one per row.
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>ModelList转化为接口泛型接口,记住：先序列化ModelList然后在反序列化InterfaceList,不然在引用时会出现问题.原因是：被引用的地址还是一样，所以数据仍然不变.
        /// </summary>
        public static List<Ixmefen.Model.IReportField_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_ListReportField_Run> modelListObj)
        {
            // Returns a new list holding the same model objects, typed as IReportField_Run.
            // Nothing is copied, so a change made through either list is seen through the other,
            // and a null input gives an empty list.
            Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run> returnList = new Ixmefen.Common.Generic.List<Ixmefen.Model.IReportField_Run>();

            if (modelListObj != null)
            {
                for (int n = 0; n < modelListObj.Count; n++)
                {
                    returnList.Add(modelListObj[n]);
                }
            }

            return returnList;
        }

        /// <summary>获取带参数的SqlParameter. 这个通用,记住下面的显式引用时参数个数与顺序都一定要保持一致,否则出错.
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReportField_Run model)
        {
			// Builds the 24 parameters in the column order used by the default insert and update
			// texts. A size of -1 on the VarChar parameters is the SqlClient convention for
			// varchar(max).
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
			
			// Values are assigned by array index, so each index must match its position in the
			// array above. Inserting a parameter without shifting these lines would bind values to
			// the wrong names.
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

            return parameters;
        }

        /// <summary>得到一个真实新增SQL语句,SQL语句传为null,则内部自动生成简单SQL. 
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL produces the default INSERT, which writes all 24 columns
            // including FldId and FldUId, so the model must already carry both key values. Any
            // other text is returned as given and runs with the same 24 parameters from
            // GetSqlParameter, so it may use any of those names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_ListReportField_Run ( \n [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] \n) values (\n @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId \n) \n  ";

            return new StringBuilder(strSQL);
        }

        /// <summary>得到一个真实修改SQL语句,SQL语句传为null,则内部自动生成简单SQL.
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets the other 23 columns, FldId among them, and matches the row
            // by FldUId in the WHERE. FldUId itself is therefore never changed through it.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_ListReportField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,\n[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,\n[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,\n[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,\n[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId\n where [FldUId]=@FldUId";

            return new StringBuilder(strSQL);
        }

        /// <summary>用在事务中，返回新增数据.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
        {
            // Returns a one-element list, and nothing runs here. Unlike the update and delete
            // commands, the insert command is created without an EffentNextType value.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();

            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return cmdList;
        }

        /// <summary>用在事务中，返行修改数据.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();

            // The update command is tagged EffentNextType.ExcuteEffectRows, as the delete commands
            // are. How that tag is acted on is up to whatever executes the list.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));

            return cmdList;
        }

        #region 直接执行SqlCommand

        /// <summary>创建SqlCommand,所有
        /// </summary>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_ListReportField_Run model)
        {
            // The two steps must run in this order: AddParameters clears and recreates the 24
            // parameters, and SetParameters then fills them by position. The result is always
            // true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>创建SqlCommand并且添加参数,prepare前带参数配置
        /// </summary>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ListReportField_Run model)
        {
            // Because cmd is passed by ref, a null command is replaced by a new SqlCommand that
            // the caller receives back. Its CommandText and Connection are left for the caller to
            // set.
            if (cmd == null) cmd = new SqlCommand();

            // Clearing first ensures the collection holds exactly these 24 parameters at indexes 0
            // to 23, which SetParameters depends on.
            cmd.Parameters.Clear();
			cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@Report_EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16));
			cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldDataType", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TotalUp", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SystemVariable", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@CalculateFormula", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@FrontHtml", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500));

            return true;
        }

        /// <summary>创建SqlCommand并且添加参数,prepare前参数设置
        /// </summary>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ListReportField_Run model)
        {
			// Writes values by index only and adds nothing, so the command must already hold the
			// parameters from GetSqlCommand_AddParameters. This lets one command be refilled for
			// each model without rebuilding its parameter list.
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

        #endregion
		#region Delete带参数

		/// <summary>得到一个真实删除SQL语句
		/// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(System.Guid fldUId)
		{
			// Returns a one-element list holding the delete-by-FldUId command from
			// GetCommandInfo_Delete; nothing is executed.
			System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            
			cmdList.Add(GetCommandInfo_Delete(fldUId));
			
			return cmdList;
		}

			/// <summary>
			/// 得到新增一行的CommandInfo
			/// </summary>
			public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReportField_Run modelObj, string strInsertSQL)
			{
                // Builds the same command as the single entry of GetSqlCmdList_Insert, returned
                // without the surrounding list.
                return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            }

            /// <summary>
            /// 得到修改一行的CommandInfo
            /// </summary>
            public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReportField_Run modelObj, string strUpdateSQL)
            {
                // Uses the same text and parameters as the entry of GetSqlCmdList_Update,
                // including the ExcuteEffectRows tag.
                return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
            }

        	/// <summary>
			/// 得到删除一行的CommandInfo
			/// </summary>
			public static CommandInfo GetCommandInfo_Delete(System.Guid fldUId)
			{
				// Deletes the rows whose FldUId equals the typed uniqueidentifier parameter. The
				// command is only built here, not run.
				string strDelByKeyFieldSQL = "delete  From [Ixmefen_ListReportField_Run]  where [FldUId]=@FldUId ";
				
                SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
		
				parameters[0].Value = fldUId;
				
				return new CommandInfo(strDelByKeyFieldSQL, parameters, EffentNextType.ExcuteEffectRows);
			}
        #endregion
		#endregion

		#region public final 调用函数
		#region 新增函数
		#region 使用到SQL语句及内部简单参数赋值的新增.

        /// <summary>直接执行SQL的新增,用在无事务的情况.注意传入的Model已经新增加的ID值的处理状态,是否已自增也是Model的ID已经获获得处理否.
        /// </summary>
        public static int Add(Ixmefen.Model.IReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null FieldName stops the insert before any SQL is built and returns -1, the same
            // value returned when the query yields nothing.
            if (model.FieldName == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the default INSERT gets " select @@ROWCOUNT " appended, so with it the value
            // read back is the inserted row count, 1 for a one-row insert. A caller-supplied text
            // runs as given, and the method returns whatever single value GetSingle reads from it.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @@ROWCOUNT ");

            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;

            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null result becomes -1. Any other value is converted with Convert.ToInt32, which
            // throws if the value cannot be read as a number.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>直接执行SQL的新增,用在无事务的情况.注意传入的Model已经新增加的ID值的处理状态,是否已自增也是Model的ID已经获获得处理否.
        /// </summary>
        public static int Add(Ixmefen.Model.IReportField_Run model, string myConnectionString)
		{
            // Passing null selects the default INSERT together with the appended row count.
            return Add(model, null, myConnectionString);	
		}
		#endregion

		#region 使用到SQL语句及内部简单参数赋值的修改.

        /// <summary>修改一行数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the text and the full parameter set from the model; with the default text the
            // row is matched by model.FldUId. The bool comes straight from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>修改一行数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReportField_Run model, string myConnectionString)
		{
            // Passing null selects the default UPDATE text.
            return Update(model, null, myConnectionString);
		}
		#endregion
		#region 删除单条记录

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(System.Guid fldUId, string myConnectionString)
		{
		    
			// The GUID travels as a typed parameter, and the bool is whatever
			// DbHelperSQL.ExecuteNonQuery reports.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListReportField_Run] ");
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
        /// 批量删除数据  使用 StrHelper.StrToGuidList 系统自定义扩展方法,StrHelper.StrToStringList  
		/// </summary>
		public static bool DeleteS(string strFldUIds, string myConnectionString)
		{
		    // A null or empty list returns false without touching the database.
		    if(Utils.StrIsNullOrEmpty(strFldUIds))
                return false;


            // Splits on commas and deletes one id at a time. For "a, b,,c" the pieces are "a", "
            // b", "" and "c"; the empty one is skipped and the others are trimmed, so three
            // DELETEs run.
            string[] strList = strFldUIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");

			// One VarChar parameter object is reused for every id, with its Value replaced on each
			// pass. SQL Server compares the text with the uniqueidentifier column FldUId by
			// implicit conversion.
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};

			foreach (string theid in strList)
			{
                if (theid.Trim() == "") continue;

				parameters[0].Value = theid.Trim();

                // Each statement runs on its own and its result is not checked, so the method
                // returns true for any non-empty input.
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }

            return true;
		}

        /// <summary>
		/// 清空所有数据.Truncate One Table Data.	
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{			
			// A DELETE with no WHERE removes every row of the table in one statement. The bool is
			// the result of DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListReportField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
		#endregion 删除多条记录
		#endregion

		#region 查询数据操作
        /// <summary>得到一个对象实例,并且获取此Connection连接字符中的Table内的第一个实例.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ListReportField_Run GetModel(System.Guid fldUId, string myConnectionString)
		{
		    
			// Reads one row by FldUId, and top 1 limits the result to a single row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;
            
            Ixmefen.Model.Ixmefen_ListReportField_Run model = new Ixmefen.Model.Ixmefen_ListReportField_Run();
			// Unlike most methods here, myConnectionString goes straight into this
			// DbHelperSQL.Query overload, with no null-or-empty test that picks a default
			// overload.
			DataSet originalData = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
		    // A null DataSet, a missing table or no rows all give null. Otherwise the first row is
		    // mapped with ConvertToObj.
		    if (originalData != null && originalData.Tables.Count > 0 && originalData.Tables[0].Rows.Count > 0)
			{
                DataRow dr = originalData.Tables[0].Rows[0];

                model = ConvertToObj(dr);
                return model;
			}
			else
			{
				return null;
			}
		}

        #region 泛型实体及其他方法
        
        /// <summary>
		/// 得到一个列表记录集
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
		    
			// Returns all 24 columns, filtered by caller-supplied WHERE text. The rows are always
			// ordered by OrderByStr, Report_EntId then FieldNO ascending, because that constant is
			// never blank.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
		    strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if (!Utils.StrIsNullOrEmpty(strWhere))
		    {
			    strSql.Append(" where "+strWhere);
		    }
		    if (OrderByStr.Trim()!="")
		    {
			    strSql.Append(OrderByStr);
		    }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 得到一个参数化查询的列表记录集
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            
            // Runs the same query as the overload above, but the WHERE text may name SQL
            // parameters supplied through cmdParms. The byReport_EntId and byEntId methods call it
            // with "[Report_EntId]=@Report_EntId" and "[EntId]=@EntId".
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if (OrderByStr.Trim()!="")
            {
                strSql.Append(OrderByStr);
            }
            // This method uses the parameter-taking Query overloads rather than
            // Query_MyConnString.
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
			// The column list, the WHERE and the ORDER BY are each caller text, filtered and then
			// pasted in. For strFields "[FieldName],[FieldNO]", strWhere "EntId=3" and strOrderBy
			// "FieldNO", the query is "select [FieldName],[FieldNO] FROM
			// [Ixmefen_ListReportField_Run]  where EntId=3 Order by FieldNO". Blank WHERE or ORDER
			// BY text leaves that clause out.
			strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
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
			// n is written into the text as TOP n. With no ORDER BY, SQL Server does not fix which
			// n matching rows come back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>得到一个泛型实体List
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Goes through GetList, so rows arrive in OrderByStr order. An empty result returns
            // null rather than an empty list, so callers must test for null.
            DataSet originalData = GetList(strWhere, myConnectionString);
            if (originalData == null || originalData.Tables.Count < 1 || originalData.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table.
            DataRow[] drs = originalData.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }
        #endregion
		
		/// <summary>
        /// 分页查询函数,应用于表和多表连接
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
		{
			// Pages with TOP and NOT IN. The first page is a plain TOP limit, and later pages skip
			// the FldUId values of the first start rows; a negative start is treated as 0.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;

			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				// The page is ordered by OrderByStr, the same order that later pages use to pick
				// the rows they skip.
				strSql.Append(OrderByStr);
			}
			else
			{
				// For start=20 and limit=10, the inner query takes the first 20 FldUId values of
				// the filtered rows in Report_EntId, FieldNO order. The outer query then returns
				// the next 10 rows not among them, rows 21 to 30. Pages stay stable only while
				// Report_EntId and FieldNO together order the rows uniquely.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
				strSql.Append("  where [FldUId] not in ");
				strSql.Append(" (select [FldUId] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    // With a filter, the skipped rows are chosen from a derived table of the
                    // filtered rows, so the skip count counts matching rows only.
                    strSql.Append(" (select * from [Ixmefen_ListReportField_Run] where "+strWhere+") as bravovio_cn_table ");
				}
                else
                    strSql.Append(" [Ixmefen_ListReportField_Run] ");

				// This inner ORDER BY must stay equal to OrderByStr. If the two differ, the
				// skipped rows are not the rows shown on earlier pages.
				strSql.Append("  order by  Report_EntId  asc,FieldNO  asc ) as T ");//主键要加限定符号。
				strSql.Append(" ) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is applied again to the outer query, inside parentheses so that
					// an OR in it cannot escape the AND.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>跳过少数几条数据查询时使用，后台实时验证状态时使用。一定要保证可排序的数据唯一性
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
		{
			// Uses the same TOP and NOT IN paging as the overload above, but orders by caller
			// text. strSort is appended as-is after a space, so it must carry its own keywords,
			// for example "order by FieldNO asc".
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start < 0)
				start = 0;

			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where " + strWhere);
				}
                // The first page uses strSort directly, and a blank strSort gives an unordered
                // page.
                strSql.Append(" " + strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
				strSql.Append("  where [FldUId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    strSql.Append("  [Ixmefen_ListReportField_Run] where "+strWhere);
				}
                else
                    strSql.Append(" [Ixmefen_ListReportField_Run] ");

                // The same strSort orders the skipped subset here and the returned page below. The
                // two must agree for the page to continue from the skipped rows.
                strSql.Append(" " + strSort + ") ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
                strSql.Append(" " + strSort);
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 应用于最后几行数据查询时使用
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
		{
			// Uses the same paging scheme as Query, but orders by FldUId descending in both the
			// skipped subset and the page. Page 0 therefore holds the highest FldUId values in SQL
			// Server's uniqueidentifier order.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start < 0)
				start = 0;

			StringBuilder strSql=new StringBuilder();
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
				if (strWhere.Trim()!="")
				{
					strSql.Append(" where " + strWhere);
				}
				strSql.Append("  order by  [FldUId] desc");//这里指定以这个字段order by是为了调出表中最后面的信息。
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
				strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
				strSql.Append("  where [FldUId] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    strSql.Append("  [Ixmefen_ListReportField_Run] where "+strWhere);
				}
                else
                    strSql.Append(" [Ixmefen_ListReportField_Run] ");

				// The skipped subset uses the same descending FldUId order as the page, so the
				// start rows are skipped from the top of that order.
				strSql.Append(" order by  [FldUId] desc) ");//这里的desc用来确保前面选出的是最有一条
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by [FldUId] desc");
			}

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>分页取数据
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and the ORDER BY text are filtered here, and tableTitle is passed
            // on unchanged. DbHelperSQL.Query_page receives KeyField, the 24-column list and
            // TableName, plus the four ints by ref, so any changes it makes to them reach the
            // caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby=GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}

		#endregion
		#region 单条数据读取
        /// <summary>getListObject DataRow
        /// </summary>
        public static DataRow GetDataRow(System.Guid fldUId, string myConnectionString)
		{
		    
			// Selects by FldUId and returns the DataRow that DbHelperSQL.Query_FirstRow gives.
			// FldUId is expected to match one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId ");
            //只有一条数据的情况下可以取值.
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}

        /// <summary>反回DataSet
        /// </summary>
        public static DataSet GetDataSet(System.Guid fldUId, string myConnectionString)
        {
		    
			// Runs the same query as GetDataRow but returns the whole DataSet instead of one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>getListObject Reader
        /// </summary>
        public static SqlDataReader GetReader(System.Guid fldUId, string myConnectionString)
		{
			// Returns an open SqlDataReader; the caller owns it and must close it after reading.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [FldUId]=@FldUId");
			SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
			parameters[0].Value = fldUId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

    	/// <summary>GetReaderByWhere
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is tested with Trim after filtering, so a blank result reads every row.
            // No ORDER BY is added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql =new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #endregion  单条数据读取
		#region 根据 Report_EntId读取数据列表
        /// <summary>GetReader_byReport_EntId
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Reads by Report_EntId with a typed Int parameter. Any number of rows may match, and
			// the caller must close the reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [Report_EntId]=@Report_EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
			parameters[0].Value = report_EntId;
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>返回DataRowS
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
		{
            // Builds the parameter and passes the parameterized WHERE to GetList, so rows come
            // back in Report_EntId, FieldNO order.
            SqlParameter[] parameters = { 
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
			parameters[0].Value = report_EntId;

            DataSet ds = GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
            DataRow[] drs = null;

		    // Returns null when there is no DataSet or no table, and an empty array when the table
		    // has no rows.
		    if (ds != null && ds.Tables.Count>0)
		    {
                drs=ds.Tables[0].Select();
            }
			return drs;
		}

        /// <summary>反回DataSet
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Returns the same parameterized query as a DataSet, also ordered by OrderByStr.
            SqlParameter[] parameters = { 
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            return GetList("[Report_EntId]=@Report_EntId", myConnectionString, parameters);
        }

        /// <summary>GetList_byReport_EntId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Maps the rows in query order. When a table comes back with no rows the result is an
            // empty list, unlike GetModelList, which returns null in that case.
            DataRow[] drs = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
		}
        /// <summary>
		/// 删除一个外实体键一组数据.建议不要重载这个函数.
        /// 建议另定义一个名字类似get_delFileNames函数来扩展.
		/// </summary>
        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
		{
			// Removes every row with the given Report_EntId in one statement, however many there
			// are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [Report_EntId]=@Report_EntId ");

			SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
			parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		
		#region 根据Report_EntId用于事物的的数据

        /// <summary>用在事务中，返回删除数据.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            // Builds but does not run the delete-by-Report_EntId command, tagged ExcuteEffectRows
            // like the other update and delete commands.
            string strDelSQL = "delete  From [Ixmefen_ListReportField_Run]  where [Report_EntId]=@Report_EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)};
            parameters[0].Value = report_EntId;

            return new CommandInfo(strDelSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
		#endregion 根据Report_EntId用于事物的的数据

		#endregion  根据 Report_EntId读取数据列表
		#region 根据 EntId读取数据列表
        /// <summary>GetReader_byEntId
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
		{
			// Runs the same reader query as GetReader_byReport_EntId, keyed on EntId instead; the
			// caller closes the reader.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
			strSql.Append(" FROM [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
        /// <summary>返回DataRowS
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
		{
            // Calls the parameterized GetList on EntId. Rows still arrive in Report_EntId, FieldNO
            // order, not grouped by EntId.
            SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId;

            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;

		    // Returns null when there is no DataSet or table, and an empty array when there are no
		    // rows.
		    if (ds != null && ds.Tables.Count>0)
		    {
                drs=ds.Tables[0].Select();
            }
			return drs;
		}

        /// <summary>反回DataSet
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Returns the DataSet form of the same query, with the same ordering.
            SqlParameter[] parameters = { 
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

        /// <summary>GetList_byEntId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // A table with no rows gives an empty list here.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
		}
        /// <summary>
		/// 删除一个外实体键一组数据.建议不要重载这个函数.
        /// 建议另定义一个名字类似get_delFileNames函数来扩展.
		/// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
		{
			// Removes every row with the given EntId in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ListReportField_Run] ");
			strSql.Append(" where [EntId]=@EntId ");

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
			parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		
		#region 根据EntId用于事物的的数据

        /// <summary>用在事务中，返回删除数据.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Builds the command only; nothing runs until the caller executes it.
            string strDelSQL = "delete  From [Ixmefen_ListReportField_Run]  where [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)};
            parameters[0].Value = entId;

            return new CommandInfo(strDelSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
		#endregion 根据EntId用于事物的的数据

		#endregion  根据 EntId读取数据列表

        #region 方法的实例引用
        /// <summary>得到最大ID.
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on pass the ConnectionString field to the static
            // overload of the same name. With the field empty, those that test for it use the
            // default connection.
            return GetMaxId(ConnectionString);
        }
		
		/// <summary>统计符合条件的行数
		/// </summary>
		public int GetCount(string strWhere)
		{
            return GetCount(strWhere, ConnectionString);
		}
        /// <summary>直接执行SQL的新增,用在无事务的情况.注意传入的Model已经新增加的ID值的处理状态,是否已自增也是Model的ID已经获获得处理否.
        /// </summary>
        public int Add(Ixmefen.Model.IReportField_Run model)
        {
            return Add(model, ConnectionString);
		}
        /// <summary>修改一行数据
        /// </summary>
        public bool Update(Ixmefen.Model.IReportField_Run model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>删除一条数据
        /// </summary>
        public bool Delete(System.Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }
		
		/// <summary>批量删除数据  使用 StrHelper.StrToGuidList 系统自定义扩展方法,StrHelper.StrToStringList 
		/// </summary>
		public bool DeleteS(string strFldUIds)
		{
            return DeleteS(strFldUIds, ConnectionString);
		}

        /// <summary>
		/// 清空所有数据.Truncate One Table Data.	
		/// </summary>
		public bool DeleteAll()
		{
            return DeleteAll(ConnectionString);
        }
        /// <summary>得到一个对象实例,并且获取此Connection连接字符中的Table内的第一个实例.
        /// </summary>
        public Ixmefen.Model.Ixmefen_ListReportField_Run GetModel(System.Guid fldUId)
		{
            // The static GetModel takes the field as given, without the empty-string fallback.
            return GetModel(fldUId, ConnectionString);
        }

        /// <summary>
		/// 得到一个列表记录集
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
        /// 分页查询函数,应用于表和多表连接
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
            return Query(start, limit, strWhere, ConnectionString);
		}

		/// <summary>
        /// 应用于最后几行数据查询时使用
		/// </summary>
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
            return Query_desc(start, limit, strWhere, ConnectionString);
		}

		#region 单条数据读取
        /// <summary>getListObject DataRow
        /// </summary>
        public DataRow GetDataRow(System.Guid fldUId)
		{
            return GetDataRow(fldUId, ConnectionString);
		}

        /// <summary>反回DataSet
        /// </summary>
        public DataSet GetDataSet(System.Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
		}

        /// <summary>getListObject Reader
        /// </summary>
        public SqlDataReader GetReader(System.Guid fldUId)
		{
            return GetReader(fldUId, ConnectionString);
		}

        /// <summary>
        /// Forwards to the static reader-by-WHERE query; the caller closes the returned reader.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
		}
		#endregion  单条数据读取
		#region 根据 Report_EntId读取数据列表
        /// <summary>GetReader_byReport_EntId
        /// </summary>
        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
		{
            return GetReader_byReport_EntId(report_EntId, ConnectionString);
		}
        /// <summary>返回DataRowS
        /// </summary>
        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
		{
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
		}
        /// <summary>反回DataSet
        /// </summary>
        public DataSet GetDataSet_byReport_EntId(int report_EntId)
        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
		}
        /// <summary>GetList_byReport_EntId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
		}
        /// <summary>
		/// 删除一个外实体键一组数据.建议不要重载这个函数.
        /// 建议另定义一个名字类似get_delFileNames函数来扩展.
		/// </summary>
        public bool DeleteAll_byReport_EntId(int report_EntId)
		{
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
		}
		#endregion  根据 Report_EntId读取数据列表
		#region 根据 EntId读取数据列表
        /// <summary>GetReader_byEntId
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
		{
            return GetReader_byEntId(entId, ConnectionString);
		}
        /// <summary>返回DataRowS
        /// </summary>
        public DataRow[] GetDataRowS_byEntId(int entId)
		{
            return GetDataRowS_byEntId(entId, ConnectionString);
		}
        /// <summary>反回DataSet
        /// </summary>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
		}
        /// <summary>GetList_byEntId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
		}
        /// <summary>
		/// 删除一个外实体键一组数据.建议不要重载这个函数.
        /// 建议另定义一个名字类似get_delFileNames函数来扩展.
		/// </summary>
        public bool DeleteAll_byEntId(int entId)
		{
            return DeleteAll_byEntId(entId, ConnectionString);
		}
		#endregion  根据 EntId读取数据列表

        /// <summary>通过缓存得到一个对象实例,对象为空则返回null.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ListReportField_Run GetIxmefen_ListReportField_RunModel(System.Guid fldUId)
        {
            // Looks the key up in the cached table and maps the row. No match gives null through
            // the null check in ConvertToObj.
            return ConvertToObj(Get_Ixmefen_ListReportField_Run_byKeyField(fldUId));
        }

        /// <summary>Cache返回DataTable
        /// </summary>
        public static DataTable GetAll_Ixmefen_ListReportField_Run()
        {
            // The whole table is cached as one DataTable under "/Ixmefen_ListReportField_Run". The
            // write methods of this class never touch that entry, so writes made through them do
            // not show here until the entry is gone and reloaded.
            DataTable tb = Caches.GetCache("/Ixmefen_ListReportField_Run");

            if (tb == null)
            {
                // On a miss, the full table is read through the default overload, whatever
                // ConnectionString holds, ordered by Report_EntId then FieldNO.
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_ListReportField_Run]   order by  Report_EntId  asc,FieldNO  asc ");

                // The table is stored with the value 43200 passed to Caches.AddIntoCache, and the
                // same instance is returned, so callers share the cached object.
                Caches.AddIntoCache("/Ixmefen_ListReportField_Run", ds.Tables[0], 43200);

                tb = ds.Tables[0];
            }

            return tb;
        }

        /// <summary>Cache返回单条DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_ListReportField_Run_byKeyField(System.Guid fldUId)
        {
            // Repeats the cache load of GetAll_Ixmefen_ListReportField_Run, so either method fills
            // the shared entry on a miss.
            DataTable tb = Caches.GetCache("/Ixmefen_ListReportField_Run");

            if (tb == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_ListReportField_Run]   order by  Report_EntId  asc,FieldNO  asc ");

                Caches.AddIntoCache("/Ixmefen_ListReportField_Run", ds.Tables[0], 43200);

                tb = ds.Tables[0];
            }

            if (tb == null) return null;

            // Filters with a DataColumn expression, not SQL; the GUID is written in its default
            // hyphenated form inside quotes. The first matching row is returned, or null if there
            // is none.
            DataRow[] drs = tb.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>Cache返回DataRowS
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListReportField_Run_BystrWhere(string strWhere)
        {
            // The filter is a DataTable.Select expression evaluated in memory, so it follows
            // DataColumn expression syntax rather than T-SQL, and a null or empty filter returns
            // all rows. The returned rows belong to the cached table, so changing them changes the
            // cache.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable tb = GetAll_Ixmefen_ListReportField_Run();

            if (tb == null) return null;

            return tb.Select(strWhere);
        }

        /// <summary>Cache返回List
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside
            // Get_Ixmefen_ListReportField_Run_BystrWhere before it reaches Select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_Ixmefen_ListReportField_Run_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary> 通过Report_EntId缓存查询一个或多个字段做Where条件
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListReportField_Run_byReport_EntId(int report_EntId)
        {
            // Builds the expression from the int; for example, 7 gives "[Report_EntId]=7". The
            // returned rows belong to the cached table.
            string strWhere = "[Report_EntId]=" + report_EntId;
            DataRow[] drs = Get_Ixmefen_ListReportField_Run_BystrWhere(strWhere);

            return drs;
        }

        /// <summary> 通过Report_EntId缓存查询一个或多个字段做Where条件
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            DataRow[] drs = Get_Ixmefen_ListReportField_Run_byReport_EntId(report_EntId);

            // Mapping creates new model objects, so editing them does not alter the cached rows.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary> 通过Report_EntId缓存查询一个或多个字段做Where条件
        /// </summary>
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into it. The
            // returned table is separate from the cache and can be changed without affecting it.
            DataTable dt = GetAll_Ixmefen_ListReportField_Run();

            DataTable dtClone = dt.Clone();

            DataRow[] drs = dt.Select("[Report_EntId]=" + report_EntId);

            foreach (DataRow dr in drs)
                dtClone.ImportRow(dr);

            return dtClone;
        }

        /// <summary> 通过EntId缓存查询一个或多个字段做Where条件
        /// </summary>
        public static DataRow[] Get_Ixmefen_ListReportField_Run_byEntId(int entId)
        {
            // Works like the Report_EntId lookup, keyed on EntId; for entId 12 the expression is
            // "[EntId]=12".
            string strWhere = "[EntId]=" + entId;
            DataRow[] drs = Get_Ixmefen_ListReportField_Run_BystrWhere(strWhere);

            return drs;
        }

        /// <summary> 通过EntId缓存查询一个或多个字段做Where条件
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_ListReportField_Run> GetAllModel_ByEntId(int entId)
        {
            // Builds new model objects from the cached rows, so changes to them stay out of the
            // cache.
            DataRow[] drs = Get_Ixmefen_ListReportField_Run_byEntId(entId);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary> 通过EntId缓存查询一个或多个字段做Where条件
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            // Fills a schema-only clone with copies of the matching rows, detached from the cached
            // table.
            DataTable dt = GetAll_Ixmefen_ListReportField_Run();

            DataTable dtClone = dt.Clone();

            DataRow[] drs = dt.Select("[EntId]=" + entId);

            foreach (DataRow dr in drs)
                dtClone.ImportRow(dr);

            return dtClone;
        }
		#endregion 方法的实例引用
		#endregion 调用函数
	}
}
