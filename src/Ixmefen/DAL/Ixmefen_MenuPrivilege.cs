/*
 * Data access for the Ixmefen_MenuPrivilege table, where each row pairs a MenuId with a RoleId and
 * carries a set of bit flags. Static methods build SQL text and SqlParameter arrays and pass them
 * to DbHelperSQL. When the given connection string is non-null and non-empty they use the overload
 * that takes it; otherwise they use the overload without one. The instance methods near the end
 * forward to those statics with the ConnectionString field. A second read path loads the whole
 * table once into a cache entry named by CacheObjectName and filters it in memory, and
 * CanVisitMenu decides menu access through that cached path.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.DBUtility;


using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Cache;
namespace Ixmefen.DAL { 


 /// <summary>
 /// Nearly every member is static; an instance holds nothing but ConnectionString, which its
 /// wrapper methods pass on to the statics.
 /// </summary>
 public class Ixmefen_MenuPrivilege
	{


        /// <summary>
        /// This text is appended as-is after an optional WHERE clause in GetList, Query and the
        /// cache load, so it carries its own leading spaces and "order by". Query's paging also
        /// uses it to decide which rows count as the first "start" rows.
        /// </summary>
        public const string OrderByStr = "  order by  MenuId,RoleId ";

        /// <summary>
        /// Used as the key column name and, with "@" in front, as the parameter name. The SQL text
        /// and the SqlParameter arrays therefore agree only while both are built from this
        /// constant.
        /// </summary>
        public const string KeyField = "MenuPrivilegeId";
        public const string TableName = "Ixmefen_MenuPrivilege";

        /// <summary>
        /// The shared select list for every query that returns whole rows, including the cache load
        /// and Query_page. ConvertToObj reads columns by name, so each column it reads must appear
        /// here or the row lookup fails.
        /// </summary>
        private const string SqlString_ReturnListField = "[MenuPrivilegeId],[MenuId],[MenuName],[RoleName],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Remark],[AccountId]";
        /// <summary>
        /// The cache key is the table name with "/" in front. GetAll_Ixmefen_MenuPrivilege and
        /// Get_Ixmefen_MenuPrivilege_byKeyField both read and fill this same entry, so they share
        /// one cached table.
        /// </summary>
        private const string CacheObjectName = "/" + TableName;
        /// <summary>
        /// This value goes unchanged to Caches.AddIntoCache as the lifetime of the cached table;
        /// that method decides how it is read.
        /// </summary>
        private const int CacheTimeOut = 43200;

        #region 扩展功能：菜单权限与登录账户权限
        /// <summary>
        /// 检查当前登录用户是否可访问特定菜单
        /// </summary>
        /// <param name="UserName">当前登录用户</param>
        /// <param name="MenuId">菜单ID</param>
        /// <returns></returns>
        public static bool CanVisitMenu(string UserName, int MenuId)
        {
            // Access is granted when any role the user holds has a privilege row for this menu
            // with CanViewList set. Example: a user in roles 3 and 5, with menu 12 holding rows
            // for role 5 (CanViewList true) and role 7, gets true on the role-5 match.
            Ixmefen.Model.Ixmefen_User user = Ixmefen_User.GetModel_ByUserName(UserName);
            // An unknown user name ends the check with false before any role or privilege lookup.
            if (user == null) return false;
            // A SuperAdmin user gets true even when the menu has no privilege rows at all.
            if (user.SuperAdmin) return true;
            // Both lists come from cached lookups. GetAllModel_ByMenuId is evaluated again for
            // each role, so each pass re-filters the cached table by MenuId. The loop returns on
            // the first matching role.
            foreach (Ixmefen.Model.Ixmefen_UserInRole r in Ixmefen_UserInRole.GetAllModel_ByUserId(user.UserId))
                foreach (Ixmefen.Model.Ixmefen_MenuPrivilege p in GetAllModel_ByMenuId(MenuId))
                    if (p.RoleId == r.RoleId && p.CanViewList) return true;
            // This is reached when no role matched or every matching row had CanViewList false.
            // Flags other than CanViewList play no part in this decision.
            return false;
        }

        #endregion

        /// <summary>
        /// Starts empty. With an empty value most wrappers below fall through to the DbHelperSQL
        /// overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// A parameterless instance leaves ConnectionString empty, so its wrapper calls use the
        /// helper's own default connection wherever the static method checks for empty.
        /// </summary>
        public Ixmefen_MenuPrivilege()
        {
            ConnectionString="";
        }

        /// <summary>
        /// Stores the connection string that every instance wrapper passes to its static
        /// counterpart.
        /// </summary>
        public Ixmefen_MenuPrivilege(string connectionString)
        {
            ConnectionString=connectionString;
        }
        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The key column and table name go to the helper. The connection string is added only
            // when it is non-empty.
            if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString); 
			else
				return DbHelperSQL.GetMaxId(KeyField, TableName); 
        }
        /// <summary>
		/// 执行查询  注意：此方法对外公开，请注意调用安全！！特别注意用户输入的内容必须经过VonleHelper.RemoveUnSafeOfSql方法进行SQL注入式攻击检测
		/// </summary>
		/// <param name="strWhere">Sql语句的[where后]条件部分//若有用户输入，请作安全处理</param>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns>表长度</returns>
        public static int GetCount(string strWhere, string myConnectionString)
		{
			// The count is the number of rows the select returns, read from the DataSet. It is not
			// a count query: every matching row with the full column list is fetched and then
			// counted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  "+SqlString_ReturnListField+"  from ["+TableName+"]");
            // The condition is passed through GalroliaHelper.RemoveUnSafeOfSql before being joined
            // into the SQL text. The result is then trimmed, so the condition should not be null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank or whitespace-only condition adds no WHERE, so the count covers the whole
            // table.
            if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// This reads the first table of the result directly, with no null or table-count
			// check, unlike GetModel.
			return ds.Tables[0].Rows.Count;
		}

        /// <summary>
        /// 是否存在Dcx_MenuPrivilege表中的一行记录
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static bool Exists(int menuPrivilegeId, string myConnectionString)
        {
            // The existence check asks for count(1) on the key, with the id bound as an Int
            // parameter rather than joined into the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [" + TableName + "]");
            strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
            SqlParameter[] parameters = 
                {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)
			};
            // The id value is bound here. The parameter name "@MenuPrivilegeId" comes from
            // KeyField, which matches the WHERE text above.
            parameters[0].Value = menuPrivilegeId;
            // The SQL and parameter go to DbHelperSQL.Exists, and its answer is returned
            // unchanged.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 是否存在Dcx_MenuPrivilege表中的一行记录
        /// </summary>
        /// <param name="isInt"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by separate helpers before
            // DbHelperSQL.Exists builds the comparison for this table. isInt is passed through
            // untouched.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);

        }
        /// <summary>
        /// 是否存在Dcx_MenuPrivilege表中的一行记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection argument. It always
            // uses ConnectString.GetConnectionString_ByWebConfig(), so it ignores the instance's
            // ConnectionString.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 得到一个Dcx_MenuPrivilege对象 ：工具
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Model.Ixmefen_MenuPrivilege ConvertToObj(DataRow dr)
        {
            // Each column is read by name, converted through its text form and trimmed. A null row
            // gives null instead of a model.
            Model.Ixmefen_MenuPrivilege model = new Model.Ixmefen_MenuPrivilege();
            if (dr != null)
            {
                // Integer columns go through TypeConverter.StrToInt on the trimmed text. A DBNull
                // value becomes "" through ToString, so the converter's handling of empty text
                // decides the result for nulls.
                model.MenuPrivilegeId = TypeConverter.StrToInt(dr["MenuPrivilegeId"].ToString().Trim());
                model.MenuId = TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                // Text columns are trimmed, so trailing padding is removed. A DBNull value becomes
                // an empty string, not null.
                model.MenuName = dr["MenuName"].ToString().Trim();
                model.RoleName = dr["RoleName"].ToString().Trim();
                model.RoleId = TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                // Every flag column, including CanViewList which CanVisitMenu tests, is converted
                // by TypeConverter.StrToBool from the column's text form.
                model.CanViewList = TypeConverter.StrToBool(dr["CanViewList"].ToString().Trim());
                model.CanBrowse = TypeConverter.StrToBool(dr["CanBrowse"].ToString().Trim());
                model.CanInsert = TypeConverter.StrToBool(dr["CanInsert"].ToString().Trim());
                model.CanDelete = TypeConverter.StrToBool(dr["CanDelete"].ToString().Trim());
                model.CanUpdate = TypeConverter.StrToBool(dr["CanUpdate"].ToString().Trim());
                model.CanOutPut = TypeConverter.StrToBool(dr["CanOutPut"].ToString().Trim());
                model.CanInput = TypeConverter.StrToBool(dr["CanInput"].ToString().Trim());
                model.CanCopy = TypeConverter.StrToBool(dr["CanCopy"].ToString().Trim());
                model.CanPrint = TypeConverter.StrToBool(dr["CanPrint"].ToString().Trim());
                model.CanCheck = TypeConverter.StrToBool(dr["CanCheck"].ToString().Trim());
                model.CanClean = TypeConverter.StrToBool(dr["CanClean"].ToString().Trim());
                model.CanRecycle = TypeConverter.StrToBool(dr["CanRecycle"].ToString().Trim());
                // The ten ExtendField columns are read as bool, to match the Bit parameters that
                // GetSqlParameter and GetSqlCommand_AddParameters declare for them.
                model.ExtendField1 = TypeConverter.StrToBool(dr["ExtendField1"].ToString().Trim());
                model.ExtendField2 = TypeConverter.StrToBool(dr["ExtendField2"].ToString().Trim());
                model.ExtendField3 = TypeConverter.StrToBool(dr["ExtendField3"].ToString().Trim());
                model.ExtendField4 = TypeConverter.StrToBool(dr["ExtendField4"].ToString().Trim());
                model.ExtendField5 = TypeConverter.StrToBool(dr["ExtendField5"].ToString().Trim());
                model.ExtendField6 = TypeConverter.StrToBool(dr["ExtendField6"].ToString().Trim());
                model.ExtendField7 = TypeConverter.StrToBool(dr["ExtendField7"].ToString().Trim());
                model.ExtendField8 = TypeConverter.StrToBool(dr["ExtendField8"].ToString().Trim());
                model.ExtendField9 = TypeConverter.StrToBool(dr["ExtendField9"].ToString().Trim());
                model.ExtendField10 = TypeConverter.StrToBool(dr["ExtendField10"].ToString().Trim());
                model.Remark = dr["Remark"].ToString().Trim();
                // AccountId is the last column in SqlString_ReturnListField and is read as an int
                // like the ids above.
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else return null;
        }

        /// <summary>
        /// 单类结果集得到对象实例结果集   返回列表结构 ：工具
        /// </summary>
        /// <param name="drs">数据集</param>
        /// <returns>列表</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in array order. An empty array gives an empty list. The
            // array must not be null, because its Length is read directly. A null element is added
            // as a null entry, because ConvertToObj returns null for it.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege>();
            Ixmefen.Model.Ixmefen_MenuPrivilege model = new Ixmefen.Model.Ixmefen_MenuPrivilege();
            for (int n = 0; n < drs.Length; n++)
            {
                // Each pass replaces the model variable with a new object from ConvertToObj, so
                // each list entry is a separate object.
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        #region 增、删、改的SQL参数
        /// <summary>
        /// 获取数据库参数
        /// </summary>
        /// <param name="model"></param>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_MenuPrivilege model)
         {
            // Builds 29 parameters whose array positions 0 to 28 match the assignments below. The
            // update text uses all of these names, including @MenuPrivilegeId in its WHERE. The
            // insert text uses every name except @MenuPrivilegeId.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId",SqlDbType.Int,4),
					new SqlParameter("@MenuId",SqlDbType.Int,4),
					new SqlParameter("@MenuName",SqlDbType.VarChar,150),
					new SqlParameter("@RoleName",SqlDbType.VarChar,150),
					new SqlParameter("@RoleId",SqlDbType.Int,4),
					new SqlParameter("@CanViewList",SqlDbType.Bit,1),
					new SqlParameter("@CanBrowse",SqlDbType.Bit,1),
					new SqlParameter("@CanInsert",SqlDbType.Bit,1),
					new SqlParameter("@CanDelete",SqlDbType.Bit,1),
					new SqlParameter("@CanUpdate",SqlDbType.Bit,1),
					new SqlParameter("@CanOutPut",SqlDbType.Bit,1),
					new SqlParameter("@CanInput",SqlDbType.Bit,1),
					new SqlParameter("@CanCopy",SqlDbType.Bit,1),
					new SqlParameter("@CanPrint",SqlDbType.Bit,1),
					new SqlParameter("@CanCheck",SqlDbType.Bit,1),
					new SqlParameter("@CanClean",SqlDbType.Bit,1),
					new SqlParameter("@CanRecycle",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField1",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField2",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField3",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField4",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField5",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField6",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField7",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField8",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField9",SqlDbType.Bit,1),
					new SqlParameter("@ExtendField10",SqlDbType.Bit,1),
					new SqlParameter("@Remark",SqlDbType.VarChar,50),
					//默认不自动生成
					new SqlParameter("@AccountId",SqlDbType.Int,4)};

            // The key value is always set. When it is below 1, for example 0 on a model not yet
            // saved, the parameter is also made InputOutput, as the existing note describes. A key
            // such as 5 stays a plain input and picks out the row in the update WHERE.
            parameters[0].Value = model.MenuPrivilegeId;
			//自动增长的，如此设置才能获得参数化插入刚自动增长的 ID值
			if(model.MenuPrivilegeId<1)
				parameters[0].Direction = ParameterDirection.InputOutput;
            // The values are assigned by position, so each index here must point to the parameter
            // declared at the same place in the array above. If the two lists are reordered
            // separately, values land in the wrong columns.
            parameters[1].Value = model.MenuId;
            parameters[2].Value = model.MenuName;
            parameters[3].Value = model.RoleName;
            parameters[4].Value = model.RoleId;
            parameters[5].Value = model.CanViewList;
            parameters[6].Value = model.CanBrowse;
            parameters[7].Value = model.CanInsert;
            parameters[8].Value = model.CanDelete;
            parameters[9].Value = model.CanUpdate;
            parameters[10].Value = model.CanOutPut;
            parameters[11].Value = model.CanInput;
            parameters[12].Value = model.CanCopy;
            parameters[13].Value = model.CanPrint;
            parameters[14].Value = model.CanCheck;
            parameters[15].Value = model.CanClean;
            parameters[16].Value = model.CanRecycle;
            parameters[17].Value = model.ExtendField1;
            parameters[18].Value = model.ExtendField2;
            parameters[19].Value = model.ExtendField3;
            parameters[20].Value = model.ExtendField4;
            parameters[21].Value = model.ExtendField5;
            parameters[22].Value = model.ExtendField6;
            parameters[23].Value = model.ExtendField7;
            parameters[24].Value = model.ExtendField8;
            parameters[25].Value = model.ExtendField9;
            parameters[26].Value = model.ExtendField10;
            // Remark is declared as VarChar 50, while MenuName and RoleName are declared as
            // VarChar 150.
            parameters[27].Value = model.Remark;
			//默认不自动生成
            parameters[28].Value = model.AccountId;
            // A new array is built on each call, so two commands never share parameter objects
            // created here.
            return parameters;
        }
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="strSQL">新增语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default insert. Any other text is used exactly
            // as given and has to use the same @ names that GetSqlParameter provides. The trailing
            // "select @@IdENTITY" returns the new key as a single value, which Add reads through
            // GetSingle.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
Insert into "+TableName+@" ( 
[MenuId],[MenuName],[RoleName],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Remark],[AccountId] 
) values (
@MenuId,@MenuName,@RoleName,@RoleId,@CanViewList,@CanBrowse,@CanInsert,@CanDelete,@CanUpdate,@CanOutPut,@CanInput,@CanCopy,@CanPrint,@CanCheck,@CanClean,@CanRecycle,@ExtendField1,@ExtendField2,@ExtendField3,@ExtendField4,@ExtendField5,@ExtendField6,@ExtendField7,@ExtendField8,@ExtendField9,@ExtendField10,@Remark,@AccountId 
) 
;select @@IdENTITY ";
            // The text is wrapped in a new StringBuilder; callers in this file convert it straight
            // back with ToString.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 改
        /// </summary>
        /// <param name="strSQL">修改语句</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // A null or blank argument selects the default update. It sets every column except the
            // key and finds the row by the key parameter, so the model must carry the existing
            // MenuPrivilegeId.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL=@"update "+TableName+@" set [MenuId]=@MenuId,[MenuName]=@MenuName,[RoleName]=@RoleName,[RoleId]=@RoleId,[CanViewList]=@CanViewList,
[CanBrowse]=@CanBrowse,[CanInsert]=@CanInsert,[CanDelete]=@CanDelete,[CanUpdate]=@CanUpdate,[CanOutPut]=@CanOutPut,
[CanInput]=@CanInput,[CanCopy]=@CanCopy,[CanPrint]=@CanPrint,[CanCheck]=@CanCheck,[CanClean]=@CanClean,
[CanRecycle]=@CanRecycle,[ExtendField1]=@ExtendField1,[ExtendField2]=@ExtendField2,[ExtendField3]=@ExtendField3,[ExtendField4]=@ExtendField4,
[ExtendField5]=@ExtendField5,[ExtendField6]=@ExtendField6,[ExtendField7]=@ExtendField7,[ExtendField8]=@ExtendField8,[ExtendField9]=@ExtendField9,
[ExtendField10]=@ExtendField10,[Remark]=@Remark,[AccountId]=@AccountId
 where "+KeyField+"=@"+KeyField+"";
            // Custom update text passed in replaces the default completely. Only its parameter
            // names must agree with GetSqlParameter.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 新增命令列表
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_MenuPrivilege modelObj, string strInsertSQL)
        {
            // Returns a one-item list, so the result can be combined with other CommandInfo lists
            // for a multi-command run. No EffentNextType is given here, unlike the update and
            // delete builders.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_MenuPrivilege modelObj, string strUpdateSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // The update command carries EffentNextType.WhenHaveContine. What that setting changes
            // is decided by the code that runs the CommandInfo list.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return list;
        }
        /// <summary>
        /// 填充数据库操作参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_MenuPrivilege model)
        {
            // Parameters must be added before they are set, because GetSqlCommand_SetParameters
            // writes by index 0 to 28 into the collection that GetSqlCommand_AddParameters has
            // just filled. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd,ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 填充数据库操作参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuPrivilege model)
        {
            // A null command is replaced by a new SqlCommand, and the caller receives it through
            // the ref argument. Clearing first lets a reused command be filled again without
            // duplicate parameter names.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            // The order of these Add calls sets the indexes that GetSqlCommand_SetParameters
            // relies on. The key is at 0, MenuId at 1, and so on to AccountId at 28, matching
            // GetSqlParameter.
            cmd.Parameters.Add(new SqlParameter("@" + KeyField + "", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuName", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@RoleName", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@RoleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CanViewList", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanBrowse", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanInsert", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanDelete", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanUpdate", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanOutPut", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanInput", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanCopy", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanPrint", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanCheck", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanClean", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanRecycle", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField1", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField2", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField3", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField4", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField5", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField6", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField7", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField8", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField9", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ExtendField10", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// 填充数据库操作参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_MenuPrivilege model)
        {
            // Values are written by position only. Unlike GetSqlParameter, this never makes the
            // key parameter InputOutput, whatever MenuPrivilegeId holds.
            cmd.Parameters[0].Value=model.MenuPrivilegeId;
            cmd.Parameters[1].Value=model.MenuId;
            cmd.Parameters[2].Value=model.MenuName;
            cmd.Parameters[3].Value=model.RoleName;
            cmd.Parameters[4].Value=model.RoleId;
            cmd.Parameters[5].Value=model.CanViewList;
            cmd.Parameters[6].Value=model.CanBrowse;
            cmd.Parameters[7].Value=model.CanInsert;
            cmd.Parameters[8].Value=model.CanDelete;
            cmd.Parameters[9].Value=model.CanUpdate;
            cmd.Parameters[10].Value=model.CanOutPut;
            cmd.Parameters[11].Value=model.CanInput;
            cmd.Parameters[12].Value=model.CanCopy;
            cmd.Parameters[13].Value=model.CanPrint;
            cmd.Parameters[14].Value=model.CanCheck;
            cmd.Parameters[15].Value=model.CanClean;
            cmd.Parameters[16].Value=model.CanRecycle;
            cmd.Parameters[17].Value=model.ExtendField1;
            cmd.Parameters[18].Value=model.ExtendField2;
            cmd.Parameters[19].Value=model.ExtendField3;
            cmd.Parameters[20].Value=model.ExtendField4;
            cmd.Parameters[21].Value=model.ExtendField5;
            cmd.Parameters[22].Value=model.ExtendField6;
            cmd.Parameters[23].Value=model.ExtendField7;
            cmd.Parameters[24].Value=model.ExtendField8;
            cmd.Parameters[25].Value=model.ExtendField9;
            cmd.Parameters[26].Value=model.ExtendField10;
            cmd.Parameters[27].Value=model.Remark;
            cmd.Parameters[28].Value=model.AccountId;
            return true;
        }

        #region 删
        /// <summary>
        /// 
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int menuPrivilegeId)
        {
            // Wraps the single delete command from GetCommandInfo_Delete in a list, to match the
            // shape of the insert and update list builders.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(menuPrivilegeId));
            return list;
        }

        /// <summary>
        /// 单表操作 ：新增
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_MenuPrivilege modelObj, string strInsertSQL)
        {
            // The same insert text and parameters that Add uses, returned unexecuted so the caller
            // can run them with other commands.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 单表操作 ：修改
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_MenuPrivilege modelObj, string strUpdateSQL)
        {
            // The update counterpart of GetCommandInfo_Insert. It is marked WhenHaveContine like
            // GetSqlCmdList_Update.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 单表 ：删除
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int menuPrivilegeId)
        {
            // Deletes by key with a bound Int parameter. The key column is bracketed here, while
            // Delete below uses it unbracketed; both name the same column.
            string strSql = "delete  From [" + TableName + "]  where ["+KeyField+"]=@"+KeyField+" ";
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)};
            parameters[0].Value = menuPrivilegeId;
            // The command is only built here. Nothing runs until the caller passes it to the code
            // that executes CommandInfo objects.
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }

        #endregion 删

        #endregion 增、删、改的SQL参数

        #region  添加记录
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MenuPrivilege model, string strAddSQL, string myConnectionString)
        {
            // The result is the new key read back through the insert text's trailing identity
            // select. When a custom insert text is passed, the result is whatever single value
            // that text returns first.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar from GetSingle becomes -1, so callers can treat a negative result as
            // "no id returned".
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 turns the returned scalar into the key. The model passed in is
                // not updated with it.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Passing null for the SQL text makes GetSqlString_Insert supply the default insert
        /// statement.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_MenuPrivilege model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

        #endregion

        #region  更新记录


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuPrivilege model, string strUpdateSQL, string myConnectionString)
        {
            // The result is the bool from the DbHelperSQL.ExecuteNonQuery overload that is called.
            // The row is found through the model's MenuPrivilegeId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Passing null for the SQL text selects the default update that GetSqlString_Update
        /// supplies.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_MenuPrivilege model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
        #endregion

        #region 删除记录

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int menuPrivilegeId, string myConnectionString)
        {

            // Deletes the one row with this key through a bound parameter. The bool comes straight
            // from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)			};
            parameters[0].Value = menuPrivilegeId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// Takes a comma-separated id list and runs one delete per id, reusing a single parameter
        /// array and rewriting its Value each pass. Example: "3, 7,,12" deletes 3, 7 and 12 and
        /// skips the empty item. A non-numeric item makes int.Parse throw, and deletes already run
        /// stay done.
        /// </summary>
        public static bool DeleteS(string strMenuPrivilegeIds,  string myConnectionString)
        {
            // A null or empty list returns false without touching the database. Otherwise the
            // method returns true once the loop finishes, whatever each ExecuteNonQuery reported.
            if (Utils.StrIsNullOrEmpty(strMenuPrivilegeIds)) return false;
            string[] ss=strMenuPrivilegeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [" + TableName + "] ");
            strSql.Append(" where [" + KeyField + "]=@" + KeyField + " ");
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)			};

            foreach (string s in ss)
            {
                // Blank items, such as those made by ",," or a trailing comma, are skipped before
                // parsing.
                if (s.Trim() == "") continue;
                parameters[0].Value = int.Parse(s.Trim());


                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }
        /// <summary>
        /// 删除整个表的数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // With no WHERE clause this removes every row. None of the write methods in this file
            // touch the cache entry, so cached readers keep seeing the old rows until that entry
            // is replaced.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From ["+TableName+"] ");
            if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion
        #region  获取记录

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_MenuPrivilege GetModel(int menuPrivilegeId, string myConnectionString)
        {
            
            // Reads at most one row by key and maps it through ConvertToObj.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  "+SqlString_ReturnListField+"   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)			};
            parameters[0].Value = menuPrivilegeId;

            Ixmefen.Model.Ixmefen_MenuPrivilege model=new Ixmefen.Model.Ixmefen_MenuPrivilege();
			// Unlike most methods here, there is no empty-string check. The connection string goes
			// directly to the three-argument DbHelperSQL.Query, even when it is empty.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			// Any missing piece gives null: no DataSet, no tables, or no rows for the key.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj(dr);
                return model;
			}
			else
				return null;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Returns full rows, filtered by the cleaned condition and always sorted by MenuId,
			// RoleId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  "+SqlString_ReturnListField+"   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-blank constant, so this test always passes and the ordering is
            // always added.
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The condition may contain @ names that are bound by cmdParms, for example
            // "[MenuId]=@MenuId" from GetDataRowS_byMenuId. It is still cleaned and joined into
            // the text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  "+SqlString_ReturnListField+"   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // The branch with a connection string calls DbHelperSQL.Query, not Query_MyConnString,
            // so the parameters reach the helper in both branches.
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
			// The caller picks the columns and the sort. Example: strFields "MenuId,RoleId",
			// strWhere "RoleId=3" and strOrderBy "MenuId" give "select MenuId,RoleId FROM
			// [Ixmefen_MenuPrivilege] where RoleId=3 Order by MenuId". The fields text is cleaned
			// the same way as the condition.
			StringBuilder strSql=new StringBuilder();
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // A blank sort adds no ORDER BY, so the row order is left to the server.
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
		/// 获得前几行数据的数据列表
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// n goes straight into "top": n=10 asks for ten rows, and n=0 returns none. No ORDER
			// BY is added, so which rows come back is decided by the server.
			strSql.Append("select top "+n.ToString()+"  "+SqlString_ReturnListField+"   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
		}



        #region  ExtensionMethod
        /// <summary>
		/// 得到所有对象实体
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetModelList(string strWhere, string myConnectionString)
		{
            // Returns null, not an empty list, when the query yields no rows. Callers must check
            // for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
			if(ds==null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count<1 )return null;
            // Select with no filter returns every row of the table, in table order, as an array
            // for ConvertObjToEntityList.
            DataRow[] drs=ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 查询（工具type="ComboBox"调用的是此方法）
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging by key exclusion. Rows are ordered by MenuId, RoleId, the first "start" keys
            // of the filtered set are skipped, and the next "limit" rows are returned. Example:
            // start 20, limit 10 returns the 21st to 30th rows in that order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, which selects the simple first-page query below.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: it is just the top "limit" rows with the condition
            // and the standard ordering.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " + SqlString_ReturnListField + "   ");
                strSql.Append(" FROM ["+TableName+"] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " + SqlString_ReturnListField + "   ");
                strSql.Append(" FROM ["+TableName+"] ");
                strSql.Append("  where " + KeyField + " not in ");
                strSql.Append(" (select " + KeyField + " from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" " + KeyField + " from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filtered rows are wrapped in a derived table, so the inner "top start"
                    // counts only rows that match the condition.
                    strSql.Append(" (select * from ["+TableName+"] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" ["+TableName+"] ");
                // The inner ordering decides which keys count as already shown. It must match the
                // outer ordering at the end, or pages would overlap or leave gaps.
                strSql.Append(OrderByStr);
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied again outside the NOT IN, so rows that do not match
                    // it cannot fill the page.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same key-exclusion paging as the overload above, but the caller supplies the sort.
            // strSort is joined after a space as-is, so it must include "order by", for example
            // "order by MenuId desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  "+SqlString_ReturnListField+"   ");
                strSql.Append(" FROM ["+TableName+"] ");
                // strWhere is trimmed directly here, so after cleaning it has to be a string, not
                // null.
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
                strSql.Append("  "+SqlString_ReturnListField+"   ");
                strSql.Append(" FROM ["+TableName+"] ");
                strSql.Append("  where " + KeyField + " not in ");
                // Here the inner "top start" selects directly from the table and the condition,
                // without the derived table used by the overload above.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" " + KeyField + " from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" [" + TableName+"] where " + strWhere);
                }
                else
                    strSql.Append(" " + TableName+" ");
                // The caller's sort also orders the inner skip list before it is closed, so the
                // skipped keys follow the same order as the page.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is added to the outer WHERE after NOT IN, so the page is
                    // filtered the same way as the skip list.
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
        /// 倒序查询
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by key in descending order, with the highest MenuPrivilegeId first. Example:
            // with keys 1 to 100 present, start 10 and limit 10 skip keys 100 to 91 and return
            // keys 90 to 81.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  " + SqlString_ReturnListField+"   ");
                strSql.Append(" FROM ["+TableName+"] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page takes the top "limit" rows by key descending, with no subquery.
                strSql.Append("  order by " + KeyField + " desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  "+SqlString_ReturnListField+"   ");
                strSql.Append(" FROM ["+TableName+"] ");
                strSql.Append("  where " + KeyField + " not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" " + KeyField + " from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" [" + TableName + "] where " + strWhere);
                }
                else
                    strSql.Append(" " + TableName+" ");
                // The skip list uses the same descending key order as the outer query, so
                // consecutive pages follow each other.
                strSql.Append(" order by " + KeyField + " desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by " + KeyField + " desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="tableTitle"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount">当前记录页数</param>
        /// <param name="recCount">当前记录数</param>
        /// <param name="sqlCondition"></param>
        /// <param name="sqlOrderby"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {

            // Only the condition and the sort are cleaned here. The paging and counting happen in
            // DbHelperSQL.Query_page, which gets the key, the select list and the table name.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The four ref values go straight to the helper, so whatever it writes to them comes
            // back to this method's caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
        KeyField, SqlString_ReturnListField, TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一个对象DataRow
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        public static DataRow GetDataRow(int menuPrivilegeId, string myConnectionString)
        {

            // Returns the first row matching the key, as chosen by DbHelperSQL.Query_FirstRow,
            // without mapping it to a model.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  "+SqlString_ReturnListField+"   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where "+KeyField+"=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)			};
            parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象DataSet
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(int menuPrivilegeId, string myConnectionString)
        {

            // The same key query as GetDataRow, but it returns the whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  "+SqlString_ReturnListField+"   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where " + KeyField + "=@" + KeyField + "");
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)			};
            parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个SqlDataReader实体
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int menuPrivilegeId, string myConnectionString)
        {

            // The reader is handed to the caller, who must close or dispose it. The connection
            // behind it belongs to what DbHelperSQL.ExecuteReader opened.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  " + SqlString_ReturnListField + "   ");
            strSql.Append(" FROM [" + TableName+"] ");
            strSql.Append(" where " + KeyField + "=@" + KeyField + "");
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"",SqlDbType.Int,4)			};
            parameters[0].Value = menuPrivilegeId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The condition is cleaned and then trimmed. A blank result reads every row, and no
            // ORDER BY is added.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  "+SqlString_ReturnListField+"   ");
            strSql.Append(" FROM ["+TableName+"] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #endregion ExtensionMethod
        #region  之MenuId

        /// <summary>
        /// 得到一个对象实体：之MenuId
        /// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
        {

            // Despite the summary, this reads every row with the given MenuId, not a single
            // entity.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  "+SqlString_ReturnListField+"   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where MenuId=@MenuId");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 得到数据集：之MenuId
        /// </summary>
        public static DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            // Goes through the parameterised GetList, so the rows are filtered by a bound @MenuId
            // and sorted by MenuId, RoleId. The result is null when no table came back and an
            // empty array when the menu has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                // Select with no filter copies the table's rows, in their existing order, into an
                // array.
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 得到数据集：之MenuId
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {

            // Returns the DataSet from the parameterised GetList unchanged. The row order comes
            // from OrderByStr.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            return ds;
        }
        /// <summary>
        /// 得到数据集：之MenuId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            // The rows come from GetDataRowS_byMenuId and are converted in order. Unlike
            // GetModelList, a menu with no rows gives an empty list here, not null.
            DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除特定[MenuId]的记录
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {

            // Removes every privilege row for the menu in one statement, with the menu id bound as
            // a parameter.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where MenuId=@MenuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
            parameters[0].Value = menuId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 帐务操作 ：删除 ：之Id
        /// </summary>
        /// <param name="menuId"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            // Builds the MenuId delete for a multi-command run without executing it. It is marked
            // WhenHaveContine like the other delete builders.
            string strSql = "delete  From [" + TableName + "]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)};
            parameters[0].Value = menuId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        } 
        #endregion  之MenuId
        #region  之RoleId

        /// <summary>
        /// 得到一个对象实体：之RoleId
        /// </summary>
        public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
        {

            // Reads every row with the given RoleId, not one entity. The caller must close the
            // returned reader.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  "+SqlString_ReturnListField+"   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where RoleId=@RoleId");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 得到数据集：之RoleId
        /// </summary>
        public static DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
        {
            // The same pattern as GetDataRowS_byMenuId, keyed on a bound @RoleId: null when no
            // table came back, an empty array when the role has no rows.
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 得到数据集：之RoleId
        /// </summary>
        public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;
            // The DataSet from the parameterised GetList, sorted by MenuId, RoleId.
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            return ds;
        }
        /// <summary>
        /// 得到数据集：之RoleId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetModelList_byRoleId(int roleId, string myConnectionString)
        {
            // Converts the role's rows to models in order. A role with no rows gives an empty
            // list.
            DataRow[] drs = GetDataRowS_byRoleId(roleId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除特定[RoleId]的记录
        /// </summary>
        public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
        {

            // Removes every privilege row for the role in one parameterised statement.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From ["+TableName+"] ");
            strSql.Append(" where RoleId=@RoleId ");
			SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)			};
            parameters[0].Value = roleId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 帐务操作 ：删除 ：之Id
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
        {
            // Builds the RoleId delete for a multi-command run. It runs only when the caller
            // executes the returned CommandInfo.
            string strSql = "delete  From [" + TableName + "]  where [RoleId]=@RoleId ";
            SqlParameter[] parameters = {
					new SqlParameter("@RoleId", SqlDbType.Int)};
            parameters[0].Value = roleId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        } 
        #endregion  之RoleId

        #endregion  获取记录

        #region  Method


        #region Override
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods from here on pass the ConnectionString field to the matching
            // static. An instance made with the parameterless constructor therefore uses the
            // helper's default connection wherever the static method tests for an empty string.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 执行查询  注意：此方法对外公开，请注意调用安全！！
        /// </summary>
        /// <param name="strWhere">SQL语句的条件</param>
        /// <returns>表长度</returns>
        public int GetCount(string strWhere)
        {
            // The count still comes from the number of rows fetched by the static GetCount.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_MenuPrivilege model)
        {
            // Returns the new key, or -1 when the insert gave back no value, using the default
            // insert text.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_MenuPrivilege model)
        {
            // Uses the default update text, so the model's MenuPrivilegeId must name an existing
            // row.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int menuPrivilegeId)
        {
            return Delete(menuPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strMenuPrivilegeIds)
        {
            // Runs one delete per comma-separated id. Null or empty text gives false.
            return DeleteS(strMenuPrivilegeIds, ConnectionString);
        }

        /// <summary>
        /// 删除整个表的数据
        /// </summary>
        public bool DeleteAll()
        {
            // Deletes every row in the table over this instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_MenuPrivilege GetModel(int menuPrivilegeId)
        {
            // GetModel does not fall back when ConnectionString is empty, so the empty value
            // reaches DbHelperSQL.Query as it is.
            return GetModel(menuPrivilegeId, ConnectionString);
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere)
		{
            // Full rows with the cleaned condition, sorted by MenuId, RoleId.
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
		/// 获得前几行数据的数据列表
		/// </summary>
        public DataSet GetList(int n, string strWhere)
		{
            // The top n rows, with no ordering added.
            return GetList(n,strWhere, ConnectionString);
		}


        /// <summary>
        /// 查询（工具type="ComboBox"调用的是此方法）
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Key-exclusion paging in MenuId, RoleId order, over this instance's connection.
            return Query(start, limit, strWhere, ConnectionString);
        }

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Paging by descending key, over this instance's connection.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象DataRow
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public DataRow GetDataRow(int menuPrivilegeId)
        {
            // The first row with the given key, as chosen by DbHelperSQL.Query_FirstRow.
            return GetDataRow(menuPrivilegeId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象DataSet
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public DataSet GetDataSet(int menuPrivilegeId)
        {
            return GetDataSet(menuPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader实体
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public SqlDataReader GetReader(int menuPrivilegeId)
        {
            // The caller owns the returned reader and must close it.
            return GetReader(menuPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        #endregion Override

        #region  之MenuId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId) 
        {
            // Reads all rows for the menu. The caller closes the reader.
            return GetReader_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集：之MenuId
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
            // Null when no table came back, an empty array when the menu has no rows.
            return GetDataRowS_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集：之MenuId
        /// </summary>
        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集：之MenuId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetModelList_byMenuId(int menuId)
        {
            // An empty list when the menu has no rows.
            return GetModelList_byMenuId(menuId, ConnectionString);
        }
        /// <summary>
        /// 删除特定记录
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId)
        {
            return DeleteAll_byMenuId(menuId, ConnectionString);
        }

        #endregion  之MenuId
        #region  之RoleId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SqlDataReader GetReader_byRoleId(int roleId) 
        {
            // Reads all rows for the role. The caller closes the reader.
            return GetReader_byRoleId(roleId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集：之RoleId
        /// </summary>
        public DataRow[] GetDataRowS_byRoleId(int roleId)
        {
            return GetDataRowS_byRoleId(roleId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集：之RoleId
        /// </summary>
        public DataSet GetDataSet_byRoleId(int roleId)
        {
            return GetDataSet_byRoleId(roleId, ConnectionString);
        }
        /// <summary>
        /// 得到数据集：之RoleId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetModelList_byRoleId(int roleId)
        {
            // An empty list when the role has no rows.
            return GetModelList_byRoleId(roleId, ConnectionString);
        }
        /// <summary>
        /// 删除特定记录
        /// </summary>
        public bool DeleteAll_byRoleId(int roleId)
        {
            return DeleteAll_byRoleId(roleId, ConnectionString);
        }

        #endregion  之RoleId
        #endregion  Method

        #region Bll get实体方法
        /// <summary>
        /// 从缓存......
        /// 得到对象实体
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_MenuPrivilege GetIxmefen_MenuPrivilegeModel(int menuPrivilegeId)
        {
            // Looks the key up in the cached table instead of querying it. A missing id gives a
            // null row, which ConvertToObj turns into a null model.
            return ConvertToObj(Get_Ixmefen_MenuPrivilege_byKeyField(menuPrivilegeId));
        }

        /// <summary>
        /// 得到缓存数据表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_MenuPrivilege()
        {
            // Returns the cached table, or on a cache miss loads every row sorted by MenuId,
            // RoleId and stores it. The load always uses the single-argument DbHelperSQL.Query, so
            // it ignores any instance ConnectionString.
            DataTable dt = Caches.GetCache(CacheObjectName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT " + SqlString_ReturnListField + "   FROM " + TableName + "  "+OrderByStr);
                // The first table of the query result is stored under CacheObjectName with
                // CacheTimeOut. Later callers in this class read that entry until it leaves the
                // cache.
                Caches.AddIntoCache(CacheObjectName, ds.Tables[0], CacheTimeOut);
                //将所有数据库中记录读入缓存
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 	   从缓冲中：返回其中一行数据
        /// </summary>
        /// <param name="menuPrivilegeId"></param>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_MenuPrivilege_byKeyField(int menuPrivilegeId)
        {
            // Repeats the same load-on-miss steps as GetAll_Ixmefen_MenuPrivilege, so whichever of
            // the two runs first fills the shared entry.
            DataTable dt = Caches.GetCache(CacheObjectName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT " + SqlString_ReturnListField + "   FROM " + TableName + "  "+OrderByStr);
                Caches.AddIntoCache(CacheObjectName, ds.Tables[0], CacheTimeOut);
                //将所有数据库中记录读入缓存
                dt = ds.Tables[0];
            }
            // This test covers a cached or loaded table that is null, in which case there is no
            // row to return.
            if (dt == null) return null;
            // Filters with a DataTable expression, not SQL. Key 5 gives "MenuPrivilegeId='5' ".
            // Only the first match is returned, and no match gives null.
            DataRow[] drs = dt.Select(KeyField + "='" + menuPrivilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }



        /// <summary>
        /// 从缓存：获得符合条件的一组实体
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuPrivilege_BystrWhere(string strWhere)
        {
            // The condition is used as a DataTable.Select expression against the cached rows, not
            // as SQL. Example: "[RoleId]=3" returns every cached row for role 3, and an empty
            // condition returns all rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = DAL.Ixmefen_MenuPrivilege.GetAll_Ixmefen_MenuPrivilege();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 从缓存：获得符合条件的一组实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside Get_Ixmefen_MenuPrivilege_BystrWhere.
            // The rows it returns are converted in cache order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = DAL.Ixmefen_MenuPrivilege.Get_Ixmefen_MenuPrivilege_BystrWhere(strWhere);
            return DAL.Ixmefen_MenuPrivilege.ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 从缓存中得到一个Id的DataSet
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuPrivilege_byMenuId(int menuId)
        {
			// Builds an expression such as "[MenuId]=12" from the integer, so no quoting is
			// needed.
			return DAL.Ixmefen_MenuPrivilege.Get_Ixmefen_MenuPrivilege_BystrWhere("["+"MenuId"+"]="+menuId);
		}
		/// <summary>
        /// 从缓存中得到一个Id的实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetAllModel_ByMenuId(int menuId)
        {
            // The MenuId lookup that CanVisitMenu uses. The models are converted from cached rows
            // in MenuId, RoleId order.
            DataRow[] drs = DAL.Ixmefen_MenuPrivilege.Get_Ixmefen_MenuPrivilege_byMenuId(menuId);
            return DAL.Ixmefen_MenuPrivilege.ConvertObjToEntityList(ref drs);
        }
		/// <summary>
        /// 从缓存中得到一个Id的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByMenuId(int menuId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row. The returned
            // table is therefore separate from the cached one, and it is an empty table with the
            // same columns when the menu has no rows.
            DataTable dt = DAL.Ixmefen_MenuPrivilege.GetAll_Ixmefen_MenuPrivilege();
            DataTable dt2 = dt.Clone();
            DataRow[] rows = dt.Select("[MenuId]=" + menuId);
            foreach (DataRow row in rows)
            {
                dt2.ImportRow(row);
            }
            return dt2;
        }
        /// <summary>
        /// 从缓存中得到一个Id的DataSet
        /// </summary>
        public static DataRow[] Get_Ixmefen_MenuPrivilege_byRoleId(int roleId)
        {
			// Builds an expression such as "[RoleId]=3" for filtering the cache.
			return DAL.Ixmefen_MenuPrivilege.Get_Ixmefen_MenuPrivilege_BystrWhere("["+"RoleId"+"]="+roleId);
		}
		/// <summary>
        /// 从缓存中得到一个Id的实体
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilege> GetAllModel_ByRoleId(int roleId)
        {
            // The models for one role, converted from cached rows in cached order.
            DataRow[] drs = DAL.Ixmefen_MenuPrivilege.Get_Ixmefen_MenuPrivilege_byRoleId(roleId);
            return DAL.Ixmefen_MenuPrivilege.ConvertObjToEntityList(ref drs);
        }
		/// <summary>
        /// 从缓存中得到一个Id的DataTable
        /// </summary>
        public static DataTable GetDataTable_ByRoleId(int roleId)
        {
            // A separate copy of the cached rows for the role. Changes to the returned table do
            // not reach the cache.
            DataTable dt = DAL.Ixmefen_MenuPrivilege.GetAll_Ixmefen_MenuPrivilege();
            DataTable dt2 = dt.Clone();
            DataRow[] rows = dt.Select("[RoleId]=" + roleId);
            foreach (DataRow row in rows)
            {
                dt2.ImportRow(row);
            }
            return dt2;
        }
        #endregion  Bll get实体方法

    }
}
