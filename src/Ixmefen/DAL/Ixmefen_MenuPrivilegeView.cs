/*
 * Reads and writes rows of the Ixmefen_MenuPrivilegeView table, keyed by MenuPrivilegeId, where
 * each row joins a MenuId and a RoleId to a set of Bit permission flags and some menu display
 * columns. Static methods build SQL text or SqlParameter arrays, run them through DbHelperSQL, and
 * turn returned DataRows into Model.Ixmefen_MenuPrivilegeView objects through ConvertToObj. The
 * instance methods near the end only forward to the static ones, passing the ConnectionString
 * field. Most static methods use the DbHelperSQL overload that takes a connection string when one
 * is non-empty, and the overload without one otherwise. Free-text where, order and field fragments
 * go through GalroliaHelper's RemoveUnSafeOfSql family and are then concatenated into the SQL,
 * while key and foreign-key lookups use parameters. A last group loads the whole view into one
 * shared cache entry and filters it in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using System.Data.SqlClient;
using Ixmefen.Common;

namespace Ixmefen.DAL
{
    /// <summary>
    /// The only per-instance state is ConnectionString. The constants are shared by several parts
    /// of the class: KeyField and TableName feed GetMaxId, the field-based Exists and Query_page,
    /// and OrderByStr orders GetList and the first Query overload.
    /// </summary>
    public class Ixmefen_MenuPrivilegeView
    {
        #region "属性定义"
        #region "ConnectionString 连接字符串"
        /// <summary>
        /// 连接字符串
        /// </summary> 
        public string ConnectionString = "";
        #endregion

        #region "OrderByStr 固定的OrderBy排序字符串"
        /// <summary>
        /// 固定的OrderBy排序字符串 - public
        /// </summary>
        public const string OrderByStr = @"  order by  ParentId,OrderBy ";
        #endregion

        #region "KeyField 主键字段"
        /// <summary>
        /// 主键字段 - public
        /// </summary>
        public const string KeyField = @"MenuPrivilegeId";
        #endregion

        #region "TableName 表名"
        /// <summary>
        /// 表名 - public
        /// </summary>
        public const string TableName = @"Ixmefen_MenuPrivilegeView";
        #endregion

        #endregion

        #region 构造函数
        /// <summary>
        /// Ixmefen_MenuPrivilegeView()
        /// </summary>
        public Ixmefen_MenuPrivilegeView()
        {
            // An empty string sends most instance wrappers down the DbHelperSQL overloads that
            // take no connection argument, because the static methods test for null and "" before
            // choosing an overload.
            ConnectionString = "";
        }
        /// <summary>
        /// Ixmefen_MenuPrivilegeView()
        /// </summary>
        public Ixmefen_MenuPrivilegeView(string connectionString)
        {
            // Null or "" here behaves like the parameterless constructor in the static methods
            // that test for both values before picking a helper overload.
            ConnectionString = connectionString;
        }
        #endregion

        #region 获取数量

        #region GetMaxId
        /// <summary>
        /// The column and table come from KeyField and TableName, so changing either constant
        /// changes what this call reads.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This is the connection choice used throughout the class: a non-null, non-empty
            // string picks the helper overload that takes it, and null or "" falls back to the
            // overload with no connection argument.
            if (myConnectionString != null && myConnectionString != "")
                return (Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString));
            else
                return (Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName));
        }
        #endregion

        #region 存在记录数
        /// <summary>
        /// 检查满足条件的数
        /// </summary>
        /// <param name="strWhere">条件</param>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken by selecting every column of each matching row and reading
            // Rows.Count of the first returned table. Every matching row is therefore transferred
            // to the client just to be counted, and no order-by is added because row order does
            // not affect the count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]  from [Ixmefen_MenuPrivilegeView]");
            // The caller's condition passes through RemoveUnSafeOfSql and is concatenated as text.
            // When the result trims to empty, no where clause is added and every row in the table
            // is counted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

            // Tables[0] is read with no null or table-count check, so this line expects the query
            // helper to return a DataSet that holds at least one table.
            return ds.Tables[0].Rows.Count;
        }
        #endregion
        #endregion

        #region 判断是否存在记录
        #region "1、以 Id(主键,固定的函数名: Exists)"
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int menuPrivilegeId, string myConnectionString)
        {
            // Tests for the key with a parameterized count(1) query. The id travels as
            // @MenuPrivilegeId, so no caller text reaches the statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_MenuPrivilegeView]");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            parameters[0].Value = menuPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        #endregion
        #region "2、以 字段(isInt,FieldName,FieldValue)"
        /// <summary>
        /// 以 字段(isInt,FieldName,FieldValue)
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the field value go through two different helpers, one for names
            // and one for values, before DbHelperSQL.Exists combines them with TableName. isInt is
            // forwarded unchanged for the helper to use.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        #endregion
        #region "3、以 StrWhere 查询条件"
        /// <summary>
        /// 以 StrWhere 查询条件
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one has no connection parameter. It always
            // reads the connection string from ConnectString.GetConnectionString_ByWebConfig, so
            // an instance's ConnectionString has no effect here.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion 
        #endregion

        #region 实体Model操作函数
        #region 把DataRow 转换成 实体模型

        /// <summary>
        /// 把DataRow 转换成 实体模型
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>实体模型</returns>
        public static Model.Ixmefen_MenuPrivilegeView ConvertToObj(DataRow dr)
        {

            // The model is created first but returned only when dr is non-null; a null row returns
            // null. GetIxmefen_MenuPrivilegeViewModel relies on this null result to report an id
            // that is not in the cache.
            Ixmefen.Model.Ixmefen_MenuPrivilegeView model = new Ixmefen.Model.Ixmefen_MenuPrivilegeView();
            if (dr != null)
            {
                // Each column is read by name and turned into a string with ToString().Trim(), so
                // a DBNull value reaches StrToInt or StrToBool as an empty string. The row must
                // contain all 36 column names, because the DataRow indexer throws when a name is
                // missing.
                model.MenuPrivilegeId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.MenuId = Ixmefen.Common.TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
                model.RoleId = Ixmefen.Common.TypeConverter.StrToInt(dr["RoleId"].ToString().Trim());
                model.CanViewList = Ixmefen.Common.TypeConverter.StrToBool(dr["CanViewList"].ToString().Trim());
                model.CanBrowse = Ixmefen.Common.TypeConverter.StrToBool(dr["CanBrowse"].ToString().Trim());
                model.CanInsert = Ixmefen.Common.TypeConverter.StrToBool(dr["CanInsert"].ToString().Trim());
                model.CanDelete = Ixmefen.Common.TypeConverter.StrToBool(dr["CanDelete"].ToString().Trim());
                model.CanUpdate = Ixmefen.Common.TypeConverter.StrToBool(dr["CanUpdate"].ToString().Trim());
                model.CanOutPut = Ixmefen.Common.TypeConverter.StrToBool(dr["CanOutPut"].ToString().Trim());
                model.CanInput = Ixmefen.Common.TypeConverter.StrToBool(dr["CanInput"].ToString().Trim());
                model.CanCopy = Ixmefen.Common.TypeConverter.StrToBool(dr["CanCopy"].ToString().Trim());
                model.CanPrint = Ixmefen.Common.TypeConverter.StrToBool(dr["CanPrint"].ToString().Trim());
                model.CanCheck = Ixmefen.Common.TypeConverter.StrToBool(dr["CanCheck"].ToString().Trim());
                model.CanClean = Ixmefen.Common.TypeConverter.StrToBool(dr["CanClean"].ToString().Trim());
                model.CanRecycle = Ixmefen.Common.TypeConverter.StrToBool(dr["CanRecycle"].ToString().Trim());
                // ExtendField1 through ExtendField10 are read as booleans, matching the Bit type
                // they are given in GetSqlParameter and GetSqlCommand_AddParameters.
                model.ExtendField1 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField1"].ToString().Trim());
                model.ExtendField2 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField2"].ToString().Trim());
                model.ExtendField3 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField3"].ToString().Trim());
                model.ExtendField4 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField4"].ToString().Trim());
                model.ExtendField5 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField5"].ToString().Trim());
                model.ExtendField6 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField6"].ToString().Trim());
                model.ExtendField7 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField7"].ToString().Trim());
                model.ExtendField8 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField8"].ToString().Trim());
                model.ExtendField9 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField9"].ToString().Trim());
                model.ExtendField10 = Ixmefen.Common.TypeConverter.StrToBool(dr["ExtendField10"].ToString().Trim());
                // Expr1 is read as an integer, matching the Int parameter it is given on writes.
                model.Expr1 = Ixmefen.Common.TypeConverter.StrToInt(dr["Expr1"].ToString().Trim());
                // Text columns are trimmed and not converted. Leading or trailing spaces stored in
                // MenuName, ProPath, ImgPath, ExImgPath or Target are therefore lost when a row is
                // read.
                model.MenuName = dr["MenuName"].ToString().Trim();
                model.ParentId = Ixmefen.Common.TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.ProPath = dr["ProPath"].ToString().Trim();
                model.TemplateId = Ixmefen.Common.TypeConverter.StrToInt(dr["TemplateId"].ToString().Trim());
                model.ImgPath = dr["ImgPath"].ToString().Trim();
                model.ExImgPath = dr["ExImgPath"].ToString().Trim();
                model.OrderBy = Ixmefen.Common.TypeConverter.StrToInt(dr["OrderBy"].ToString().Trim());
                model.Target = dr["Target"].ToString().Trim();
                model.IsOpen = Ixmefen.Common.TypeConverter.StrToBool(dr["IsOpen"].ToString().Trim());
                model.IsHidden = Ixmefen.Common.TypeConverter.StrToBool(dr["IsHidden"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 把数据行转换成实体列表

        /// <summary>
        /// 把数据行转换成实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Builds one model per row in array order. drs must not be null, because its Length is
            // read directly; an empty array yields an empty list.
            Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> modelList = new Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView>();
            // This first instance is replaced on the first pass of the loop. Each row then gets
            // its own object from ConvertToObj, so list entries never share one model.
            Ixmefen.Model.Ixmefen_MenuPrivilegeView model = new Ixmefen.Model.Ixmefen_MenuPrivilegeView();
            for (int n = 0; n < drs.Length; n++)
            {
                // 根据DataRow构造Entity
                model = ConvertToObj(drs[n]);

                //给实体表添加行
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion
        #region 得到一个对象的参数
        /// <summary>
        /// 得到一个对象的参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_MenuPrivilegeView model)
        {
            // Array position matters here. The value assignments below, and
            // GetSqlCommand_SetParameters, both work by index. Adding or reordering a column means
            // changing this list, those assignments, the insert and update text, and every select
            // column list together. The SQL binds by name, so only the index order has to line up.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@CanViewList", SqlDbType.Bit,1),
					new SqlParameter("@CanBrowse", SqlDbType.Bit,1),
					new SqlParameter("@CanInsert", SqlDbType.Bit,1),
					new SqlParameter("@CanDelete", SqlDbType.Bit,1),
					new SqlParameter("@CanUpdate", SqlDbType.Bit,1),
					new SqlParameter("@CanOutPut", SqlDbType.Bit,1),
					new SqlParameter("@CanInput", SqlDbType.Bit,1),
					new SqlParameter("@CanCopy", SqlDbType.Bit,1),
					new SqlParameter("@CanPrint", SqlDbType.Bit,1),
					new SqlParameter("@CanCheck", SqlDbType.Bit,1),
					new SqlParameter("@CanClean", SqlDbType.Bit,1),
					new SqlParameter("@CanRecycle", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField1", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField2", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField3", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField4", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField5", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField6", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField7", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField8", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField9", SqlDbType.Bit,1),
					new SqlParameter("@ExtendField10", SqlDbType.Bit,1),
					new SqlParameter("@Expr1", SqlDbType.Int,4),
					new SqlParameter("@MenuName", SqlDbType.VarChar,150),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@ProPath", SqlDbType.VarChar,550),
					new SqlParameter("@TemplateId", SqlDbType.Int,4),
					new SqlParameter("@ImgPath", SqlDbType.VarChar,550),
					new SqlParameter("@ExImgPath", SqlDbType.VarChar,250),
					new SqlParameter("@OrderBy", SqlDbType.Int,4),
					new SqlParameter("@Target", SqlDbType.VarChar,250),
					new SqlParameter("@IsOpen", SqlDbType.Bit,1),
					new SqlParameter("@IsHidden", SqlDbType.Bit,1)};

            // Values are copied from the model as they are. Add rejects a null MenuName before it
            // gets here, but no other string property is checked. A text value longer than its
            // VarChar size is cut by SqlParameter to that size before it is sent; for example,
            // MenuName keeps its first 150 characters.
            parameters[0].Value = model.MenuPrivilegeId;
            parameters[1].Value = model.MenuId;
            parameters[2].Value = model.RoleId;
            parameters[3].Value = model.CanViewList;
            parameters[4].Value = model.CanBrowse;
            parameters[5].Value = model.CanInsert;
            parameters[6].Value = model.CanDelete;
            parameters[7].Value = model.CanUpdate;
            parameters[8].Value = model.CanOutPut;
            parameters[9].Value = model.CanInput;
            parameters[10].Value = model.CanCopy;
            parameters[11].Value = model.CanPrint;
            parameters[12].Value = model.CanCheck;
            parameters[13].Value = model.CanClean;
            parameters[14].Value = model.CanRecycle;
            parameters[15].Value = model.ExtendField1;
            parameters[16].Value = model.ExtendField2;
            parameters[17].Value = model.ExtendField3;
            parameters[18].Value = model.ExtendField4;
            parameters[19].Value = model.ExtendField5;
            parameters[20].Value = model.ExtendField6;
            parameters[21].Value = model.ExtendField7;
            parameters[22].Value = model.ExtendField8;
            parameters[23].Value = model.ExtendField9;
            parameters[24].Value = model.ExtendField10;
            parameters[25].Value = model.Expr1;
            parameters[26].Value = model.MenuName;
            parameters[27].Value = model.ParentId;
            parameters[28].Value = model.ProPath;
            parameters[29].Value = model.TemplateId;
            parameters[30].Value = model.ImgPath;
            parameters[31].Value = model.ExImgPath;
            parameters[32].Value = model.OrderBy;
            parameters[33].Value = model.Target;
            parameters[34].Value = model.IsOpen;
            parameters[35].Value = model.IsHidden;

            return parameters;
        }
        #endregion
        #region InsertSQL

        /// <summary>
        /// Returns the caller's statement when it has non-blank text and the generated insert
        /// otherwise. Custom text can refer to any of the 36 parameter names that GetSqlParameter
        /// defines, because the same parameter array is bound either way.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // The default insert lists MenuPrivilegeId among its columns. The key value therefore
            // comes from the model rather than being left for the insert to produce.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_MenuPrivilegeView ( 
 [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden] 
) values (
 @MenuPrivilegeId,@MenuId,@RoleId,@CanViewList,@CanBrowse,@CanInsert,@CanDelete,@CanUpdate,@CanOutPut,@CanInput,@CanCopy,@CanPrint,@CanCheck,@CanClean,@CanRecycle,@ExtendField1,@ExtendField2,@ExtendField3,@ExtendField4,@ExtendField5,@ExtendField6,@ExtendField7,@ExtendField8,@ExtendField9,@ExtendField10,@Expr1,@MenuName,@ParentId,@ProPath,@TemplateId,@ImgPath,@ExImgPath,@OrderBy,@Target,@IsOpen,@IsHidden 
) 
  ";

            return new StringBuilder(strSQL);
        }
        #endregion

        #region UpdateSQL

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_MenuPrivilegeView set [MenuId]=@MenuId,[RoleId]=@RoleId,[CanViewList]=@CanViewList,[CanBrowse]=@CanBrowse,
[CanInsert]=@CanInsert,[CanDelete]=@CanDelete,[CanUpdate]=@CanUpdate,[CanOutPut]=@CanOutPut,[CanInput]=@CanInput,
[CanCopy]=@CanCopy,[CanPrint]=@CanPrint,[CanCheck]=@CanCheck,[CanClean]=@CanClean,[CanRecycle]=@CanRecycle,
[ExtendField1]=@ExtendField1,[ExtendField2]=@ExtendField2,[ExtendField3]=@ExtendField3,[ExtendField4]=@ExtendField4,[ExtendField5]=@ExtendField5,
[ExtendField6]=@ExtendField6,[ExtendField7]=@ExtendField7,[ExtendField8]=@ExtendField8,[ExtendField9]=@ExtendField9,[ExtendField10]=@ExtendField10,
[Expr1]=@Expr1,[MenuName]=@MenuName,[ParentId]=@ParentId,[ProPath]=@ProPath,[TemplateId]=@TemplateId,
[ImgPath]=@ImgPath,[ExImgPath]=@ExImgPath,[OrderBy]=@OrderBy,[Target]=@Target,[IsOpen]=@IsOpen,
[IsHidden]=@IsHidden
 where [MenuPrivilegeId]=@MenuPrivilegeId";

            return new StringBuilder(strSQL);

        }
        #endregion

        #region Insert

        /// <summary>
        /// 增加到数据库日志中的同时,把值返回到对象(插入部分的字段的值)
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_MenuPrivilegeView modelObj, string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a new list that callers can extend with other
            // commands. This CommandInfo is built without an EffentNextType argument, unlike the
            // update and delete ones in this class.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }
        #endregion

        #region Update

        /// <summary>
        /// 更新记录到 更新数据库(数据库日志中的同时)
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_MenuPrivilegeView modelObj, string strUpdateSQL)
        {
            // Same as the insert list builder, except the command carries
            // EffentNextType.WhenHaveContine, the value every update and delete CommandInfo in
            // this class passes.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlList;
        }
        #endregion

        #region 执行 SqlCommand 相关
        /// <summary>
        /// 把对象的数据添加到 SqlCommand 的参数中
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Model.Ixmefen_MenuPrivilegeView model)
        {
            // The order of these two calls matters. AddParameters clears the command and recreates
            // the 36 parameters, and only then can SetParameters fill them by index. Because
            // AddParameters may replace a null cmd, the ref parameter hands that new command back
            // to the caller. The return value is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 添加Parameters
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Model.Ixmefen_MenuPrivilegeView model)
        {
            // A null command is replaced with a new SqlCommand. Clear then drops any parameters
            // already attached, so repeated calls on the same command do not collect duplicate
            // names.
            if (cmd == null)
                cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@MenuPrivilegeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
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
            cmd.Parameters.Add(new SqlParameter("@Expr1", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuName", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ProPath", SqlDbType.VarChar, 550));
            cmd.Parameters.Add(new SqlParameter("@TemplateId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ImgPath", SqlDbType.VarChar, 550));
            cmd.Parameters.Add(new SqlParameter("@ExImgPath", SqlDbType.VarChar, 250));
            cmd.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Target", SqlDbType.VarChar, 250));
            cmd.Parameters.Add(new SqlParameter("@IsOpen", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsHidden", SqlDbType.Bit, 1));
            return true;
        }


        /// <summary>
        /// 把对象 Model(DataReader ==> Model)添加到 SqlCommand
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Model.Ixmefen_MenuPrivilegeView model)
        {
            // Writes by position, so cmd must already hold the 36 parameters in the order
            // GetSqlCommand_AddParameters creates them. On a command with fewer parameters, the
            // collection indexer throws.
            cmd.Parameters[0].Value = model.MenuPrivilegeId;
            cmd.Parameters[1].Value = model.MenuId;
            cmd.Parameters[2].Value = model.RoleId;
            cmd.Parameters[3].Value = model.CanViewList;
            cmd.Parameters[4].Value = model.CanBrowse;
            cmd.Parameters[5].Value = model.CanInsert;
            cmd.Parameters[6].Value = model.CanDelete;
            cmd.Parameters[7].Value = model.CanUpdate;
            cmd.Parameters[8].Value = model.CanOutPut;
            cmd.Parameters[9].Value = model.CanInput;
            cmd.Parameters[10].Value = model.CanCopy;
            cmd.Parameters[11].Value = model.CanPrint;
            cmd.Parameters[12].Value = model.CanCheck;
            cmd.Parameters[13].Value = model.CanClean;
            cmd.Parameters[14].Value = model.CanRecycle;
            cmd.Parameters[15].Value = model.ExtendField1;
            cmd.Parameters[16].Value = model.ExtendField2;
            cmd.Parameters[17].Value = model.ExtendField3;
            cmd.Parameters[18].Value = model.ExtendField4;
            cmd.Parameters[19].Value = model.ExtendField5;
            cmd.Parameters[20].Value = model.ExtendField6;
            cmd.Parameters[21].Value = model.ExtendField7;
            cmd.Parameters[22].Value = model.ExtendField8;
            cmd.Parameters[23].Value = model.ExtendField9;
            cmd.Parameters[24].Value = model.ExtendField10;
            cmd.Parameters[25].Value = model.Expr1;
            cmd.Parameters[26].Value = model.MenuName;
            cmd.Parameters[27].Value = model.ParentId;
            cmd.Parameters[28].Value = model.ProPath;
            cmd.Parameters[29].Value = model.TemplateId;
            cmd.Parameters[30].Value = model.ImgPath;
            cmd.Parameters[31].Value = model.ExImgPath;
            cmd.Parameters[32].Value = model.OrderBy;
            cmd.Parameters[33].Value = model.Target;
            cmd.Parameters[34].Value = model.IsOpen;
            cmd.Parameters[35].Value = model.IsHidden;

            return true;
        }
        #endregion
        #endregion

        #region DbHelperSQL.ExecuteNonQuery　执行以上的操作 -  Add,Update,Delete

        #region 依赖对象操作  Delete
        #region 1. 常用函数 删除相关
        #region 1. 层数为: 1 根据某个字段的值删除字表相关(没有其它子表)
        /// <summary>
        /// 依赖于这个Key的 xxx 删除 这是不支持级联删除(只能手动来删除)
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int menuPrivilegeId)
        {
            // Returns a one-element list holding the key-based delete from GetCommandInfo_Delete,
            // ready to be combined with other commands.
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(menuPrivilegeId));
            return sqlList;
        }
        #endregion

        #endregion
        #endregion
        #region 添加数据

        #region GetCommandInfo_Insert -- 获取Insert相关的CommandInfo

        /// <summary>
        /// 添加 -without transaction
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Model.Ixmefen_MenuPrivilegeView modelObj, string strInsertSQL)
        {
            // Builds the same command that GetSqlCmdList_Insert puts in its list, without the
            // list, for callers that assemble their own command batch.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        #endregion
        #region GetCommandInfo_Update -- 通过model,然后执行SQL语句

        /// <summary>
        /// 更新 -without transaction
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Model.Ixmefen_MenuPrivilegeView modelObj, string strUpdateSQL)
        {
            // The same update command as GetSqlCmdList_Update, returned alone with the
            // WhenHaveContine flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        #endregion
        #endregion
        #region GetCommandInfo_Delete ---  -- 获取Delete复杂的对象

        /// <summary>
        /// 级联 Delete -without transaction
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int menuPrivilegeId)
        {
            // The statement names only this table and filters only on the given MenuPrivilegeId.
            // No other table is part of it.
            string strSql = @"delete  From [Ixmefen_MenuPrivilegeView] " + " where [MenuPrivilegeId]=@MenuPrivilegeId ";
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            parameters[0].Value = menuPrivilegeId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion

        #region 数据添加，更新和删除

        #region Add

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Model.Ixmefen_MenuPrivilegeView model, string strAddSQL, string myConnectionString)
        {
            // A null MenuName returns -1 before any SQL is sent. No other property is checked
            // here.
            if (model.MenuName == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            // The scalar from GetSingle becomes the return value. A null result gives -1; anything
            // else goes through Convert.ToInt32, which throws if the value cannot be converted to
            // an integer.
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        public static int Add(Model.Ixmefen_MenuPrivilegeView model, string myConnectionString)
        {
            // Passing null as the statement makes GetSqlString_Insert fall back to the generated
            // insert.
            return Ixmefen.DAL.Ixmefen_MenuPrivilegeView.Add(model, null, myConnectionString);
        }

        #endregion

        #region Update

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.Ixmefen_MenuPrivilegeView model, string strUpdateSQL, string myConnectionString)
        {
            // The whole model is bound, including values that custom statement text may not use.
            // The boolean returned is whatever ExecuteNonQuery reports.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(Model.Ixmefen_MenuPrivilegeView model, string myConnectionString)
        {
            // Null statement text selects the generated update that matches on MenuPrivilegeId.
            return Ixmefen.DAL.Ixmefen_MenuPrivilegeView.Update(model, null, myConnectionString);
        }
        #endregion

        #region Delete,DeleteS

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int menuPrivilegeId, string myConnectionString)
        {
            // A parameterized delete of the row with this key. An id that matches no row removes
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strMenuPrivilegeIds, string myConnectionString)
        {
            // A null or empty list returns false without touching the database, and this is the
            // only false result. Once the loop runs, the method returns true whatever the
            // individual deletes report.
            if (Utils.StrIsNullOrEmpty(strMenuPrivilegeIds))
            {
                return false;
            }

            // The list is split on commas, and each non-blank piece becomes a separate delete. For
            // "3, ,7" the blank middle piece is skipped, " 7" is trimmed to 7, and rows 3 and 7
            // are deleted in two statements.
            string[] strArr = strMenuPrivilegeIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            // One parameter array serves every statement in the loop; its value is overwritten
            // before each call.
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            foreach (string strId in strArr)
            {
                if (strId.Trim() == "")
                {
                    continue;
                }
                // int.Parse throws on a piece such as "x" or "1.5". Deletes for the pieces before
                // it have already been sent by then.
                parameters[0].Value = int.Parse(strId.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no where clause, so every row in the table is removed, and no parameters
            // are sent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeView] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #endregion



        #region 执行查询

        #region "1、获取 --- 实体模型(根据 ID 主键)"
        #region 得到一个对象实体 --- 以 ID 主键

        /// <summary>
        /// 得到一个对象实体 --- 以 ID 主键
        /// </summary>
        public static Model.Ixmefen_MenuPrivilegeView GetModel(int menuPrivilegeId, string myConnectionString)
        {

            // top 1 with the key filter returns at most one row. When no row or table comes back,
            // the method returns null rather than an empty model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   from [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
			};
            parameters[0].Value = menuPrivilegeId;

            // This model is overwritten by ConvertToObj when a row is found and discarded when
            // none is.
            Ixmefen.Model.Ixmefen_MenuPrivilegeView model = new Ixmefen.Model.Ixmefen_MenuPrivilegeView();
            // myConnectionString goes straight to this Query overload, without the null-or-empty
            // fallback the other methods apply.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // 根据DataRow构造Entity
                DataRow dr = ds.Tables[0].Rows[0];

                model = ConvertToObj(dr);

                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion
        #endregion

        #region "3、列表(GetList，Query 等查询得到实体列表)"
        /// <summary>
        /// 获得数据列表 --- 实体化
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Rows are always ordered by ParentId and then OrderBy, because OrderByStr is
            // appended. The condition passes through RemoveUnSafeOfSql and is concatenated; an
            // empty result returns every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // OrderByStr is a non-blank constant, so this branch always runs. The constant begins
            // with spaces, so it joins the where clause or the table name without an extra
            // separator.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        //带条件参数查询
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Builds the same text as the overload above, but the caller's SqlParameters go along
            // with it, so a fragment such as "[MenuId]=@MenuId" can refer to them. The MenuId and
            // RoleId readers filter through this overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // Both branches use Query overloads that accept the parameter array. The
            // connection-string branch therefore calls Query, not Query_MyConnString as the
            // text-only overloads do.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        /// 获得数据列表（比DataTable效率高，推荐使用）
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields, strWhere and strOrderBy each pass through RemoveUnSafeOfSql before being
            // pasted in. strFields must be a non-empty column list, or the text becomes "select
            // FROM". The "Order by" keyword is added here, so strOrderBy holds only the sort
            // terms: "ParentId desc" becomes " Order by ParentId desc".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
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
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into "top n", and no order-by is added, so this query does not fix
            // which n rows come back. For n = 5 and an empty condition, the text is "select top 5
            // ... FROM [Ixmefen_MenuPrivilegeView]".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得实体列表 --- 以 strWhere 查询条件
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no DataSet, no table or no
            // rows. Callers must therefore check for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter copies every row of the table into an array, the form that
            // ConvertObjToEntityList takes.
            System.Data.DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        #region GetDataRow(int menuPrivilegeId, string myConnectionString)  Or  GetDataSet(int menuPrivilegeId, string myConnectionString)  -- 获得数据列表（比DataTable效率高，推荐使用）

        /// <summary>
        /// The key query carries no top clause. Query_FirstRow decides which row is handed back,
        /// and the result is passed on unchanged.
        /// </summary>
        public static DataRow GetDataRow(int menuPrivilegeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表（比DataTable效率高，推荐使用）
        /// </summary>
        public static DataSet GetDataSet(int menuPrivilegeId, string myConnectionString)
        {
            // Runs the same key query as GetDataRow but returns the whole DataSet, so callers must
            // check for an empty table themselves.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            parameters[0].Value = menuPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        #endregion

        #region "4、得到IDataReader"
        #region IDataReader

        /// <summary>
        /// The reader is handed straight to the caller, who must close or dispose it when done;
        /// this method never closes it.
        /// </summary>
        public static SqlDataReader GetReader(int menuPrivilegeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuPrivilegeId]=@MenuPrivilegeId");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuPrivilegeId", SqlDbType.Int,4)
				};
            parameters[0].Value = menuPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// The condition passes through RemoveUnSafeOfSql first, and a where clause is added only
        /// when the result is non-blank. There is no order-by, so row order is not fixed by this
        /// query.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion
        #endregion
        #endregion

        #region 根据外键的相关函数

        #region 依赖于 Key = "MenuId" 的相关函数

        #region 1. 获取 bySon - MenuId = @MenuId


        #region 获取IDataReader

        /// <summary>
        /// 得到IDataReader --- 依赖于 MenuId
        /// </summary>
        public static SqlDataReader GetReader_byMenuId(int menuId, string myConnectionString)
        {
            // Filters on MenuId through a parameter created without a size, which is enough for
            // Int because its size is fixed. No order-by is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuId", SqlDbType.Int)
				};
            parameters[0].Value = menuId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region 返回一个数据表对象 --- 依赖于 MenuId

        /// <summary>
        /// 返回一个数据表对象 --- 依赖于 MenuId
        /// </summary>
        public static System.Data.DataRow[] GetDataRowS_byMenuId(int menuId, string myConnectionString)
        {
            // Goes through the parameterized GetList, so rows come back ordered by ParentId and
            // then OrderBy. The result is null when no DataSet or table is returned, and an empty
            // array when nothing matches.
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuId", SqlDbType.Int)
				};
            parameters[0].Value = menuId;
            DataSet ds = GetList("[MenuId]=@MenuId", myConnectionString, parameters);
            System.Data.DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        #endregion

        #region 返回一个DataSet 实体用来绑定 --- 依赖于 MenuId

        /// <summary>
        /// 返回一个DataSet 实体用来绑定 --- 依赖于 MenuId
        /// </summary>
        public static DataSet GetDataSet_byMenuId(int menuId, string myConnectionString)
        {
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuId", SqlDbType.Int)
				};
            parameters[0].Value = menuId;
            // Returns the ordered, MenuId-filtered DataSet from the parameterized GetList without
            // converting it.
            return GetList("[MenuId]=@MenuId", myConnectionString, parameters);
        }

        #endregion

        #region 得到泛型的对象实体 --- 依赖于 MenuId
        /// <summary>
        /// 得到泛型的对象实体 --- 依赖于 MenuId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> GetModelList_byMenuId(int menuId, string myConnectionString)
        {
            // Converts the rows from GetDataRowS_byMenuId into models. No matching rows gives an
            // empty list.
            System.Data.DataRow[] drs = GetDataRowS_byMenuId(menuId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #endregion

        #region 2. 删除相关

        #region 依赖于这个Key的 xxx 删除 支持

        /// <summary>
        /// 依赖于这个Key的 xxx 删除 这是不支持级联删除(只能手动来删除)
        /// </summary>
        public static bool DeleteAll_byMenuId(int menuId, string myConnectionString)
        {
            // Removes every row with this MenuId in a single statement, whatever RoleId those rows
            // carry.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuId", SqlDbType.Int)
				};
            parameters[0].Value = menuId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion

        #region 获取Delete复杂的对象

        /// <summary>
        /// 级联 Delete -without transaction
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
        {
            // The same delete as DeleteAll_byMenuId, returned as an unexecuted CommandInfo so it
            // can run together with other commands.
            string strSql = @"delete  From [Ixmefen_MenuPrivilegeView] " + " where [MenuId]=@MenuId ";
            SqlParameter[] parameters = { 
					new SqlParameter("@MenuId", SqlDbType.Int)
				};
            parameters[0].Value = menuId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion

        #endregion

        #endregion

        #region 依赖于 Key = "RoleId" 的相关函数

        #region 1. 获取 bySon - RoleId = @RoleId


        #region 获取IDataReader

        /// <summary>
        /// 得到IDataReader --- 依赖于 RoleId
        /// </summary>
        public static SqlDataReader GetReader_byRoleId(int roleId, string myConnectionString)
        {
            // The RoleId counterpart of GetReader_byMenuId: a parameterized filter with no
            // order-by, and the caller owns the returned reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
            strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [RoleId]=@RoleId");
            SqlParameter[] parameters = { 
					new SqlParameter("@RoleId", SqlDbType.Int)
				};
            parameters[0].Value = roleId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region 返回一个数据表对象 --- 依赖于 RoleId

        /// <summary>
        /// 返回一个数据表对象 --- 依赖于 RoleId
        /// </summary>
        public static System.Data.DataRow[] GetDataRowS_byRoleId(int roleId, string myConnectionString)
        {
            // Same shape as GetDataRowS_byMenuId: null when no DataSet or table comes back, an
            // empty array when no row has this RoleId, and otherwise rows in ParentId, OrderBy
            // order.
            SqlParameter[] parameters = { 
					new SqlParameter("@RoleId", SqlDbType.Int)
				};
            parameters[0].Value = roleId;
            DataSet ds = GetList("[RoleId]=@RoleId", myConnectionString, parameters);
            System.Data.DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        #endregion

        #region 返回一个DataSet 实体用来绑定 --- 依赖于 RoleId

        /// <summary>
        /// 返回一个DataSet 实体用来绑定 --- 依赖于 RoleId
        /// </summary>
        public static DataSet GetDataSet_byRoleId(int roleId, string myConnectionString)
        {
            SqlParameter[] parameters = { 
					new SqlParameter("@RoleId", SqlDbType.Int)
				};
            parameters[0].Value = roleId;
            // Returns the ordered, RoleId-filtered DataSet from the parameterized GetList.
            return GetList("[RoleId]=@RoleId", myConnectionString, parameters);
        }

        #endregion

        #region 得到泛型的对象实体 --- 依赖于 RoleId
        /// <summary>
        /// 得到泛型的对象实体 --- 依赖于 RoleId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> GetModelList_byRoleId(int roleId, string myConnectionString)
        {
            // Turns the RoleId rows into models in the order the query returned them.
            System.Data.DataRow[] drs = GetDataRowS_byRoleId(roleId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #endregion

        #region 2. 删除相关

        #region 依赖于这个Key的 xxx 删除 支持

        /// <summary>
        /// 依赖于这个Key的 xxx 删除 这是不支持级联删除(只能手动来删除)
        /// </summary>
        public static bool DeleteAll_byRoleId(int roleId, string myConnectionString)
        {
            // Removes every row for this RoleId in one statement, across all menus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_MenuPrivilegeView] ");
            strSql.Append(" where [RoleId]=@RoleId ");
            SqlParameter[] parameters = { 
					new SqlParameter("@RoleId", SqlDbType.Int)
				};
            parameters[0].Value = roleId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion

        #region 获取Delete复杂的对象

        /// <summary>
        /// 级联 Delete -without transaction
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byRoleId(int roleId)
        {
            // The RoleId delete returned unexecuted, carrying the same WhenHaveContine flag as the
            // other delete commands.
            string strSql = @"delete  From [Ixmefen_MenuPrivilegeView] " + " where [RoleId]=@RoleId ";
            SqlParameter[] parameters = { 
					new SqlParameter("@RoleId", SqlDbType.Int)
				};
            parameters[0].Value = roleId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);
        }
        #endregion

        #endregion

        #endregion
        #endregion

        #endregion

        #region 对象维护

        #region GetMaxId -- 返回最大的 Max(Idfield) 返回当前ID值
        /// <summary>
        /// 返回当前ID值
        /// </summary>
        public int GetMaxId()
        {
            // Uses the instance ConnectionString, so an object made with the parameterless
            // constructor reads through the helper's default connection.
            return GetMaxId(this.ConnectionString);
        }
        #endregion

        #region 存在记录数
        /// <summary>
        /// 检查满足条件的数
        /// </summary>
        /// <param name="strWhere">条件</param>
        public int GetCount(string strWhere)
        {
            // Counts through the static GetCount, which selects all matching rows and counts them
            // client-side.
            return GetCount(strWhere, this.ConnectionString);
        }
        #endregion

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Model.Ixmefen_MenuPrivilegeView model)
        {
            // Goes through the two-argument static Add, which passes null text so the generated
            // insert is used.
            return Ixmefen.DAL.Ixmefen_MenuPrivilegeView.Add(model, this.ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Ixmefen_MenuPrivilegeView model)
        {
            return Ixmefen.DAL.Ixmefen_MenuPrivilegeView.Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int menuPrivilegeId)
        {
            // The instance ConnectionString decides which connection the key-based delete uses.
            return Ixmefen.DAL.Ixmefen_MenuPrivilegeView.Delete(menuPrivilegeId, this.ConnectionString);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strMenuPrivilegeIds)
        {
            // Same comma-list behaviour as the static DeleteS, including the false result for an
            // empty list.
            return DeleteS(strMenuPrivilegeIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // Removes every row through the instance connection.
            return DeleteAll(this.ConnectionString);
        }

        #region 执行对象的语句
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_MenuPrivilegeView GetModel(int menuPrivilegeId)
        {
            // The static GetModel passes the connection string straight to Query, so the
            // empty-string fallback the other methods apply does not happen on this path.
            return GetModel(menuPrivilegeId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表（比DataTable效率高，推荐使用）
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Returns the first n rows with no ordering, through the instance connection.
            return GetList(n, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表(Query方式)
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in ParentId, OrderBy order through the static Query overload that takes no
            // sort argument.
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// Pages by MenuPrivilegeId in descending order, through the static Query_desc.
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体 (DataRow)形式返回
        /// </summary>
        public DataRow GetDataRow(int menuPrivilegeId)
        {
            // Passes the instance connection to the static GetDataRow.
            return GetDataRow(menuPrivilegeId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表（比DataTable效率高，推荐使用）
        /// </summary>
        public DataSet GetDataSet(int menuPrivilegeId)
        {
            return GetDataSet(menuPrivilegeId, this.ConnectionString);
        }

        /// <summary>
        /// 得到IDataReader
        /// </summary>
        public SqlDataReader GetReader(int menuPrivilegeId)
        {
            return GetReader(menuPrivilegeId, this.ConnectionString);
        }


        /// <summary>
        /// The condition passes through RemoveUnSafeOfSql inside the static overload before it is
        /// used.
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        #region 依赖于 MenuId

        /// <summary>
        /// 得到IDataReader --- 依赖于 MenuId
        /// </summary>
        public SqlDataReader GetReader_byMenuId(int menuId)
        {
            // Opens a MenuId reader through the instance connection; the caller closes it.
            return GetReader_byMenuId(menuId, this.ConnectionString);
        }
        /// <summary>
        /// 返回一个数据表对象 --- 依赖于 MenuId
        /// </summary>
        public DataRow[] GetDataRowS_byMenuId(int menuId)
        {
            return GetDataRowS_byMenuId(menuId, this.ConnectionString);
        }

        /// <summary>
        /// 返回一个DataSet 实体用来绑定 --- 依赖于 MenuId
        /// </summary>
        public DataSet GetDataSet_byMenuId(int menuId)
        {
            return GetDataSet_byMenuId(menuId, this.ConnectionString);
        }

        /// <summary>
        /// 得到泛型的对象实体 --- 依赖于 MenuId
        /// </summary>
        public Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> GetModelList_byMenuId(int menuId)
        {
            return GetModelList_byMenuId(menuId, this.ConnectionString);
        }
        /// <summary>
        /// 依赖于这个Key的 xxx 删除 这是不支持级联删除(只能手动来删除)
        /// </summary>
        public bool DeleteAll_byMenuId(int menuId)
        {
            // Deletes every row with this MenuId through the instance connection.
            return DeleteAll_byMenuId(menuId, this.ConnectionString);
        }
        #endregion

        #region 依赖于 RoleId

        /// <summary>
        /// 得到IDataReader --- 依赖于 RoleId
        /// </summary>
        public SqlDataReader GetReader_byRoleId(int roleId)
        {
            // Opens a RoleId reader through the instance connection; the caller closes it.
            return GetReader_byRoleId(roleId, this.ConnectionString);
        }
        /// <summary>
        /// 返回一个数据表对象 --- 依赖于 RoleId
        /// </summary>
        public DataRow[] GetDataRowS_byRoleId(int roleId)
        {
            return GetDataRowS_byRoleId(roleId, this.ConnectionString);
        }

        /// <summary>
        /// 返回一个DataSet 实体用来绑定 --- 依赖于 RoleId
        /// </summary>
        public DataSet GetDataSet_byRoleId(int roleId)
        {
            return GetDataSet_byRoleId(roleId, this.ConnectionString);
        }

        /// <summary>
        /// 得到泛型的对象实体 --- 依赖于 RoleId
        /// </summary>
        public Ixmefen.Common.Generic.List<Model.Ixmefen_MenuPrivilegeView> GetModelList_byRoleId(int roleId)
        {
            return GetModelList_byRoleId(roleId, this.ConnectionString);
        }
        /// <summary>
        /// 依赖于这个Key的 xxx 删除 这是不支持级联删除(只能手动来删除)
        /// </summary>
        public bool DeleteAll_byRoleId(int roleId)
        {
            // Deletes every row with this RoleId through the instance connection.
            return DeleteAll_byRoleId(roleId, this.ConnectionString);
        }
        #endregion
        #endregion
        #endregion

        #region 从缓存中获取对象
        /// <summary>
        /// 根据 MenuPrivilegeId 从缓存取得实体模型
        /// </summary>
        /// <param name="menuPrivilegeId">MenuPrivilegeId</param>
        /// <returns>实体模型</returns>
        public static Ixmefen.Model.Ixmefen_MenuPrivilegeView GetIxmefen_MenuPrivilegeViewModel(int menuPrivilegeId)
        {
            // Looks the id up in the cached table and converts the row. A missing id yields null,
            // because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_MenuPrivilegeView_byKeyField(menuPrivilegeId));
        }
        /// <summary>
        /// 取得Dcx_MenuPrivilegeView表的所有记录
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_MenuPrivilegeView()
        {
            // On a cache miss, the whole view is loaded once and stored under
            // "/Ixmefen_MenuPrivilegeView", with the full column list and the ParentId, OrderBy
            // order. Later calls reuse that table until the cache drops it. Nothing in this class
            // removes or reloads the entry, so changes made through Add, Update or the deletes
            // reach these readers only after the entry is gone.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MenuPrivilegeView");
            if (dt == null)
            {
                // This load always uses the helper's default connection. Neither the instance
                // connection nor a caller's connection string is involved.
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   FROM [Ixmefen_MenuPrivilegeView]   order by  ParentId,OrderBy ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MenuPrivilegeView", ds.Tables[0], 43200); // 12小时
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 根据 MenuPrivilegeId 从缓存取得DataRow
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_MenuPrivilegeView_byKeyField(int menuPrivilegeId)
        {
            // Repeats the load-on-miss steps of GetAll_Ixmefen_MenuPrivilegeView under the same
            // key, so whichever method runs first fills the cache.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_MenuPrivilegeView");
            if (dt == null)
            {
                DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(@"SELECT  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   FROM [Ixmefen_MenuPrivilegeView]   order by  ParentId,OrderBy ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_MenuPrivilegeView", ds.Tables[0], 43200); // 12小时
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // The id is written as a quoted literal in a DataTable filter expression: 42 becomes
            // "MenuPrivilegeId='42' ". The first matching row is returned, and null if there is
            // none.
            DataRow[] drs = dt.Select("MenuPrivilegeId='" + menuPrivilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 根据 条件strWhere 从缓存取得DataRow数组
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuPrivilegeView_BystrWhere(string strWhere)
        {
            // The condition is a DataTable.Select expression over the cached rows, not SQL sent to
            // the server. An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataTable dt = GetAll_Ixmefen_MenuPrivilegeView();

            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 根据 条件strWhere 从缓存取得DataRowModel泛型数组
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilegeView> GetAllModel_ByWhere(string strWhere)
        {
            // The condition passes through RemoveUnSafeOfSql here and again inside
            // Get_Ixmefen_MenuPrivilegeView_BystrWhere. The rows found are then converted to
            // models.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            System.Data.DataRow[] drs = Get_Ixmefen_MenuPrivilegeView_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据 条件 MenuId 从缓存取得DataRow数组
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuPrivilegeView_byMenuId(int menuId)
        {
            // For menuId 7, the filter becomes "[MenuId]=7". Because the value is an int, the
            // concatenated text can only be a number.
            return Get_Ixmefen_MenuPrivilegeView_BystrWhere("[MenuId]=" + menuId);
        }
        /// <summary>
        /// 根据 条件 MenuId 从缓存取得DataRowModel泛型数组
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilegeView> GetAllModel_ByMenuId(int menuId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_MenuPrivilegeView_byMenuId(menuId);

            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据 条件 MenuId 从缓存取得 DataRow数组 ==> DataTable
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByMenuId(int menuId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The returned table can therefore be edited without changing the cached one.
            // When nothing matches, it is an empty table with the full column set.
            System.Data.DataTable olddt = GetAll_Ixmefen_MenuPrivilegeView();
            System.Data.DataTable dt = olddt.Clone();
            System.Data.DataRow[] drs = olddt.Select("[MenuId]=" + menuId);
            foreach (System.Data.DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        /// <summary>
        /// 根据 条件 RoleId 从缓存取得DataRow数组
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_MenuPrivilegeView_byRoleId(int roleId)
        {
            // Builds "[RoleId]=3" for roleId 3 and filters the cached rows with it.
            return Get_Ixmefen_MenuPrivilegeView_BystrWhere("[RoleId]=" + roleId);
        }
        /// <summary>
        /// 根据 条件 RoleId 从缓存取得DataRowModel泛型数组
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuPrivilegeView> GetAllModel_ByRoleId(int roleId)
        {
            System.Data.DataRow[] drs = Get_Ixmefen_MenuPrivilegeView_byRoleId(roleId);

            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据 条件 RoleId 从缓存取得 DataRow数组 ==> DataTable
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByRoleId(int roleId)
        {
            // The RoleId version of GetDataTable_ByMenuId: a schema clone filled with imported
            // copies of the matching cached rows.
            System.Data.DataTable olddt = GetAll_Ixmefen_MenuPrivilegeView();
            System.Data.DataTable dt = olddt.Clone();
            System.Data.DataRow[] drs = olddt.Select("[RoleId]=" + roleId);
            foreach (System.Data.DataRow dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        #endregion
        #endregion
        #region 分页Html
        /// <summary>
        /// 分页获取数据列表(GetBackDataSet方式)
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, which selects the first-page form below.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no skip: the top limit rows, filtered and sorted by ParentId,
            // OrderBy.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip rows with not in. An inner top start query lists the keys of
                // the first start rows in the same order, and the outer top limit query takes the
                // rows after them. For start 20 and limit 10, the inner query yields the first 20
                // keys and the result is rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
                strSql.Append("  where [MenuPrivilegeId] not in ");
                strSql.Append(" (select [MenuPrivilegeId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuPrivilegeId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a condition, the skipped keys are taken from the filtered rows wrapped
                    // in a derived table named bravovio_cn_table. The rows skipped are therefore
                    // the first start matching rows, not the first start rows of the whole table.
                    strSql.Append(" (select * from [Ixmefen_MenuPrivilegeView] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_MenuPrivilegeView] ");
                // OrderByStr is placed inside derived table T, so the skipped keys follow the same
                // ParentId, OrderBy order as the page itself.
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The condition is applied again to the outer query, joined with "and" and
                    // wrapped in parentheses so that an "or" inside it stays grouped.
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
        /// 分页获取数据列表(GetBackDataSet方式)
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as given after a single space, so it must carry its own "order
            // by" keyword, for example "order by MenuName". The same text sorts both the skipped
            // keys and the page.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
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
                strSql.Append("  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
                strSql.Append("  where [MenuPrivilegeId] not in ");
                // Unlike the overload above, the inner key query reads the table directly, with
                // the condition in its own where clause and no derived table.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuPrivilegeId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MenuPrivilegeView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuPrivilegeView] ");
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
        /// 分页获取数据列表(Query方式)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by MenuPrivilegeId in descending order instead of OrderByStr. With start 0 and
            // limit 10, the result is the 10 highest keys; with start 10, those keys are excluded
            // and the next 10 lower ones are returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [MenuPrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden]   ");
                strSql.Append(" FROM [Ixmefen_MenuPrivilegeView] ");
                strSql.Append("  where [MenuPrivilegeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuPrivilegeId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_MenuPrivilegeView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_MenuPrivilegeView] ");
                // The inner key list uses the same descending key order as the outer query, so the
                // excluded keys are exactly the ones earlier pages returned.
                strSql.Append(" order by  [MenuPrivilegeId] desc) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MenuPrivilegeId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        #region AutoPage自动分页函数

        /// <summary>
        /// 自动分页 --- 分页查询
        /// </summary>
        /// <param name="tableTitle">表名</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">页面索引,0表示第1页,1表示第2页......</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="sqlCondition">SQL条件语句(没where)</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // sqlCondition and sqlOrderby pass through RemoveUnSafeOfSql here, while tableTitle
            // goes to the helper as given, together with KeyField, the full column list and
            // TableName. The four counters are passed by ref, so any values the helper assigns to
            // them reach the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle,
                ref pageSize,
                ref pageIndex,
                ref pageCount,
                ref recCount,
                KeyField,
                @" [MenuPrivilegeId],[MenuId],[RoleId],[CanViewList],[CanBrowse],[CanInsert],[CanDelete],[CanUpdate],[CanOutPut],[CanInput],[CanCopy],[CanPrint],[CanCheck],[CanClean],[CanRecycle],[ExtendField1],[ExtendField2],[ExtendField3],[ExtendField4],[ExtendField5],[ExtendField6],[ExtendField7],[ExtendField8],[ExtendField9],[ExtendField10],[Expr1],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden] ",
                TableName,
                sqlCondition,
                sqlOrderby, myConnectionString
            );
        }
        #endregion
        #endregion

    }
}
