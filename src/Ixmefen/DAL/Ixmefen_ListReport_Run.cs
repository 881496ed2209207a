/*
 * Reads and writes rows of the Ixmefen_ListReport_Run SQL Server table and maps them to and from
 * the Ixmefen.Model.Ixmefen_ListReport_Run model. Static methods take a connection string, and
 * many of them fall back to the DbHelperSQL overload without one when it is null or empty.
 * Instance methods pass the ConnectionString field, set by the constructors, into those static
 * methods. Writes get their values from GetSqlParameter, whose 21 parameters follow the column
 * order of the select lists, and reads come back through ConvertToObj. Two further groups build
 * CommandInfo objects for batched execution and filter a whole-table DataTable kept in Caches in
 * memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Common.Generic;
using Ixmefen.Common;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_ListReport_Run
    /// </summary>
    public class Ixmefen_ListReport_Run
    {
        #region 构造函数
        /// <summary>
        /// 默认排序语句
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";

        /// <summary>
        /// 主键字段
        /// </summary>
        public const string KeyField = "EntId";

        /// <summary>
        /// 数据表名
        /// </summary>
        public const string TableName = "Ixmefen_ListReport_Run";

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_ListReport_Run()
        {
            // An empty string sends the static methods that test for null or empty to the
            // DbHelperSQL overloads without a connection string. The GetModel overloads have no
            // such test and pass the empty string on as it is.
            this.ConnectionString = "";
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_ListReport_Run(string connectionString)
        {
            // Stored as given; a null value behaves like an empty one in every static method that
            // tests both cases.
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// 用于与数据库连接的 数据连接字符串
        /// </summary>
        public string ConnectionString = "";

        #endregion

        #region 获取对象|获取数量|获取最大标识Id========================================
        /// <summary>
        /// 获取该表的最大标识
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // A non-empty connection string picks the GetMaxId overload that targets it; otherwise
            // the overload without one runs, which is what the default constructor's empty
            // ConnectionString leads to. Either way the helper works over the EntId key column of
            // this table.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取对象集的总数量
        /// </summary>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The statement selects every column rather than count(*), so the result is the number
            // of rows brought back into the DataSet; an empty table or a filter matching nothing
            // gives 0.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_ListReport_Run]");
            // The filter is raw SQL text. It passes through RemoveUnSafeOfSql and is then appended
            // after " where " unchanged, so the Trim on the next line needs a non-null result.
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
            // The count is taken from the first table of the DataSet; a filter matching 3 rows
            // returns 3.
            return ds.Tables[0].Rows.Count;

        }
        #endregion

        #region 是否存在==============================                     

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static bool Exists(int entId, string myConnectionString)
        {
            // Counts rows with the given EntId through a typed int parameter; DbHelperSQL.Exists
            // decides how that count becomes true or false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_ListReport_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            // The key is bound as a parameter rather than formatted into the text, so no cleaning
            // step is needed here.
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="isInt">字段类型是否是数值型，如果是则传true,否则传false</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="fieldValue">字段值</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through separate cleaners, one for names and one
            // for values. isInt is handed on to DbHelperSQL.Exists unchanged, together with this
            // table's name.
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
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection argument: it always reads the connection string
            // from the web configuration through ConnectString.GetConnectionString_ByWebConfig,
            // whatever the instance was built with.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  成员方法
        #region  公用方法========================================================
        /// <summary>
        /// 转换DataRow对象为Model对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_ListReport_Run ConvertToObj(DataRow dr)
        {
            // The model is created before the null check, but it is only returned when a row is
            // given; a null row yields null. Every column is read by name, so the row must contain
            // all 21 columns listed in this class's select statements.
            Ixmefen.Model.Ixmefen_ListReport_Run model = new Ixmefen.Model.Ixmefen_ListReport_Run();
            if (dr != null)
            {
                // Each value goes through ToString().Trim() first, so a DBNull column arrives at
                // TypeConverter as an empty string. What an empty or malformed string turns into
                // is decided by TypeConverter.
                model.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                model.ReportName = dr["ReportName"].ToString().Trim();
                // The key column is read through the KeyField constant, so changing that constant
                // changes which column fills EntId.
                model.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                model.StaticHtml = dr["StaticHtml"].ToString().Trim();
                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                model.LoadingSql = dr["LoadingSql"].ToString().Trim();
                // Bit columns arrive as text such as "True" or "False" and are parsed back by
                // TypeConverter.StrToBool.
                model.StartUsingJs = TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
                model.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                model.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                model.OtherMsg = dr["OtherMsg"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue is the fallback handed to StrToDateTime, and a NULL column
                // reaches it as an empty string. GetSqlParameter and GetSqlCommand_SetParameters
                // send MinValue as DBNull, so an empty date survives a read followed by a write.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                // EditTime follows the same MinValue fallback as CreateTime.
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转换DataRow[]为T的List对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns>Entity的可引用的Ilist</returns>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_ListReport_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The array is taken by ref but never reassigned here. drs must not be null, because
            // its Length is read; a zero-length array gives an empty list.
            Common.Generic.List<Ixmefen.Model.Ixmefen_ListReport_Run> model = new Common.Generic.List<Ixmefen.Model.Ixmefen_ListReport_Run>();
            // The starting model is overwritten on every pass, so the list holds exactly one
            // converted entry per row, in array order.
            Ixmefen.Model.Ixmefen_ListReport_Run modelObj = new Ixmefen.Model.Ixmefen_ListReport_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                modelObj = ConvertToObj(drs[n]);
                model.Add(modelObj);
            }
            return model;
        }

        /// <summary>
        /// 转换成IModleList接口列表
        /// </summary>
        /// <param name="modelListObj"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.IReport_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReport_Run> modelListObj)
        {
            // A null input list yields an empty list, not null.
            Ixmefen.Common.Generic.List<Ixmefen.Model.IReport_Run> iModelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.IReport_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    // Each element is cast to IReport_Run, which relies on the model type
                    // implementing that interface.
                    iModelList.Add((Ixmefen.Model.IReport_Run)modelListObj[i]);
                }
            }
            return iModelList;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReport_Run model)
        {
            // Positions 0 to 20 follow the column order of the insert text and the select lists,
            // and the assignments below index by position. Adding or reordering a column therefore
            // means changing these declarations, every index below, and the matching list in
            // GetSqlCommand_AddParameters. Size -1 on the VarChar entries is SqlClient's marker
            // for varchar(max).
            SqlParameter[] parameters = {
						new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
						new SqlParameter("@ReportName", SqlDbType.VarChar,50),
						new SqlParameter("@EntId", SqlDbType.Int,4),
						new SqlParameter("@ModuleId", SqlDbType.Int,4),
						new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
						new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
						new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
						new SqlParameter("@StartUsingJs", SqlDbType.Bit,1),
						new SqlParameter("@AtServer", SqlDbType.Bit,1),
						new SqlParameter("@PageSize", SqlDbType.Int,4),
						new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
						new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
						new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
						new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
						new SqlParameter("@CreatorId", SqlDbType.Int,4),
						new SqlParameter("@Creator", SqlDbType.VarChar,50),
						new SqlParameter("@CreateTime", SqlDbType.DateTime),
						new SqlParameter("@EditorId", SqlDbType.Int,4),
						new SqlParameter("@Editor", SqlDbType.VarChar,40),
						new SqlParameter("@EditTime", SqlDbType.DateTime),
						new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // Values are read through the IReport_Run interface, so any implementation of it can
            // be written, not only the concrete model.
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            parameters[2].Value = model.EntId;
            if (model.EntId < 1)
                parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.DIYJsCss;
            parameters[6].Value = model.LoadingSql;
            parameters[7].Value = model.StartUsingJs;
            parameters[8].Value = model.AtServer;
            parameters[9].Value = model.PageSize;
            parameters[10].Value = model.AutoPublicJs;
            parameters[11].Value = model.AutoInitJs;
            parameters[12].Value = model.AutoOtherJS;
            parameters[13].Value = model.OtherMsg;
            parameters[14].Value = model.CreatorId;
            parameters[15].Value = model.Creator;
            // A MinValue CreateTime is sent as DBNull rather than as a date, which mirrors the
            // MinValue fallback ConvertToObj uses when reading.
            if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = System.DBNull.Value; parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            // EditTime follows the same MinValue-to-DBNull rule. The AccountId assignment placed
            // after the else's single statement runs unconditionally, so parameter 20 is always
            // filled.
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = System.DBNull.Value; parameters[20].Value = model.AccountId;

            // The caller gets a fresh array on each call, so the same parameters are not shared
            // between two commands.
            return parameters;

        }

        #endregion


        #region   生成插入更新或删除语句的StringBuilder == TSQL SQL字符串生成方法 start ==========================

        #region 返回insert的sql语句==============================================
        /// <summary>
        /// 生成插入的SQL字符串
        /// </summary>
        /// <param name="strSQL">已有的strSQL</param>
        /// <returns></returns>
        public static System.Text.StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or whitespace selects the default insert of all 21 columns. Any other text is
            // used verbatim, so a custom statement runs with the same 21 parameters and may refer
            // to any of their names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_ListReport_Run ( \n [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] \n) values (\n @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@DIYJsCss,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId \n) \n  ";

            // A new StringBuilder is returned so that callers such as Add can append more SQL
            // after the insert.
            return new System.Text.StringBuilder(strSQL);
        }
        #endregion

        #region 返回update的sql语句==============================================
        /// <summary>
        /// 生成更新的SQL字符串
        /// </summary>
        /// <param name="strSQL">已有的strSQL</param>
        /// <returns></returns>
        public static System.Text.StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except EntId and CreatorId, which form the
            // where clause instead. A row changes only when both match: a model with EntId 5 and
            // CreatorId 7 leaves row 5 untouched if that row has CreatorId 8.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_ListReport_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,\n[DIYJsCss]=@DIYJsCss,[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,\n[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,\n[AccountId]=@AccountId\n where [EntId]=@EntId and [CreatorId]=@CreatorId";

            // Custom update text is wrapped unchanged, just as the insert builder does.
            return new System.Text.StringBuilder(strSQL);
        }
        #endregion

        #region 返回 Insert语句的CommandInfo对象
        /// <summary>
        ///  返回 Insert语句的CommandInfo对象
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // The list holds a single insert command, built from GetSqlString_Insert and
            // GetSqlParameter.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The two-argument CommandInfo constructor is used here, while the update and delete
            // builders also pass EffentNextType.WhenHaveContine.
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 返回 Update语句的CommandInfo对象
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The update command carries EffentNextType.WhenHaveContine, the same value the delete
            // commands use, for whatever batch executor consumes the list.
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return sqlCmdList;
        }

        #endregion

        #region 返回Get SqlCommand对象==================================
        /// <summary>
        /// 获取SqlCommand对象
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_ListReport_Run model)
        {
            // The order matters. SetParameters indexes cmd.Parameters by position and relies on
            // the 21 entries that AddParameters has just created. The method returns true without
            // checking anything.
            GetSqlCommand_AddParameters(ref cmd,ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 获取SqlCommand参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref  Ixmefen.Model.Ixmefen_ListReport_Run model)
        {
            // A null command is replaced by a new SqlCommand; because cmd is passed by ref, the
            // caller's variable receives that new instance.
            if (cmd == null)
                cmd = new SqlCommand();
            // Existing parameters are cleared first. Otherwise a second call on the same command
            // would add a second set, and the positions 0 to 20 used by SetParameters would no
            // longer line up with these names.
            cmd.Parameters.Clear();
            // Same names, types, sizes and order as GetSqlParameter; the two lists must stay in
            // step.
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }

        /// <summary>
        /// 获取SqlCommand设置参数值
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ListReport_Run model)
        {
            // cmd must already hold the 21 parameters in AddParameters order. A null cmd fails
            // here with a NullReferenceException, since this method never creates one.
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.ReportName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.DIYJsCss;
            cmd.Parameters[6].Value = model.LoadingSql;
            // Bit values are taken straight from the model's boolean properties.
            cmd.Parameters[7].Value = model.StartUsingJs;
            cmd.Parameters[8].Value = model.AtServer;
            cmd.Parameters[9].Value = model.PageSize;
            cmd.Parameters[10].Value = model.AutoPublicJs;
            cmd.Parameters[11].Value = model.AutoInitJs;
            cmd.Parameters[12].Value = model.AutoOtherJS;
            cmd.Parameters[13].Value = model.OtherMsg;
            cmd.Parameters[14].Value = model.CreatorId;
            cmd.Parameters[15].Value = model.Creator;
            // MinValue is treated as no date and sent as DBNull. The EditorId assignment written
            // after the else's statement runs whichever branch is taken.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.CreateTime;
            else
                cmd.Parameters[16].Value = System.DBNull.Value; cmd.Parameters[17].Value = model.EditorId;
            cmd.Parameters[18].Value = model.Editor;
            // EditTime gets the same treatment as CreateTime, and the AccountId assignment after
            // the else runs in both cases.
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[19].Value = model.EditTime;
            else
                cmd.Parameters[19].Value = System.DBNull.Value; cmd.Parameters[20].Value = model.AccountId;

            // The method returns true without checking anything; failures show up as exceptions
            // instead.
            return true;
        }
        #endregion

        #region 同事务==  删除，批量删除 ==================
        /// <summary>
        /// 获取Del SqlCommand对象
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            // Wraps the delete by both keys in a one-element list so it can be merged into a
            // larger batch.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The command comes from GetCommandInfo_Delete, so the SQL text and parameters are
            // defined in one place.
            sqlCmdList.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlCmdList;
        }

        /// <summary>
        /// 获取Del SqlCommand对象
        /// </summary>
        /// <returns></returns>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            // The single-key variant removes every row with this EntId, whatever its CreatorId.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(entId));
            return sqlCmdList;
        }

        /// <summary>
        /// 返回Insert语句的CommandInfo对象
        /// </summary>
        /// <returns></returns>

        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert, for callers that assemble their own
            // batch list; an empty strInsertSQL means the default insert.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 返回Update语句的CommandInfo对象
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update; the default text only affects a row
            // whose EntId and CreatorId both match the model.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

        /// <summary>
        /// 返回执行SQL语句的CommandInfo数据对象
        /// </summary>
        /// <param name="EntId"></param>
        /// <param name="CreatorId"></param>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Removes only the row whose EntId and CreatorId both match; when no row matches,
            // nothing is deleted.
            string strSQL = "delete  From [Ixmefen_ListReport_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            // @CreatorId is declared without a size, which is fine because the Int type fixes the
            // width.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // strSQL is already a string, so ToString returns it unchanged.
            return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters, EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 返回执行SQL语句的CommandInfo数据对象
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Matches on EntId alone, so every row sharing this EntId is removed, whatever its
            // creator.
            string strSQL = "delete  From [Ixmefen_ListReport_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            return new Ixmefen.DBUtility.CommandInfo(strSQL.ToString(), parameters, EffentNextType.WhenHaveContine);
        }
        #endregion
        #endregion
        #region 非同事务==  删除，批量删除 ==================

        #region 新增============================================
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string strAddSQL,string myConnectionString)
        {
            // A StringBuilder is used so the trailing select can be appended to the insert.
            StringBuilder strSQL = GetSqlString_Insert(strAddSQL);
            // With no custom SQL, " select @EntId " is appended, so GetSingle reads back the EntId
            // parameter, which is the model's own EntId. A model with EntId 42 therefore returns
            // 42 after the insert. With custom SQL nothing is appended, and the result is whatever
            // first value that statement selects.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSQL.Append(" select @EntId ");
            // The parameters carry every column, including EntId, so the key is supplied by the
            // caller rather than generated by this insert text.
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            // A non-empty connection string targets that database; otherwise GetSingle's default
            // connection is used.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSQL.ToString(), parameters);

            // A null result from GetSingle is reported as -1. Otherwise Convert.ToInt32 converts
            // the object, and it throws if the selected value is not numeric.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }


        #region 重载方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model,string myConnectionString)
        {
            // Passing null selects the default insert text together with its appended select.
            return Add(model, null, myConnectionString);
        }
        #endregion
        #endregion

        #region  修改=========================================================
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReport_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the default or custom update text and runs it with the full parameter set;
            // the bool comes straight from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSQL = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
            return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }

        #region 重载方法
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            // Passing null selects the default update, keyed on EntId and CreatorId.
            return Update(model, null, myConnectionString);
        }
        #endregion
        #endregion

        #region 删除==============================================
          /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {
            // Deletes immediately, outside any batch; the row must match both EntId and CreatorId.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }

          /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {
            // Deletes every row with this EntId, whatever its creator.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }



        /// <summary>
        /// 删除所有数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // There is no where clause, so every row in the table is deleted.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_ListReport_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString());
        }


        #endregion
        #region 查询的方法==========================================


        #region 查询Model==========================================
        /// <summary>
        /// 根据一个子段条件得到一个实体。
        /// </summary>
        /// <param name="EntId" >员工编号</param>
        /// <param name="CreatorId" >创建人编号</param>
        public static Ixmefen.Model.Ixmefen_ListReport_Run GetModel(int entId,int creatorId, string myConnectionString)
        {
            // top 1 keeps only the first row if several rows share the same EntId and CreatorId.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            // Both keys are bound as typed parameters.
            parameters[0].Value = entId;
					parameters[1].Value = creatorId;

            // The model created here is replaced by ConvertToObj when a row exists. With no row
            // the method returns null, not this empty model.
            Ixmefen.Model.Ixmefen_ListReport_Run model = new Ixmefen.Model.Ixmefen_ListReport_Run();
            // Unlike most methods here there is no null-or-empty test, so an empty connection
            // string is passed as it is to the three-argument Query overload.
            DataSet  ds = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no table, or a table with zero rows all lead to null.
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
        /// 根据一个子段条件得到一个实体。
        /// </summary>
        /// <param name="EntId" >员工编号</param>
        public static Ixmefen.Model.Ixmefen_ListReport_Run GetModel(int entId, string myConnectionString)
        {
            StringBuilder strSQL = new StringBuilder();
            // Matches on EntId only; top 1 picks one row when several creators share the EntId.
            strSQL.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_ListReport_Run model = new Ixmefen.Model.Ixmefen_ListReport_Run();
            // As in the two-key overload, the connection string goes to DbHelperSQL.Query with no
            // fallback test.
            DataSet ds = DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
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
        #endregion
        #region GetList==============================

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all 21 columns in the same order as ConvertToObj and GetSqlParameter expect.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            // The filter is cleaned and then appended after " where " only when it is non-empty;
            // with no filter every row is returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes and results come back
            // in ascending EntId order.
            if (OrderByStr.Trim() != "")
            {
                strSQL.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same text as the plain overload, but it runs with cmdParms, so strWhere can refer to
            // parameters such as @CreatorId, as GetDataRow_byCreatorId does.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSQL.Append(OrderByStr);
            }
            // The parameterised Query overloads are used here, because Query_MyConnString is only
            // called without parameters.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSQL.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSQL = new StringBuilder();
            // The cleaned field list goes between select and FROM as written, so it must be a
            // valid column list such as "[EntId],[ReportName]". Rows built from it may lack
            // columns that ConvertToObj needs.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSQL.Append("select " + strFields);
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }

            // " Order by " is added here, so callers pass only the columns, such as "EntId desc".
            // The paged Query with strSort works the other way and expects the keyword to be
            // included.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSQL.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSQL = new StringBuilder();
            // n is formatted into "top n". With no order by, the server chooses which n rows come
            // back; n = 0 returns no rows.
            strSQL.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSQL.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }

        #region 获取对象集合================================
        /// <summary>
        /// 获取【泛型】对象集合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ListReport_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Delegates to GetList, so the rows arrive cleaned, filtered and ordered by EntId
            // ascending.
            DataSet ds = GetList(strWhere, myConnectionString);
            // A null DataSet, a missing table or zero rows return null rather than an empty list,
            // so callers must test for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter copies every row into an array for
                // ConvertObjToEntityList.
                DataRow[] foundDrs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref foundDrs);
            }
        }






        #endregion 获取对象集合

        #endregion GetList


        #endregion
        #endregion


        #region 通用分页方法=============================

        #region Query(int start, int limit, string strWhere)=================================
        /// <summary>
        /// 查询,分页,返回数据集
        /// </summary>
        /// <param name="start">起始位置</param>
        /// <param name="limit">每页大小</param>
        /// <param name="strWhere">条件</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // The filter is cleaned once here and reused in every place it is inserted below.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is clamped to 0. limit is used as given in "top limit".
            if (start < 0) start = 0;
            System.Text.StringBuilder strSQL = new StringBuilder();

            // First page: a plain top-limit select, filtered and ordered by EntId ascending.
            if (start == 0)
            {
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" where " + strWhere);
                }
                strSQL.Append(OrderByStr);
            }
            else
            {
                // Later pages seek past the first start rows instead of counting them.
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
                // The outer query keeps rows with an EntId greater than the largest EntId among
                // the first start filtered rows. For start 20 and limit 10 over EntIds 1 to 100
                // with no filter, that largest key is 20, so rows 21 to 30 come back.
                strSQL.Append("  where [EntId]> ");
                strSQL.Append(" (select max ([EntId]) from ");
                // The inner top start takes the first start keys in ascending order. If start
                // reaches past the filtered rows, the max covers them all and the page is empty:
                // start 200 over 100 rows gives a max of 100 and returns nothing. If no row
                // matches the filter, max is NULL and the comparison returns no rows.
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top is taken from a derived table of the filtered
                    // rows. The alias is required so the derived table can be selected from.
                    strSQL.Append(" (select * from [Ixmefen_ListReport_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSQL.Append(" [Ixmefen_ListReport_Run] ");
                // The inner order is written out to match OrderByStr, so the seek key and the page
                // order stay the same.
                strSQL.Append("  order by  EntId asc ) as T ");
                strSQL.Append(" ) ");
                // The filter is repeated on the outer query. The parentheses keep an OR inside it
                // from escaping the and.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append(" and (" + strWhere + ")");
                }
                strSQL.Append(OrderByStr);
            }
            // Either branch's text runs on the caller's connection string, or on the default
            // connection when it is null or empty.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        #endregion

        #region Query(int start, int limit, string strWhere, string strSort)=================================
        /// <summary>
        /// 查询,分页,返回数据集
        /// </summary>
        /// <param name="start">起始位置</param>
        /// <param name="limit">每页大小</param>
        /// <param name="strWhere">条件</param>
        /// <param name="strSort">排序</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended after a space with no keyword added, so it must carry its own
            // "order by", such as "order by CreateTime desc". An empty strSort leaves the rows in
            // no set order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // Negative starts are clamped to 0, as in the ascending overload.
            if (start < 0) start = 0;

            System.Text.StringBuilder strSQL = new StringBuilder();

            if (start == 0)
            {
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
                // strWhere is trimmed directly here, so it must be non-null after cleaning.
                if (strWhere.Trim() != "")
                {
                    strSQL.Append(" where " + strWhere);
                }
                strSQL.Append(" " + strSort);
            }
            else
            {
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
                // Later pages exclude the EntIds of the first start rows under the same sort, then
                // take the next limit rows. With start 10 and limit 10, the ten keys the inner top
                // 10 returns are skipped. Pages only line up when strSort gives a unique order,
                // because the inner and outer queries sort independently.
                strSQL.Append("  where [EntId] not in ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner top applies the filter to the table directly, with no derived
                    // table as in the ascending overload.
                    strSQL.Append("  [Ixmefen_ListReport_Run] where " + strWhere);
                }
                else
                    strSQL.Append(" [Ixmefen_ListReport_Run] ");
                // The inner query uses the same strSort, so the excluded keys are exactly the rows
                // that earlier pages would have shown.
                strSQL.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated, in parentheses, so the outer rows satisfy it as well
                    // as the not-in test.
                    strSQL.Append(" and (" + strWhere + ")");
                }
                strSQL.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        #endregion

        #region Query_desc(int start, int limit, string strWhere)=================================
        /// <summary>
        /// 查询,分页,返回数据集, 降序
        /// </summary>
        /// <param name="start">起始位置</param>
        /// <param name="limit">每页大小</param>
        /// <param name="strWhere">条件</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // The order is fixed to EntId descending, and no sort argument is taken.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Negative starts are clamped to 0.
            if (start < 0) start = 0;

            System.Text.StringBuilder strSQL = new StringBuilder();

            if (start == 0)
            {
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSQL.Append(" where " + strWhere);
                }
                // First page: the limit rows with the highest EntIds that match the filter.
                strSQL.Append("  order by  [EntId] desc");
            }
            else
            {
                strSQL.Append("select top ");
                strSQL.Append(limit.ToString());
                strSQL.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
                // Later pages drop the first start keys in descending order. Over EntIds 1 to 20,
                // start 5 excludes 20 to 16, and with limit 5 the page returns 15 to 11.
                strSQL.Append("  where [EntId] not in ");
                strSQL.Append(" (select top ");
                strSQL.Append(start.ToString());
                strSQL.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSQL.Append("  [Ixmefen_ListReport_Run] where " + strWhere);
                }
                else
                    strSQL.Append(" [Ixmefen_ListReport_Run] ");
                // The inner order must match the outer descending order so that the excluded keys
                // are the ones already shown.
                strSQL.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter appears in both the inner and the outer query; leaving it out of
                    // either would shift the pages.
                    strSQL.Append(" and (" + strWhere + ")");
                }
                strSQL.Append(" order by [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSQL.ToString());
        }
        #endregion



        #region Query_page=========================================
        /// <summary>
        /// 分页查询，返回数据集
        /// </summary>
        /// <param name="tableTitle">标题</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="sqlCondition">条件</param>
        /// <param name="sqlOrderby">排序</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and the order text are both cleaned before being handed over; the
            // helper builds the paged statement.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // The page figures are passed by ref, so DbHelperSQL.Query_page can write values back
            // to the caller; this method computes none of them. It supplies the key column, the
            // fixed list of 21 columns and the table name, and forwards tableTitle and the
            // connection string as given.
            return DbHelperSQL.Query_page(tableTitle
             , ref pageSize
            , ref  pageIndex
            , ref pageCount
            , ref recCount
            , KeyField
            , " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] "
            , TableName
            , sqlCondition
            , sqlOrderby,myConnectionString);
        }


        #endregion


        #endregion


        #region 以下都是以DataTable,Reader,DataSet进行操作的方法=========================================================


        #region DataRow GetDataRow==============================
        /// <summary>
        /// 得到一个DataRow对象
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            // Matches both keys; the row itself comes from DbHelperSQL.Query_FirstRow, which
            // decides what happens when nothing matches.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
						new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // A non-empty connection string targets that database; otherwise the default overload
            // runs.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(),parameters);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            // Same filter as GetDataRow, but every matching row is returned inside a DataSet
            // instead of the first row alone.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
						new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 通过条件，返回reader相关记录
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            // Returns the reader from DbHelperSQL.ExecuteReader. The caller owns it and should
            // dispose it after reading.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
						new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 通过条件，返回首行DataRow
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            // Matches on EntId alone; when several rows share the EntId, Query_FirstRow picks
            // among them.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 通过条件，返回数据集
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            // Returns every row with this EntId, across all creators.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 通过条件，返回数据集Reader
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            // The caller owns the returned reader and should dispose it after reading.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString,parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }




        /// <summary>
        /// 通过条件，返回数据集Reader
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned, and the Trim on the following test needs a non-null result.
            // No order by is added, so the row order is up to the server.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }

            // The parameterless ExecuteReader overloads are used, so the filter cannot refer to @
            // parameters.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString());
        }
        #endregion


        #region 根据CreatorId，返回对象==========================

        /// <summary>
        /// 根据CreatorId，返回对象
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Returns every row created by this creator, not only the first.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSQL.Append(" FROM [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSQL.ToString(), parameters);
        }

        /// <summary>
        /// 通过条件，返回首行DataRow
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            // Runs the filter "[CreatorId]=@CreatorId" through the parameterised GetList, whose
            // results come back in ascending EntId order.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The first row is therefore the creator's row with the lowest EntId; with no rows
                // the result is null.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 通过条件，返回数据集
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            // Returns the whole DataSet, so callers see every row of the creator, ordered by
            // EntId.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 根据CreatorId，返回对象
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_ListReport_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            // Converts only the first row, so the result is the creator's row with the lowest
            // EntId, or null when there is none.
            DataRow dr = GetDataRow_byCreatorId(creatorId, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据CreatorId，删除对象步骤
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            // Removes every row of this creator in one statement, whatever their EntIds.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete  From [Ixmefen_ListReport_Run] ");
            strSQL.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSQL.ToString(), parameters);
        }
        #endregion





        #endregion
        #region ====ConnectString==Method Start====================================================================
        #region  成员方法===========================================
        /// <summary>
        /// 获取表中最大标识
        /// 注意：默认的构造函数 ConnectionString == ""
        /// </summary>
        public int GetMaxId()
        {
            // Uses the instance's ConnectionString. After the parameterless constructor this is
            // empty, so the default-connection overload runs.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取对象集的总数量
        /// </summary>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            // Counts through the static GetCount, which brings back the matching rows and counts
            // them.
            return GetCount(strWhere, ConnectionString);
        }
        #endregion  成员方法

        #region 成员方法========================================
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IReport_Run model)
        {
            // Goes through Add(model, conn), which passes null custom SQL, so the default insert
            // and its trailing select run.
            return Add(model, ConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IReport_Run model)
        {
            // Default update text; it only changes a row whose EntId and CreatorId both match the
            // model.
            return Update(model, ConnectionString);
        }

          /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            // Deletes only when both keys match.
            return Delete(entId,creatorId,ConnectionString);
        }



        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Clears the whole table through the instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 根据一个子段条件得到一个实体。
        /// </summary>
        /// <param name="EntId" >员工编号</param>
        /// <param name="CreatorId" >创建人编号</param>
        public Ixmefen.Model.Ixmefen_ListReport_Run GetModel(int entId, int creatorId)
        {
            // Reaches the GetModel overload that has no empty-string fallback, so an empty
            // ConnectionString is passed to DbHelperSQL.Query as it is.
            return GetModel(entId, creatorId, ConnectionString);
        }

        #region GetList==============================
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Filtered list, ordered by EntId ascending.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy here is columns only; the static overload adds " Order by ".
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Returns the first n rows matching the filter, in no set order.
            return GetList(n, strWhere, ConnectionString);
        }


        #endregion GetList
        #endregion 成员方法
        #region 通用分页方法=============================
        /// <summary>
        /// 查询,分页,返回数据集
        /// </summary>
        /// <param name="start">起始位置</param>
        /// <param name="limit">每页大小</param>
        /// <param name="strWhere">条件</param>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending key-seek paging, with start clamped at 0.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 查询,分页,返回数据集, 降序
        /// </summary>
        /// <param name="start">起始位置</param>
        /// <param name="limit">每页大小</param>
        /// <param name="strWhere">条件</param>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending not-in paging on EntId.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        #endregion

        #region 以下都是以DataTable,Reader,DataSet进行操作的方法=========================================================
        /// <summary>
        /// 通过条件，返回首行DataRow
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            // Both keys must match; the row comes from Query_FirstRow.
            return GetDataRow(entId,creatorId, ConnectionString);
        }

        /// <summary>
        /// 通过条件，返回数据集
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            // All rows matching both keys, inside a DataSet.
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 通过条件，返回数据集Reader
        /// </summary>
        /// <param name="EntId"></param>
        /// <returns></returns>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            // The caller must dispose the returned reader.
            return GetReader(entId, creatorId, ConnectionString);

        }

        /// <summary>
        /// 通过条件，返回数据集Reader
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The filter is cleaned by the static overload and must not be null.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 根据CreatorId，返回对象
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // The returned reader covers all rows of the creator, and the caller disposes it.
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 通过条件，返回首行DataRow
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // First row of the creator in ascending EntId order, or null.
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 通过条件，返回数据集
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            // Every row of the creator, ordered by EntId.
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 根据CreatorId，返回对象
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public Ixmefen.Model.Ixmefen_ListReport_Run GetModel_byCreatorId(int creatorId)
        {
            // Model built from the creator's row with the lowest EntId, or null.
            return GetModel_byCreatorId(creatorId, ConnectionString);

        }


        /// <summary>
        /// 根据CreatorId，删除对象步骤
        /// </summary>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public bool Delete_byCreatorId(int creatorId)
        {
            // Deletes all rows belonging to the creator.
            return Delete_byCreatorId(creatorId, ConnectionString);

        }
        #endregion

        #endregion========ConnectString==Method End


        #region   BaseTable==Method Start   ==========================================================================
        #region   BaseTable==Method No Start   ==========================================================================

        #region GetByDataCache
        /// <summary>
        /// 从数据缓存中获取相关对象
        /// </summary>
        /// <param name="EntId">EntId</param>
        /// <param name="CreatorId">CreatorId</param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_ListReport_Run GetIxmefen_ListReport_RunModel(int entId, int creatorId)
        {
            // Looks the row up in the cached whole-table DataTable instead of querying by key. A
            // missing row comes back as null, and ConvertToObj turns that into a null model.
            return ConvertToObj(Get_Ixmefen_ListReport_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// 从数据缓存中获取相关对象
        /// </summary>
        /// <param name="EntId">EntId</param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_ListReport_Run GetIxmefen_ListReport_RunModel(int entId)
        {
            // Key-only cache lookup; the first cached row with this EntId is converted, whatever
            // its creator.
            return ConvertToObj(Get_Ixmefen_ListReport_Run_byKeyField(entId));
        }


        /// <summary>
        /// 获取该数据表的 所有行
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_ListReport_Run()
        {
            // The whole table, ordered by EntId ascending, is cached under "/" plus the table
            // name. None of this class's write methods remove or refresh that entry, so the cached
            // rows stay as loaded until Caches drops them.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                // On a cache miss the table is reloaded with DbHelperSQL's default connection,
                // whatever connection string an instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [" + TableName + "] " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 根据主键字段返回某行
        /// </summary>
        /// <param name="EntId"></param>
        /// <param name="CreatorId"></param>
        public static DataRow Get_Ixmefen_ListReport_Run_byKeyField(int entId, int creatorId )
        {

            // Same load-on-miss sequence as GetAll_Ixmefen_ListReport_Run, repeated inline, with
            // the same cache key.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [" + TableName + "] " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // DataTable.Select filters in memory. For entId 5 and creatorId 7 the filter is
            // "EntId='5'  and CreatorId=7", and the quoted 5 is converted to the column's type for
            // the comparison. The first match is returned, or null when nothing matches.
            DataRow[] foundDrs = dt.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId="+creatorId.ToString()+"");
            if (foundDrs != null && foundDrs.Length > 0)
                return foundDrs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据主键字段返回某行
        /// </summary>
        /// <param name="EntId"></param>
        public static DataRow Get_Ixmefen_ListReport_Run_byKeyField(int entId)
        {

            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [" + TableName + "] " + OrderByStr);
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Matches on EntId only, so when several creators share an EntId the first matching
            // row in the cached table is returned.
            DataRow[] foundDrs = dt.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (foundDrs != null && foundDrs.Length > 0)
                return foundDrs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据字段 查找记录的字符串,返回所有记录
        /// </summary>
        /// <returns></returns>
        public static DataRow[] Get_Ixmefen_ListReport_Run_BystrWhere(string strWhere)
        {
            // The filter uses DataTable expression syntax rather than T-SQL, because it runs
            // against the cached table. An empty filter passed to DataTable.Select returns every
            // row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_ListReport_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// Cleans the filter before Get_Ixmefen_ListReport_Run_BystrWhere cleans it again, then
        /// converts each matching cached row to a model in cached order; no match gives an empty
        /// list.
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_ListReport_Run> GetAllModel_ByWhere(string strWhere)
        {
            // Cleaning twice leaves the filter as RemoveUnSafeOfSql makes it after its own pass.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_ListReport_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据CreatorId返回某行
        /// </summary>
        /// <returns></returns>
        public static DataRow Get_Ixmefen_ListReport_Run_byCreatorId(int creatorId)
        {
            // For creatorId 7 this builds "[CreatorId]=7" and takes the first cached match; when
            // nothing matches it returns null.
            DataRow[] frs = Get_Ixmefen_ListReport_Run_BystrWhere("[CreatorId]=" + creatorId);
            if (frs != null && frs.Length > 0)
                return frs[0];
            else
                return null;
        }

        /// <summary>
        /// 根据CreatorId返回对象
        /// </summary>
        /// <param name="CreatorId"></param>
        public static Ixmefen.Model.Ixmefen_ListReport_Run GetModel_ByCreatorId(int creatorId)
        {
            // Reads from the cache, not from the database, so rows added after the cache was
            // loaded are not seen.
            DataRow dr = Get_Ixmefen_ListReport_Run_byCreatorId(creatorId);
            // ConvertToObj returns null when no cached row matches.
            return ConvertToObj(dr);
        }

        #endregion GetByDataCache
        #endregion   BaseTable==Method No End   ==========================================================================
        #endregion   BaseTable==Method End==========================================================================
    }
}
