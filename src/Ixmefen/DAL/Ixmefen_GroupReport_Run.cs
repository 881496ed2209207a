/*
 * Maps rows of the Ixmefen_GroupReport_Run table to and from the model class of the same name. It
 * builds SQL text and SqlParameter arrays and hands them to DbHelperSQL to run. Reads come back as
 * a DataSet, DataRow, SqlDataReader or model object, and ConvertToObj and ConvertObjToEntityList
 * turn rows into models. Writes either run at once (Add, Update, Delete) or are packaged as
 * CommandInfo objects for a caller to run later. Most static methods take a connection string and
 * fall back to the default DbHelperSQL connection when it is null or empty; the instance methods
 * pass their ConnectionString field in that slot. A second group of static methods reads from a
 * whole-table copy held in Cache.Caches under one key and loads that copy on first use.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using Ixmefen.DBUtility;
using System.Collections.Generic;
using Ixmefen.Common;

namespace Ixmefen.DAL {
    /// <summary>
    ///数据访问层方法[Ixmefen_GroupReport_Run]。
    /// </summary>
    public class Ixmefen_GroupReport_Run {
        #region  ExtensionMethod

        /// <summary>
        ///得到查询的最大Id号。
        /// </summary>
        /// <returns>返回该字段的最大值</returns>
        public static int GetMaxId(string myConnectionString) {
            // A null or empty string selects the DbHelperSQL overload that takes no connection
            // string, which uses the default connection. The same two-way branch recurs in most
            // methods below. An instance built with the parameterless constructor therefore takes
            // the default path unless its public ConnectionString field is assigned later.
            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            } else {
                return DbHelperSQL.GetMaxId(KeyField, TableName);
            }
        }

        /// <summary>
        /// 获取表中记录的行数。
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString) {
            // The count is the number of rows in the returned table. Every matching row, with all
            // 21 columns, is loaded into a DataSet and counted there rather than by the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  ");
            strSql.Append("from [Ixmefen_GroupReport_Run]");
            // The where fragment is cleaned before it is spliced in and is written without the
            // word where. For example, "[CreatorId]=7" becomes "... from [Ixmefen_GroupReport_Run]
            // where [CreatorId]=7". A fragment that is blank after trimming leaves the statement
            // unfiltered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }

            DataSet dsRecord = null;

            if (myConnectionString != null && myConnectionString != "") {
                dsRecord = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                dsRecord = DbHelperSQL.Query(strSql.ToString());
            }

            // Tables[0] is read without a check, so this step relies on the query helper returning
            // a DataSet with at least one table.
            return dsRecord.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 返回 是否存在一条记录的结果
        /// </summary>
        public static bool Exists(int entId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            // Counts rows on the EntId key. EntId is sent as a typed Int parameter rather than
            // spliced into the text, and DbHelperSQL.Exists turns the scalar into the boolean
            // result.
            strSql.Append("select count(1) from [Ixmefen_GroupReport_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
            }
        }


        /// <summary>
        /// 返回 是否存在一条记录的结果，按自定义条件
        /// </summary>
        /// <param name="isInt">参数 isInt 表示该字段是否为数值型</param>
        /// <param name="fieldName">字段名称，如字段为字符型，需要自行加上单引号：T_Id = '1001'。</param>
        /// <param name="fieldValue">要检查的记录的值</param>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString) {
            // The name and the value are cleaned by separate GalroliaHelper routines because
            // DbHelperSQL builds the comparison from them. Per the parameter notes, isInt marks
            // the value as numeric, and TableName fixes the table being checked.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            } else {
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
            }
        }

        /// <summary>
        /// 返回 是否存在一条记录的结果，输入自定义 where 条件，当然也可以输入 TrueOrFalse结构化的条件
        /// </summary>
        public static bool Exists(string strWhere) {
            // Unlike the other overloads, this one has no connection-string parameter. It always
            // reads the connection string from the web.config through ConnectString, so it cannot
            // target an instance's ConnectionString.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion  ExtensionMethod
        #region  存储的常量

        /// <summary>
        /// Default ordering, appended after the where clause by GetList and by both branches of the
        /// four-argument Query. The keyset subquery in Query writes its own "order by EntId asc"
        /// literally, so changing only this constant would let the inner and outer orderings drift
        /// apart.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";//列表的默认的排序语句

        //数据的属性定义在这里是为了简明，不然要去改多处的代码
        public const string KeyField = "EntId";//存储的主键名
        /// <summary>
        /// Passed to the DbHelperSQL helpers and to Query_page as the table name. The SQL literals
        /// in this class write the table name out instead of using this constant, so renaming the
        /// table means editing both.
        /// </summary>
        public const string TableName = "Ixmefen_GroupReport_Run";//当前所在的数据库表名

        #endregion

        /// <summary>
        /// Connection string that every instance method forwards to its static counterpart. The
        /// parameterless constructor sets it to an empty string, and most of the static methods
        /// treat an empty string as a request for the default connection.
        /// </summary>
        public string ConnectionString = "";


        /// <summary>
        /// 构造函数-使用默认的数据库连接字符串。
        /// </summary>
        public Ixmefen_GroupReport_Run() {
            ConnectionString = "";
        }


        /// <summary>
        /// 构造函数，可以直接传自定义的数据库连接字符串Connection的对应的字段名称
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        public Ixmefen_GroupReport_Run(string connectionString) {
            // The string is stored as given, including null. Most static methods treat null the
            // same as an empty string.
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 返回数据实体类对象
        /// </summary>
        /// <param name="dr">DataRow行</param>
        public static Ixmefen.Model.Ixmefen_GroupReport_Run ConvertToObj(DataRow dr) {
            // A fresh model is created even when dr is null, but only the non-null branch returns
            // it; a null row yields null.
            Ixmefen.Model.Ixmefen_GroupReport_Run modelObj = new Ixmefen.Model.Ixmefen_GroupReport_Run();
            if (dr != null) {
                // Every column goes through ToString().Trim(). A DBNull value therefore becomes an
                // empty string before conversion, and text columns lose leading and trailing
                // spaces. The Guid, int and bool fields are left to TypeConverter to parse from
                // that text.
                modelObj.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                modelObj.ReportName = dr["ReportName"].ToString().Trim();
                modelObj.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                modelObj.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                modelObj.StaticHtml = dr["StaticHtml"].ToString().Trim();
                modelObj.LoadingSql = dr["LoadingSql"].ToString().Trim();
                modelObj.StartUsingJs = TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
                modelObj.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                modelObj.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                modelObj.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                modelObj.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
                modelObj.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                modelObj.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                modelObj.OtherMsg = dr["OtherMsg"].ToString().Trim();
                modelObj.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                modelObj.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue is passed as the fallback for both time columns.
                // GetSqlParameter and GetSqlCommand_SetParameters turn MinValue back into DBNull,
                // so a time that reads as MinValue here is written back as null.
                modelObj.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                modelObj.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                modelObj.Editor = dr["Editor"].ToString().Trim();
                modelObj.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return modelObj;
            } else {
                return null;
            }
        }

        /// <summary>
        /// 为保证数据库读写的效率一致，所以集中处理所有的实体类列表。
        /// </summary>
        /// <param name="drs">DataRow的数组</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupReport_Run> ConvertObjToEntityList(ref DataRow[] drs) {
            // Produces one model per row, in array order, and an empty array gives an empty list.
            // The model created before the loop is replaced on the first pass and is never added
            // itself.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupReport_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupReport_Run>();
            Ixmefen.Model.Ixmefen_GroupReport_Run model = new Ixmefen.Model.Ixmefen_GroupReport_Run();
            for (int n = 0; n < drs.Length; n++) {
                //数据实体类的判断和处理
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }


        #region   存储过程相关方法集

        /// <summary>
        /// 获取该数据表主键的命令行SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_GroupReport_Run model) {
            // Position matters here. The assignments below and GetSqlCommand_SetParameters address
            // the parameters by index 0 to 20, in the column order of the insert statement. A size
            // of -1 makes a VarChar parameter max-sized, and the DateTime parameters carry no
            // size.
            SqlParameter[] parameters = {
					new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ReportName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@StartUsingJs", SqlDbType.Bit,1),
					new SqlParameter("@AtServer", SqlDbType.Bit,1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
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
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            parameters[2].Value = model.EntId;
            // When the model's EntId is below 1, the parameter at index 3 (@ModuleId) is switched
            // to InputOutput, so after execution its Value can hold what the command returns for
            // it.
            if (model.EntId < 1) {
                parameters[3].Direction = ParameterDirection.InputOutput;
            }
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.LoadingSql;
            parameters[6].Value = model.StartUsingJs;
            parameters[7].Value = model.AtServer;
            parameters[8].Value = model.PageSize;
            parameters[9].Value = model.DIYJsCss;
            parameters[10].Value = model.AutoPublicJs;
            parameters[11].Value = model.AutoInitJs;
            parameters[12].Value = model.AutoOtherJS;
            parameters[13].Value = model.OtherMsg;
            parameters[14].Value = model.CreatorId;
            parameters[15].Value = model.Creator;
            // A CreateTime of DateTime.MinValue is the model's marker for no value and is sent as
            // DBNull; any other value is sent unchanged. EditTime below follows the same rule.
            if (model.CreateTime != DateTime.MinValue) {
                parameters[16].Value = model.CreateTime;
            } else {
                parameters[16].Value = DBNull.Value;
            }
            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) {
                parameters[19].Value = model.EditTime;
            } else {
                parameters[19].Value = DBNull.Value;
            }
            parameters[20].Value = model.AccountId;
            return parameters;
        }



        /// <summary>
        /// Insert的SQL语句，优先获取自定义的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL) {
            // A null or blank strSQL selects the built-in statement. That statement lists all 21
            // columns, including EntId, so the key value comes from the model. Custom SQL is run
            // with the same full parameter set from GetSqlParameter, so it can refer to any of
            // these @ names.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_GroupReport_Run ( 
 [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";

            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// Update的SQL语句，优先获取自定义的SQL语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL) {
            // The default update matches on both EntId and CreatorId and sets neither of them, so
            // a model whose CreatorId differs from the stored row updates nothing. The other 19
            // columns are all overwritten from the model.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_GroupReport_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,
[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";

            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到添加命令的 Insert 命令集合sql-值-事务类型，并执行Insert操作前的预备工作。
        /// </summary>
        /// <param name="modelObj">实体类集合</param>
        /// <param name="strInsertSQL">指定自定义的更新语句，如果没有则系统会自动构建</param>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_GroupReport_Run modelObj, string strInsertSQL) {
            List<CommandInfo> sqlCmd_List = new List<CommandInfo>();
            // The insert command is built without an EffentNextType, whereas the update and delete
            // commands pass ExcuteEffectRows. This class only stores that flag and never reads it
            // back.
            sqlCmd_List.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmd_List;
        }

        /// <summary>
        /// 得到更新命令的 Update 命令集合sql-值-事务类型，并执行Update操作前的预备工作。
        /// </summary>
        /// <param name="modelObj">实体类集合</param>
        /// <param name="strUpdateSQL">指定自定义的更新语句，如果没有则系统会自动构建</param>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_GroupReport_Run modelObj, string strUpdateSQL) {
            List<CommandInfo> sqlCmd_List = new List<CommandInfo>();
            // Same shape as the insert list but tagged with ExcuteEffectRows. The returned list
            // always holds exactly one command.
            sqlCmd_List.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return sqlCmd_List;
        }



        /// <summary>
        /// 运用说明：这是一个用于快速测试执行单个Insert或Update操作的实例。
        /// 得到插入或者更新SqlCommand的语句。
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="model">实体类对象</param>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_GroupReport_Run model) {
            // The call order is required. AddParameters clears the collection and creates the 21
            // parameters, and SetParameters then fills them by index. Calling SetParameters alone
            // on a command without this parameter set would fail or fill the wrong slots.
            // CommandText and Connection are not set here and are left to the caller.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 运用说明：这是一个用于快速测试执行单个Insert或Update操作的实例。
        /// 得到插入或者更新SqlCommand的语句。
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="model">实体类对象</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_GroupReport_Run model) {
            // A null command is replaced with a new one, which reaches the caller through the ref
            // parameter. The model is neither read nor changed in this method.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first lets the same command be reused across calls without duplicate
            // parameter names. Types, sizes and order mirror GetSqlParameter and must stay aligned
            // with it.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }
        /// <summary>
        /// 运用说明：这是一个用于快速测试执行单个Insert或Update操作的实例。
        /// 得到插入或者更新SqlCommand的语句。
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="model">实体类对象</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_GroupReport_Run model) {
            // Values are written by position, so index 0 must be @ReportId and so on, exactly as
            // added by GetSqlCommand_AddParameters. Unlike GetSqlParameter, this method changes no
            // parameter direction.
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.ReportName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.LoadingSql;
            cmd.Parameters[6].Value = model.StartUsingJs;
            cmd.Parameters[7].Value = model.AtServer;
            cmd.Parameters[8].Value = model.PageSize;
            cmd.Parameters[9].Value = model.DIYJsCss;
            cmd.Parameters[10].Value = model.AutoPublicJs;
            cmd.Parameters[11].Value = model.AutoInitJs;
            cmd.Parameters[12].Value = model.AutoOtherJS;
            cmd.Parameters[13].Value = model.OtherMsg;
            cmd.Parameters[14].Value = model.CreatorId;
            cmd.Parameters[15].Value = model.Creator;
            // A MinValue time becomes DBNull here too, which keeps this builder consistent with
            // GetSqlParameter.
            if (model.CreateTime != DateTime.MinValue) {
                cmd.Parameters[16].Value = model.CreateTime;
            } else {
                cmd.Parameters[16].Value = DBNull.Value;
            }
            cmd.Parameters[17].Value = model.EditorId;
            cmd.Parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) {
                cmd.Parameters[19].Value = model.EditTime;
            } else {
                cmd.Parameters[19].Value = DBNull.Value;
            }
            cmd.Parameters[20].Value = model.AccountId;
            return true;
        }
        /// <summary>
        /// 得到删除命令的 Delete 命令集合sql-值-事务类型，并执行Delete操作前的预备工作，继续使用主键进行删除指定的1个实体类对象。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId) {
            // Wraps the single delete command from GetCommandInfo_Delete in a list. The two-key
            // form removes a row only when its CreatorId also matches.
            List<CommandInfo> sqlCmd_List = new List<CommandInfo>();
            sqlCmd_List.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqlCmd_List;
        }
        /// <summary>
        /// 得到删除命令的 Delete 命令集合sql-值-事务类型，并执行Delete操作前的预备工作，继续使用主键进行删除指定的1个实体类对象。
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId) {
            List<CommandInfo> sqlCmd_List = new List<CommandInfo>();
            sqlCmd_List.Add(GetCommandInfo_Delete(entId));
            return sqlCmd_List;
        }

        /// <summary>
        /// 得到插入的执行集合（SQL语句-值-执行方式），通过SQL托管完成批量操作。
        /// </summary>
        /// <param name="modelObj">实体类集合</param>
        /// <param name="strInsertSQL">指定自定义的更新语句，如果没有则系统会自动构建</param>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_GroupReport_Run modelObj, string strInsertSQL) {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///生成 修改记录 的 sql及参数 保存到 SqlScript 对象类。
        /// </summary>
        /// <param name="modelObj">实体类集合</param>
        /// <param name="strUpdateSQL">指定自定义的更新语句，如果没有则系统会自动构建</param>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_GroupReport_Run modelObj, string strUpdateSQL) {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }


        /// <summary>
        /// 生成 删除指定记录 的 sql及参数 保存到 SqlScript 对象类。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId) {
            // Both keys must match. For example, entId=5 with creatorId=7 deletes nothing if row 5
            // belongs to creator 8.
            string sql = "delete  From [Ixmefen_GroupReport_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;



            // ExcuteEffectRows is attached to the delete and update commands built here, while the
            // insert commands go without it.
            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 生成 删除指定记录 的 sql及参数 保存到 SqlScript 对象类。
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId) {
            // The one-key form removes the row with this EntId whatever its CreatorId.
            string sql = "delete  From [Ixmefen_GroupReport_Run]  where [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;



            return new CommandInfo(sql, parameters, EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region   ExtensionMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_GroupReport_Run model, string strAddSQL, string myConnectionString) {
            // When custom SQL is given, it replaces the default insert and runs unchanged; only
            // the default statement gets the trailing select below.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Appending " select @EntId " makes the batch end in a single value for GetSingle.
            // @EntId is an input parameter holding model.EntId, so the value returned is the one
            // the caller supplied. For example, a model with EntId 12 returns 12 once the insert
            // runs.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);


            object obj = null;
            if (myConnectionString != null && myConnectionString != "") {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            } else {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            }
            // A null scalar is reported as -1. Any other scalar goes through Convert.ToInt32,
            // which throws if the value cannot be converted to an int.
            if (obj == null) {
                return -1;
            } else {
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_GroupReport_Run model, string myConnectionString) {
            // Passing null for the SQL selects the default insert and, with it, the trailing
            // select @EntId.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_GroupReport_Run model, string strUpdateSQL, string myConnectionString) {
            // The default statement uses all 21 parameters: 19 in the set list, plus EntId and
            // CreatorId in the where clause. The returned flag comes straight from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_GroupReport_Run model, string myConnectionString) {
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString) {

            // Parameterized delete on both keys. It matches the statement that
            // GetCommandInfo_Delete builds, so any change to the key rule belongs in both places.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString) {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 删除所有记录，必须谨慎使用。
        /// </summary>
        public static bool DeleteAll(string myConnectionString) {
            // There is no where clause, so every row of the table on the chosen connection is
            // removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReport_Run] ");

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
            }
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReport_Run GetModel(int entId, int creatorId, string myConnectionString) {

            StringBuilder strSql = new StringBuilder();
            // top 1 with both keys means only the first match is returned, even if several rows
            // share both values.
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;


            Ixmefen.Model.Ixmefen_GroupReport_Run model = new Ixmefen.Model.Ixmefen_GroupReport_Run();
            // This call always uses the Query overload that takes a connection string and passes
            // myConnectionString as given, without the null-or-empty branch used by the other
            // methods.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a missing table or zero rows all give null, so callers test the
            // result for null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            } else {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReport_Run GetModel(int entId, string myConnectionString) {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_GroupReport_Run] ");
            // Filters on EntId alone; otherwise this matches the two-key GetModel above, including
            // returning null when nothing matches.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            Ixmefen.Model.Ixmefen_GroupReport_Run model = new Ixmefen.Model.Ixmefen_GroupReport_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
            } else {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            // RemoveUnSafeOfSql runs before the emptiness test, so a fragment it reduces to
            // nothing leaves the query unfiltered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
                strSql.Append(" where " + strWhere);
            }

            // OrderByStr is non-blank, so the rows always come back in EntId ascending order. For
            // example, the where text "[PageSize]>10" yields "... where [PageSize]>10  order by
            // EntId asc ".
            if (OrderByStr.Trim() != "") { strSql.Append(OrderByStr); }

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 获得数据列表带参数
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms) {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "") { strSql.Append(OrderByStr); }

            // cmdParms are attached as they are, so the where text may refer to @ names defined in
            // them, as GetDataRow_byCreatorId does with "[CreatorId]=@CreatorId". This overload
            // runs through DbHelperSQL.Query rather than the Query_MyConnString used by the
            // unparameterized GetList.
            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            } else {
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            // strFields goes straight after select, so it must hold a column list such as
            // "[ReportId],[ReportName]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            // strOrderBy is written without the words Order by, for example "EntId desc". When it
            // is empty, no ordering is added and OrderByStr is not used.
            if (!Utils.StrIsNullOrEmpty(strOrderBy)) {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            // n is written into top n directly, and no order by is added, so the query itself does
            // not fix which n rows come back. An n of 0 returns no rows.
            strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere)) {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 获得数据列表(实例化实体类)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupReport_Run> GetModelList(string strWhere, string myConnectionString) {
            // Reuses the cleaned, EntId-ordered GetList, so the model list keeps EntId ascending
            // order.
            DataSet ds = GetList(strWhere, myConnectionString);
            // No rows gives null rather than an empty list, so callers must test for null before
            // iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) {
                return null;
            } else {
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString) {
            // Keyset paging on EntId. The first page is a plain top query, and later pages skip
            // ahead by key value rather than by row count.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative offset is clamped to 0 and so returns the first page.
            if (start < 0) {
                start = 0;
            }

            StringBuilder strSql = new StringBuilder();
            // With start at 0, the result is just the first limit rows in EntId ascending order,
            // filtered by strWhere when one is given.
            if (start == 0) {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            } else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
                // Later pages take rows whose EntId exceeds the largest EntId among the first
                // start filtered rows. For example, with EntIds 1 to 100, no filter, start=20 and
                // limit=10: the inner query picks EntIds 1 to 20, max gives 20, and the outer
                // query returns EntIds 21 to 30.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");


                // With a filter, the inner query pages over a derived table of matching rows, so
                // the skipped rows are counted within the filter. SQL Server requires a derived
                // table to be named, hence the paged_source_table alias.
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" (select * from [Ixmefen_GroupReport_Run] where " + strWhere + ") as paged_source_table ");
                } else
                    strSql.Append(" [Ixmefen_GroupReport_Run] ");

                // The inner ordering is written literally as EntId asc. It must agree with
                // OrderByStr so that the max-key boundary lines up with the outer ordering.
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                // The filter is applied again to the outer rows, so a page holds only matching
                // rows beyond the boundary. For example, a filter of [ModuleId]=3 keeps only the
                // rows above the boundary whose ModuleId is 3.
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);

            }

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString) {
            // Pages the same way as the four-argument Query but orders by the caller's strSort.
            // strSort is appended raw, so it must include the words order by itself, for example
            // "order by [CreateTime] desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) {
                start = 0;
            }

            StringBuilder strSql = new StringBuilder();
            if (start == 0) {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
                if (strWhere.Trim() != "") {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);

            } else {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
                // Later pages exclude the EntIds of the first start rows under the same filter and
                // sort, then take the next limit rows. For example, with strSort "order by [EntId]
                // desc" over EntIds 1 to 100, start=10 and limit=10 excludes 100 to 91 and returns
                // 90 to 81.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append("  [Ixmefen_GroupReport_Run] where " + strWhere);
                } else
                    strSql.Append(" [Ixmefen_GroupReport_Run] ");
                // strSort is used both inside the subquery and at the end, so the skipped set and
                // the returned page follow the same ordering. strSort must therefore also be valid
                // inside a parenthesised top subquery.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort + "");
            }

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 后台降序排列
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString) {
            // EntId-descending paging with a not in exclusion. It is built like the sorted Query,
            // but the order is fixed to [EntId] desc.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) {
                start = 0;
            }
            //===下面的这行没有Order by 2008R2会报错！
            StringBuilder strSql = new StringBuilder();
            if (start == 0) {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
                if (strWhere.Trim() != "") {
                    strSql.Append(" where " + strWhere);
                }
                // The first page is the limit rows with the highest EntIds; for example, limit=5
                // over EntIds 1 to 100 gives 100 to 96.
                strSql.Append("  order by  [EntId] desc");
            } else {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
                // Later pages exclude the first start EntIds in descending order. For example,
                // start=5 and limit=5 over EntIds 1 to 100 excludes 100 to 96 and returns 95 to
                // 91.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append("  [Ixmefen_GroupReport_Run] where " + strWhere);
                } else
                    strSql.Append(" [Ixmefen_GroupReport_Run] ");
                // The inner top needs its own order by so that it selects the start highest EntIds
                // rather than arbitrary ones.
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere)) {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }


        /// <summary>
        /// 分页查询数据 注意：自定义SQL的分页用不了这个方法。
        /// </summary>
        /// <param name="pageIndex">第几页，从1开始</param>
        /// <param name="pageSize">每页大小</param>
        /// <param name="sqlCondition">查询条件</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount,
            string sqlCondition, string sqlOrderby, string myConnectionString) {
            // Only the condition and order text are cleaned here. Page size, page index, page
            // count and record count are passed by ref to DbHelperSQL.Query_page, so it can update
            // them for the caller. tableTitle and the connection string pass through unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // KeyField, the full column list and TableName come from this class and are passed
            // alongside the caller's condition and ordering.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
            Ixmefen.DAL.Ixmefen_GroupReport_Run.KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", Ixmefen.DAL.Ixmefen_GroupReport_Run.TableName, sqlCondition, sqlOrderby, myConnectionString);
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // Query_FirstRow returns a single DataRow from the result. The filter is on both keys,
            // so a row belonging to a different creator is not returned.
            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "") {
                // The caller owns the returned SqlDataReader and should close or dispose it when
                // done, since an open reader keeps its connection busy.
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }



        /// <summary>
        /// 获得数据列表-条件自定义
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString) {
            // The cleaned where text is spliced in as in GetList, but no ordering is added, and
            // the rows stream through a reader instead of a DataSet.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            if (strWhere.Trim() != "") {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            } else {
                return DbHelperSQL.ExecuteReader(strSql.ToString());
            }
        }




        #endregion  ExtensionMethod
        #region  SelectByColumn


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_GroupReport_Run] ");
            // Selects every row of the creator, not just one, in no order fixed by this query.
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString) {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            // Reuses the parameterized GetList, so the result carries the EntId ascending
            // ordering, and only the first row is returned even when the creator has several.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                return ds.Tables[0].Rows[0];
            } else {
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString) {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;
            // Returns all rows of the creator through the parameterized GetList, ordered by EntId
            // ascending.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReport_Run GetModel_byCreatorId(int creatorId, string myConnectionString) {

            // Null when no row is found; otherwise the model built from the single row that
            // GetDataRow_byCreatorId returns.
            DataRow dr = GetDataRow_byCreatorId(creatorId, myConnectionString);
            if (dr != null) {
                return ConvertToObj(dr);
            } else {
                return null;
            }
        }


        /// <summary>
        /// 删除一条数据 CreatorId
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString) {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_GroupReport_Run] ");
            // Removes every row with this CreatorId, however many there are.
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = creatorId;


            if (myConnectionString != null && myConnectionString != "") {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            } else {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
        }

        #endregion  SelectByColumn




        #region   BaseMethod

        #region   非静态方法

        /// <summary>
        /// 得到查询的最大ID号。
        /// </summary>
        /// <returns>返回该字段的最大值</returns>
        public int GetMaxId() {
            // Each instance method below only adds the ConnectionString field, so null returns,
            // orderings and key rules are those of the static overload it calls.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获得数据列表的行数。
        /// </summary>
        public int GetCount(string strWhere) {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_GroupReport_Run model) {
            // Goes through Add(model, null, ConnectionString), so the default insert with its
            // trailing select @EntId is used.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_GroupReport_Run model) {
            // Uses the default update, which matches on both EntId and CreatorId.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据 EntId
        /// </summary>
        public bool Delete(int entId, int creatorId) {
            return Delete(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除所有记录，必须谨慎使用。
        /// </summary>
        public bool DeleteAll() {
            return DeleteAll(ConnectionString);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_GroupReport_Run GetModel(int entId, int creatorId) {
            // Reads from the database, whereas GetIxmefen_GroupReport_RunModel further down reads
            // the cached table.
            return GetModel(entId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere) {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy) {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere) {
            return GetList(n, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere) {
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 后台降序排列
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        public DataSet Query_desc(int start, int limit, string strWhere) {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId) {
            return GetDataRow(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId) {
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId) {
            return GetReader(entId, creatorId, ConnectionString);
        }



        /// <summary>
        /// 获得数据列表-条件自定义
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere) {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId) {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId) {
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId) {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_GroupReport_Run GetModel_byCreatorId(int creatorId) {
            // Database lookup by creator; the static GetModel_ByCreatorId, whose name differs only
            // in the case of By, reads the cached table instead.
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据 CreatorId
        /// </summary>
        public bool Delete_byCreatorId(int creatorId) {
            return Delete_byCreatorId(creatorId, ConnectionString);
        }


        #endregion 非静态方法

        #region   静态方法

        /// <summary>
        ///得到Dcx_GroupReport_Run实体类类对象。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReport_Run GetIxmefen_GroupReport_RunModel(int entId, int creatorId) {
            // Cache-backed: finds the row in the cached whole-table copy and converts it. A
            // missing row gives null, because ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_GroupReport_Run_byKeyField(entId, creatorId));
        }
        /// <summary>
        ///得到Dcx_GroupReport_Run实体类类对象。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_GroupReport_Run GetIxmefen_GroupReport_RunModel(int entId) {
            return ConvertToObj(Get_Ixmefen_GroupReport_Run_byKeyField(entId));
        }

        /// <summary>
        /// 运用局部变量存储所有的List进行当前存储的应用。
        /// </summary>
        public static DataTable GetAll_Ixmefen_GroupReport_Run() {
            // The whole table is kept as one DataTable under the key "/Ixmefen_GroupReport_Run",
            // shared by all the cache-backed methods below. On a miss, the table is reloaded and
            // stored again.
            DataTable dt = Cache.Caches.GetCache("/Ixmefen_GroupReport_Run");
            if (dt == null) {
                // The load uses the DbHelperSQL.Query overload without a connection string, as the
                // other methods do when theirs is empty. Add, Update and Delete in this class do
                // not touch this entry, so the cached rows reflect the table as loaded until the
                // entry is replaced.
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_GroupReport_Run]   order by  EntId asc ");
                // 43200 is passed to AddIntoCache together with the table. The same key and the
                // same number appear in each of the three loaders and should be changed together.
                Cache.Caches.AddIntoCache("/Ixmefen_GroupReport_Run", ds.Tables[0],43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Cache-backed lookup by both keys. It loads the cached table the same way
        /// GetAll_Ixmefen_GroupReport_Run does, then filters it in memory with DataTable.Select.
        /// </summary>
        public static DataRow Get_Ixmefen_GroupReport_Run_byKeyField(int entId, int creatorId) {
            DataTable curTable = Cache.Caches.GetCache("/Ixmefen_GroupReport_Run");
            if (curTable == null) {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_GroupReport_Run]   order by  EntId asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_GroupReport_Run", ds.Tables[0],43200);
                curTable = ds.Tables[0];
            }

            // A null table leads to a null result rather than an exception.
            if (curTable == null) {
                return null;
            } else {
                // The filter is a DataTable expression, not SQL. For example, entId=5 and
                // creatorId=7 give "EntId='5'  and CreatorId=7". Only the first match returned by
                // Select is used.
                DataRow[] drs = curTable.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "" + "");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }

        public static DataRow Get_Ixmefen_GroupReport_Run_byKeyField(int entId) {
            DataTable curTable = Cache.Caches.GetCache("/Ixmefen_GroupReport_Run");
            if (curTable == null) {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_GroupReport_Run]   order by  EntId asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_GroupReport_Run", ds.Tables[0],43200);
                curTable = ds.Tables[0];
            }

            if (curTable == null) {
                return null;
            } else {
                // The same in-memory filter on EntId alone; for example, entId=5 gives "EntId='5'
                // ". The first match returned by Select is used.
                DataRow[] drs = curTable.Select("EntId='" + entId.ToString().Trim() + "' ");
                if (drs != null && drs.Length > 0)
                    return drs[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// 根据自定义条件获取结果
        /// </summary>
        /// <param name="strWhere">自定义的SQL条件语句</param>
        /// <returns>获得数据列表</returns>
        public static DataRow[] Get_Ixmefen_GroupReport_Run_BystrWhere(string strWhere) {
            // strWhere is cleaned and then used as a DataTable.Select filter over the cached copy.
            // It must therefore be written in DataColumn expression syntax rather than T-SQL,
            // although simple comparisons such as "[CreatorId]=7" read the same in both.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_GroupReport_Run();
            if (dt == null) {
                return null;
            } else {
                // Returns the matching rows as an array; an empty filter returns every cached row.
                return dt.Select(strWhere);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_GroupReport_Run> GetAllModel_ByWhere(string strWhere) {
            // The filter is cleaned here and again inside Get_Ixmefen_GroupReport_Run_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_GroupReport_Run_BystrWhere(strWhere);
            // Each matching cached row becomes a model, in the order Select returns the rows.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// For creatorId=7, builds the filter "[CreatorId]=7" and returns the first cached match,
        /// or null when the creator has no rows.
        /// </summary>
        public static DataRow Get_Ixmefen_GroupReport_Run_byCreatorId(int creatorId) {
            DataRow[] drs = Get_Ixmefen_GroupReport_Run_BystrWhere("[CreatorId]=" + creatorId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>  
        public static Ixmefen.Model.Ixmefen_GroupReport_Run GetModel_ByCreatorId(int creatorId) {
            // ConvertToObj maps a missing row to null, so this returns null for a creator with no
            // cached rows.
            DataRow dr = Get_Ixmefen_GroupReport_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }


        #endregion  静态方法

        #endregion   BaseMethod

    }
}
