/*
 * Reads and writes WF_WorkFlowView rows, which have 27 columns, and turns them into
 * Ixmefen.Model.WF_WorkFlowView objects. Static methods build SQL text and hand it to DbHelperSQL.
 * Lookups by key, SortId or EntId use SqlParameter values, while caller-supplied where, field and
 * order fragments are passed through GalroliaHelper and then concatenated in. Most methods choose
 * the DbHelperSQL overload that takes a connection string only when one is non-empty.
 * GetSqlParameter, GetSqlCommand_AddParameters and GetSqlCommand_SetParameters share one fixed
 * parameter order that the built-in insert and update texts rely on. Instance methods forward to
 * the static ones with the ConnectionString field, and a last group filters, in memory, a
 * whole-table DataTable kept in Ixmefen.Cache.Caches.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;			//Please add references
using Ixmefen.Common;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_WorkFlowView
	/// </summary>
	public class WF_WorkFlowView
	{
        /// <summary>
        /// Appended straight after a where clause or a table name, so its leading spaces act as the
        /// separator. GetList, the first Query overload, the paging subqueries and both cache
        /// loaders sort by SortId and then FlowNo through it. Query_desc and the strSort overload
        /// of Query build their own ordering instead, so changing this string does not affect them.
        /// </summary>
        public const string OrderByStr = "  order by  [SortId] asc,[FlowNo] asc ";
        /// <summary>
        /// Column that identifies one row. ConvertToObj reads FlowId through it, GetMaxId passes it
        /// on, the paging queries build their NOT IN subqueries on it, and the cache lookup filters
        /// on it. Paging only gives each row once while its values are unique.
        /// </summary>
        public const string KeyField = "FlowId";
        /// <summary>
        /// Placed inside square brackets in the built SQL, and it forms the cache key "/" +
        /// TableName. Several delete statements and the insert and update texts spell the table
        /// name out literally instead of using this constant, so renaming the table means changing
        /// those strings as well.
        /// </summary>
        public const string TableName = "WF_WorkFlowView";
        /// <summary>
        /// Connection string used by every instance method. When it is null or "", most static
        /// methods fall back to the DbHelperSQL overloads that take no connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// The parameterless constructor leaves ConnectionString empty, so most instance calls end
        /// up on DbHelperSQL's default-connection overloads. GetModel is the exception: it passes
        /// the empty string on as given.
        /// </summary>
        public WF_WorkFlowView()
        {
            ConnectionString = "";
        }

        public WF_WorkFlowView(string connectionString)
        {
            // Stored as given with no check. Every instance method later passes it to its static
            // counterpart as the last argument.
            ConnectionString = connectionString;
        }

		#region  常用公共方法与扩展

        /// <summary>
        /// 获取最大Id的方法
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // A non-null, non-empty string selects the DbHelperSQL overload that receives it;
            // otherwise the overload without a connection string is used. KeyField and TableName
            // are passed so that DbHelperSQL.GetMaxId works on FlowId of this table. Most methods
            // below repeat this same two-way branch.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The count comes from fetching every matching row with all 27 columns and reading
            // Rows.Count of the first table, not from a SQL COUNT. For example, "[SortId]=3"
            // returns how many rows have SortId 3, after they have all been loaded into the
            // DataSet.
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]  from [" + TableName + "]");
            // strWhere passes through GalroliaHelper.RemoveUnSafeOfSql and is then appended after
            // " where ", so it must be a bare condition such as "[EntId]=2", with no where keyword
            // of its own.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Whitespace-only input leaves the select without a where clause, so the whole table
            // is counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
            // Reads ds.Tables[0] without checking ds, so this relies on the query helper returning
            // a DataSet with at least one table. An empty result still gives a table with zero
            // rows, and the method returns 0.
            return ds.Tables[0].Rows.Count;
        }


        /// <summary>
        /// 是否存在该记录 他自己加的参数化判断
        /// </summary>
        /// <returns></returns>
        public static bool Exists(int flowId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Counts rows with the given key as a parameter, not as text. The count(1) statement
            // goes to DbHelperSQL.Exists, whose bool result is returned unchanged on either
            // connection branch.
            strSql.Append("select count(1) from [" + TableName + "]");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 判断是否存在某张表，直接传参
        /// </summary>
        /// <param name="isInt">字段值：0则表示字符型字段，1则表示数值（int）型</param>
        /// <param name="fieldName">字段名称</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">连接字符串 如果为null或\"\"则使用默认的连接字符串</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The name and the value go through different GalroliaHelper methods, one for a name
            // and one for a value. Both are then handed, with isInt unchanged and this class's
            // TableName, to DbHelperSQL.Exists.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection parameter. It always
            // uses the string from ConnectString.GetConnectionString_ByWebConfig, whatever an
            // instance's ConnectionString holds. strWhere is filtered by RemoveUnSafeOfSql first,
            // as in the list methods.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 把DataRow转换成相应的对象entityArr的对象
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Ixmefen.Model.WF_WorkFlowView ConvertToObj(DataRow dr)
        {
            // The entity is created before the null check but is returned only for a non-null row.
            // A null dr gives null, which lets GetWF_WorkFlowViewModel report a key missing from
            // the cache as null.
            Ixmefen.Model.WF_WorkFlowView entityArr = new Ixmefen.Model.WF_WorkFlowView();
            if (dr != null)
            {
                // Each column is read by name, turned into text with ToString().Trim(), and the
                // numeric, bit and date columns then go through TypeConverter. The row must
                // therefore carry all 27 columns; a row lacking any of them throws from the
                // DataRow indexer. A DBNull value becomes "" before conversion.
                entityArr.SortNo = TypeConverter.StrToInt(dr["SortNo"].ToString().Trim());
                entityArr.SortName = dr["SortName"].ToString().Trim();
                // FlowId is read through KeyField, which names the same column, so this line
                // follows a change to the constant.
                entityArr.FlowId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                entityArr.FlowName = dr["FlowName"].ToString().Trim();
                entityArr.FlowNo = TypeConverter.StrToInt(dr["FlowNo"].ToString().Trim());
                entityArr.SortId = TypeConverter.StrToInt(dr["SortId"].ToString().Trim());
                entityArr.Detail = dr["Detail"].ToString().Trim();
                entityArr.AutoName = dr["AutoName"].ToString().Trim();
                entityArr.ManageUsers = dr["ManageUsers"].ToString().Trim();
                entityArr.QueryUsers = dr["QueryUsers"].ToString().Trim();
                entityArr.QueryItem = dr["QueryItem"].ToString().Trim();
                entityArr.AttachMaxSize = TypeConverter.StrToInt(dr["AttachMaxSize"].ToString().Trim());
                entityArr.ManageNames = dr["ManageNames"].ToString().Trim();
                entityArr.QueryNames = dr["QueryNames"].ToString().Trim();
                entityArr.FlowAttach = TypeConverter.StrToInt(dr["FlowAttach"].ToString().Trim());
                entityArr.CanStartUsers = dr["CanStartUsers"].ToString().Trim();
                entityArr.CanStartRoles = dr["CanStartRoles"].ToString().Trim();
                entityArr.CanStartRolesId = dr["CanStartRolesId"].ToString().Trim();
                entityArr.CanStartNames = dr["CanStartNames"].ToString().Trim();
                entityArr.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                entityArr.EntName = dr["EntName"].ToString().Trim();
                // A bit column holds a bool, which ToString renders as "True" or "False" before
                // TypeConverter.StrToBool reads it back. The same path applies to IsFreeFlow and
                // LaunchIsOpen.
                entityArr.ISPigeonhole = TypeConverter.StrToBool(dr["ISPigeonhole"].ToString().Trim());
                entityArr.PigeonholedSQL = dr["PigeonholedSQL"].ToString().Trim();
                entityArr.IsFreeFlow = TypeConverter.StrToBool(dr["IsFreeFlow"].ToString().Trim());
                entityArr.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue is passed as the second argument. On the write side,
                // GetSqlParameter and GetSqlCommand_SetParameters store DBNull whenever CreateTime
                // equals DateTime.MinValue.
                entityArr.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                entityArr.LaunchIsOpen = TypeConverter.StrToBool(dr["LaunchIsOpen"].ToString().Trim());
                return entityArr;
            }
            return null;
        }

        /// <summary>
        /// 把dataRow数据放到List对象里面
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> listArr = new Common.Generic.List<Ixmefen.Model.WF_WorkFlowView>();
            Ixmefen.Model.WF_WorkFlowView model = new Ixmefen.Model.WF_WorkFlowView();
            // drs must be non-null, because its Length is read directly. Rows are converted in
            // array order, so the list has the same count and order as the array. A null element
            // becomes a null entry, and an empty array gives an empty list.
            for (int i = 0; i < drs.Length; i++)
            {
                model = ConvertToObj(drs[i]);
                listArr.Add(model);
            }
            return listArr;
        }
		#endregion

		#region SqlCmdList 创建或者更新的语句集合

        /// <summary>
        /// 写入插入的SQL语句和参数列表 插入一个子项，返回的结果，通过CommandInfo.FirstReturnValue
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strInsertSQL">新增的SQL语句</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_WorkFlowView modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<DBUtility.CommandInfo> list = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            // The statement comes from GetSqlString_Insert, so a null or blank strInsertSQL means
            // the built-in insert, and the values are the 27 parameters from GetSqlParameter. This
            // CommandInfo gets no EffentNextType argument, while the update and delete builders
            // pass EffentNextType.SolicitationEvent.
            list.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }

        /// <summary>
        /// 写入更新的SQL语句和参数列表
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strUpdateSQL">更新的SQL语句</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_WorkFlowView modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<DBUtility.CommandInfo> list = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            // Same shape as the insert variant: one CommandInfo in the list. It uses the update
            // text chosen by GetSqlString_Update, the same 27 parameters, and
            // EffentNextType.SolicitationEvent.
            list.Add(new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                GetSqlParameter(modelObj), DBUtility.EffentNextType.SolicitationEvent));    //Please note this.
            return list;
        }
        #endregion


		#region  MethodEx 对象处理的方法
        /// <summary>
        /// 写入插入的SQL语句
        /// </summary>
        /// <param name="strSQL">SQL语句,如果未设置则采用原来的</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null, empty or whitespace-only strSQL selects the built-in insert; any other text is
            // used as given. Either way the statement receives the 27 parameters from
            // GetSqlParameter, so custom text must use those parameter names. The built-in insert
            // writes FlowId from the model, so the entity's FlowId has to be set before the call.
            if (string.IsNullOrEmpty(strSQL) || strSQL.Trim() == "")
                strSQL = @"
Insert into [WF_WorkFlowView] (
[SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]
) values (
@SortNo,@SortName,@FlowId,@FlowName,@FlowNo,@SortId,@Detail,@AutoName,@ManageUsers,@QueryUsers,@QueryItem,@AttachMaxSize,@ManageNames,@QueryNames,@FlowAttach,@CanStartUsers,@CanStartRoles,@CanStartRolesId,@CanStartNames,@EntId,@EntName,@ISPigeonhole,@PigeonholedSQL,@IsFreeFlow,@Creator,@CreateTime,@LaunchIsOpen
) 
  ";
            // A new StringBuilder is built on each call, so a caller that appends to it does not
            // affect later calls.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 写入更新的SQL语句
        /// </summary>
        /// <param name="strSQL">SQL语句,如果未设置则采用原来的</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Blank strSQL selects the built-in update. It sets every column except FlowId and
            // uses FlowId only in the where clause, so the row's key cannot be changed through it.
            // A model whose FlowId matches no row leaves the table as it was.
            if (string.IsNullOrEmpty(strSQL) || strSQL.Trim() == "")
                strSQL = @"update [WF_WorkFlowView] set [SortNo]=@SortNo,[SortName]=@SortName,[FlowName]=@FlowName,[FlowNo]=@FlowNo,
[SortId]=@SortId,[Detail]=@Detail,[AutoName]=@AutoName,[ManageUsers]=@ManageUsers,[QueryUsers]=@QueryUsers,
[QueryItem]=@QueryItem,[AttachMaxSize]=@AttachMaxSize,[ManageNames]=@ManageNames,[QueryNames]=@QueryNames,[FlowAttach]=@FlowAttach,
[CanStartUsers]=@CanStartUsers,[CanStartRoles]=@CanStartRoles,[CanStartRolesId]=@CanStartRolesId,[CanStartNames]=@CanStartNames,[EntId]=@EntId,
[EntName]=@EntName,[ISPigeonhole]=@ISPigeonhole,[PigeonholedSQL]=@PigeonholedSQL,[IsFreeFlow]=@IsFreeFlow,[Creator]=@Creator,
[CreateTime]=@CreateTime,[LaunchIsOpen]=@LaunchIsOpen
 where [FlowId]=@FlowId";
            // Wrapped in a new StringBuilder like the insert text. Update and the CommandInfo
            // builders call ToString on it.
            return new StringBuilder(strSQL);
        }
        #endregion



		#region  SqlParameter组合
        /// <summary>
        /// 获取sqlParameter的实体对象
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_WorkFlowView model)
        {
            // The array order is a contract. Indexes 0 to 26 follow the column order of the
            // built-in insert, and GetSqlCommand_AddParameters declares the same names, types and
            // sizes in the same order. Size -1 on VarChar is the ADO.NET marker for varchar(max),
            // and Detail uses the Text type with no size.
            SqlParameter[] parameters = {
					new SqlParameter("@SortNo", SqlDbType.Int,4),
					new SqlParameter("@SortName", SqlDbType.VarChar,200),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@FlowNo", SqlDbType.Int,4),
					new SqlParameter("@SortId", SqlDbType.Int,4),
					new SqlParameter("@Detail", SqlDbType.Text),
					new SqlParameter("@AutoName", SqlDbType.VarChar,200),
					new SqlParameter("@ManageUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryItem", SqlDbType.VarChar,-1),
					new SqlParameter("@AttachMaxSize", SqlDbType.Int,4),
					new SqlParameter("@ManageNames", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryNames", SqlDbType.VarChar,-1),
					new SqlParameter("@FlowAttach", SqlDbType.Int,4),
					new SqlParameter("@CanStartUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRoles", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRolesId", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartNames", SqlDbType.VarChar,-1),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,200),
					new SqlParameter("@ISPigeonhole", SqlDbType.Bit,1),
					new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar,-1),
					new SqlParameter("@IsFreeFlow", SqlDbType.Bit,1),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@LaunchIsOpen", SqlDbType.Bit,1)};
            // Values are copied from the model one for one. Strings go in as they are, so a null
            // string property is not turned into DBNull here; only CreateTime gets special
            // handling.
            parameters[0].Value = model.SortNo;
            parameters[1].Value = model.SortName;
            parameters[2].Value = model.FlowId;
            parameters[3].Value = model.FlowName;
            parameters[4].Value = model.FlowNo;
            parameters[5].Value = model.SortId;
            parameters[6].Value = model.Detail;
            parameters[7].Value = model.AutoName;
            parameters[8].Value = model.ManageUsers;
            parameters[9].Value = model.QueryUsers;
            parameters[10].Value = model.QueryItem;
            parameters[11].Value = model.AttachMaxSize;
            parameters[12].Value = model.ManageNames;
            parameters[13].Value = model.QueryNames;
            parameters[14].Value = model.FlowAttach;
            parameters[15].Value = model.CanStartUsers;
            parameters[16].Value = model.CanStartRoles;
            parameters[17].Value = model.CanStartRolesId;
            parameters[18].Value = model.CanStartNames;
            parameters[19].Value = model.EntId;
            parameters[20].Value = model.EntName;
            parameters[21].Value = model.ISPigeonhole;
            parameters[22].Value = model.PigeonholedSQL;
            parameters[23].Value = model.IsFreeFlow;
            parameters[24].Value = model.Creator;
            // A CreateTime equal to DateTime.MinValue is sent as DBNull, so the column is stored
            // as NULL. DateTime.MinValue also lies below the range of the SQL datetime type. Any
            // other value is sent unchanged.
            if (model.CreateTime != DateTime.MinValue)
                parameters[25].Value = model.CreateTime;
            else
                parameters[25].Value = DBNull.Value;
            parameters[26].Value = model.LaunchIsOpen;
            return parameters;
        }

        /// <summary>
        /// 得到修改的sqlCommand
        /// </summary>
        /// <param name="cmd">传入的Command</param>
        /// <param name="model">需要修改的model</param>
        /// <returns>Command</returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_WorkFlowView model)
        {
            // AddParameters must run before SetParameters. It clears the command's parameters and
            // re-adds all 27, and SetParameters then fills them by position 0 to 26. cmd is passed
            // by ref, so a null command comes back as a new SqlCommand with parameters but no
            // command text or connection. The result is always true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 新创建或者重新
        /// </summary>
        /// <param name="cmd">原始的cmd</param>
        /// <param name="model">对象实体</param>
        /// <returns>返回true</returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_WorkFlowView model)
        {
            // A null cmd is replaced here, and the caller sees the new object through the ref
            // argument.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first lets one command be reused for several rows without duplicate
            // parameter names. It also drops any parameter the caller added beforehand.
            cmd.Parameters.Clear();
            // The names, types and sizes match GetSqlParameter. The position of each Add is the
            // index SetParameters writes to, so any reordering or inserting here must be repeated
            // there.
            cmd.Parameters.Add(new SqlParameter("@SortNo", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SortName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@FlowNo", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SortId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Detail", SqlDbType.Text));
            cmd.Parameters.Add(new SqlParameter("@AutoName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@ManageUsers", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@QueryUsers", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@QueryItem", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AttachMaxSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ManageNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@QueryNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@FlowAttach", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CanStartUsers", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CanStartRoles", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CanStartRolesId", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CanStartNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@ISPigeonhole", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@IsFreeFlow", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@LaunchIsOpen", SqlDbType.Bit, 1));
            return true;
        }

        /// <summary>
        /// 设置参数列表参数值
        /// </summary>
        /// <param name="cmd">原始的cmd</param>
        /// <param name="model">对象实体</param>
        /// <returns>返回true</returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_WorkFlowView model)
        {

            // Writes by position, so the command must already hold the 27 parameters in the order
            // GetSqlCommand_AddParameters adds them. On a command without them, the index 0 lookup
            // is out of range.
            cmd.Parameters[0].Value = model.SortNo;
            cmd.Parameters[1].Value = model.SortName;
            cmd.Parameters[2].Value = model.FlowId;
            cmd.Parameters[3].Value = model.FlowName;
            cmd.Parameters[4].Value = model.FlowNo;
            cmd.Parameters[5].Value = model.SortId;
            cmd.Parameters[6].Value = model.Detail;
            cmd.Parameters[7].Value = model.AutoName;
            cmd.Parameters[8].Value = model.ManageUsers;
            cmd.Parameters[9].Value = model.QueryUsers;
            cmd.Parameters[10].Value = model.QueryItem;
            cmd.Parameters[11].Value = model.AttachMaxSize;
            cmd.Parameters[12].Value = model.ManageNames;
            cmd.Parameters[13].Value = model.QueryNames;
            cmd.Parameters[14].Value = model.FlowAttach;
            cmd.Parameters[15].Value = model.CanStartUsers;
            cmd.Parameters[16].Value = model.CanStartRoles;
            cmd.Parameters[17].Value = model.CanStartRolesId;
            cmd.Parameters[18].Value = model.CanStartNames;
            cmd.Parameters[19].Value = model.EntId;
            cmd.Parameters[20].Value = model.EntName;
            cmd.Parameters[21].Value = model.ISPigeonhole;
            cmd.Parameters[22].Value = model.PigeonholedSQL;
            cmd.Parameters[23].Value = model.IsFreeFlow;
            cmd.Parameters[24].Value = model.Creator;
            // Applies the same DateTime.MinValue-to-DBNull mapping as GetSqlParameter, so both
            // parameter paths store the same value for an unset CreateTime.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[25].Value = model.CreateTime;
            else
                cmd.Parameters[25].Value = DBNull.Value;
            cmd.Parameters[26].Value = model.LaunchIsOpen;
            return true;
        }
        #endregion


        #region  CmdInfo

        /// <summary>
        /// 写入删除的SQL语句和参数列表
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<DBUtility.CommandInfo> GetSqlCmdList_Delete(int flowId)
        {
            System.Collections.Generic.List<DBUtility.CommandInfo> list = new System.Collections.Generic.List<DBUtility.CommandInfo>();
            // Wraps GetCommandInfo_Delete in a one-element list, so the delete carries the same
            // SolicitationEvent setting whichever form is used.
            list.Add(GetCommandInfo_Delete(flowId));
            return list;

        }
        /// <summary>
        /// 插入一个子项，返回的结果，通过CommandInfo.FirstReturnValue
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strInsertSQL">插入语句</param>
        /// <returns>返回CommandInfo对象</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_WorkFlowView modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert: the same text choice and parameters,
            // and likewise no EffentNextType argument.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 修改后的CmdInfo对象
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strUpdateSQL">更新语句</param>
        /// <returns>返回CommandInfo对象</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_WorkFlowView modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update. A blank strUpdateSQL again selects the
            // built-in update keyed on FlowId.
            return new DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),
                DBUtility.EffentNextType.SolicitationEvent);
        }

        /// <summary>
        /// 得到修改时候的Cmdinfo
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>返回CommandInfo对象</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Delete(int flowId)
        {

            // Removes the rows whose FlowId equals the argument. The key travels as an Int
            // parameter, not as text in the statement.
            string strSQL = "delete  From [WF_WorkFlowView]  where [FlowId]=@FlowId ";

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;

            // The statement is only packaged here; nothing runs until the caller executes the
            // CommandInfo.
            return new DBUtility.CommandInfo(strSQL, parameters, DBUtility.EffentNextType.SolicitationEvent);

        }
        #endregion

		#region  ExtensionMethod

		//判断简易的方法========================================Start=
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">传入的对象</param>
        /// <param name="strAddSQL">新增的SQL语句如果为null或\"\"则使用默认的新增语句</param>
        /// <returns>返回插入表的标记列</returns>
        public static int Add(Ixmefen.Model.WF_WorkFlowView model, string strAddSQL, string myConnectionString)
        {
            // Only FlowName and Creator are checked, and either being null returns -1 before any
            // SQL is built. The same -1 comes back when the insert yields a null result, so
            // callers cannot tell these cases apart from the return value alone.
            if (model.FlowName == null)
                return -1;
            if (model.Creator == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Parameters come from GetSqlParameter, so the custom-text rule of GetSqlString_Insert
            // applies: any strAddSQL must use the same parameter names.
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            // The insert runs through DbHelperSQL.GetSingle, and its object result decides the
            // return value.
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result gives -1. Otherwise Convert.ToInt32 converts the object, and a DBNull
            // result would make Convert.ToInt32 throw InvalidCastException instead of returning
            // -1.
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
        /// 新增一条数据
        /// </summary>
        /// <param name="model">传入的对象</param>
        /// <param name="myConnectionString">使用的连接字符串 如果为null或\"\"则使用默认的新增语句</param>
        /// <returns>返回插入表的标记列</returns>
        public static int Add(Ixmefen.Model.WF_WorkFlowView model, string myConnectionString)
        {
            // Passes null as the SQL text, so GetSqlString_Insert supplies the built-in insert.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">传入的对象</param>
        /// <param name="strUpdateSQL">更新的SQL语句,如果为null或\"\"则使用默认的更新语句</param>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.WF_WorkFlowView model, string strUpdateSQL, string myConnectionString)
        {
            // Unlike Add, nothing on the model is checked here. The update text and the 27
            // parameters go straight to ExecuteNonQuery, and its bool is returned unchanged.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        /// <param name="model">传入的对象</param>
        /// <param name="myConnectionString">使用的连接字符串　如果为null或\"\"则使用默认的更新语句</param>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.WF_WorkFlowView model, string myConnectionString)
        {
            // Null SQL text selects the built-in update keyed on FlowId.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns></returns>
        public static bool Delete(int flowId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Runs the same parameterized delete text as GetCommandInfo_Delete, but executes it at
            // once instead of returning a CommandInfo.
            strSql.Append("delete  From [WF_WorkFlowView] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除 需要在程序中使用事务所以第一次进入必须提交一次
        /// </summary>
        /// <param name="strFlowIds">必须写入object类型 类似1,2,3</param>
        /// <returns></returns>
        public static bool DeleteS(string strFlowIds, string myConnectionString)
        {
            // Null or empty input returns false without touching the database. Any other input
            // returns true whatever the individual deletes report, because their results are not
            // read.
            if (Utils.StrIsNullOrEmpty(strFlowIds))
            {
                return false;
            }
            // Example: "4,,7 " splits into "4", "" and "7 ". The blank item is skipped, and 4 and
            // 7 are deleted in two separate calls after trimming.
            string[] idsArr = strFlowIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_WorkFlowView] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            // One parameter array serves every id; its Value is overwritten before each call.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            // Each id is its own ExecuteNonQuery call with no shared transaction here. If
            // int.Parse throws a FormatException on an item such as "x", the deletes for earlier
            // items have already run.
            foreach (string strItemId in idsArr)
            {
                if (strItemId.Trim() == "")
                {
                    continue;
                }
                parameters[0].Value = int.Parse(strItemId.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }


		//判断简易的方法==========================================End=  

        /// <summary>
        /// 删除所有记录
        /// </summary>
        /// <param name="myConnectionString">传入的连接字符串</param>
        /// <returns></returns>
        public static Boolean DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The statement has no where clause, so every row of the table is deleted.
            strSql.Append("delete  From [WF_WorkFlowView] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }

        /// <summary>
        /// 得到一个对象
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>返回对象实体</returns>
        public static Ixmefen.Model.WF_WorkFlowView GetModel(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 keeps only the first row that matches the key.
            strSql.Append("select  top 1  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   from [WF_WorkFlowView] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;
            Ixmefen.Model.WF_WorkFlowView model = new Ixmefen.Model.WF_WorkFlowView();
            // Unlike most methods here, myConnectionString goes straight to DbHelperSQL.Query
            // without the null-or-empty branch. What an empty string means is left to that
            // overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, no tables or no rows all give null. Otherwise the first row is
            // mapped by ConvertToObj.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                model = ConvertToObj(row);
                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据条件获取数据列表
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Example: strWhere "[EntId]=2" yields select ... FROM [WF_WorkFlowView] where
            // [EntId]=2 order by [SortId] asc,[FlowNo] asc.
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes and the sort is
            // always appended. The caller's strWhere must therefore not carry its own order by.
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
        /// 获取记录列表
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            // Builds the same text as the overload above, but the where fragment may name
            // parameters such as @SortId, with cmdParms supplying their values.
            // GetDataRowS_bySortId, GetDataSet_bySortId and the EntId variants call it this way.
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Both branches pass cmdParms, so the parameter values reach the query whichever
            // connection is used.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获取记录列表
        /// </summary>
        /// <param name="strFields">需要返回的字段</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields follows select directly, so it must be a column list such as
            // "[FlowId],[FlowName]" or *. The result rows hold only those columns, so they cannot
            // go through ConvertToObj unless all 27 are listed.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [" + TableName + "] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy gets " Order by " put in front, so it must hold only the sort terms, e.g.
            // "[FlowNo] desc". When it is empty the rows are left unsorted, because this overload
            // does not use OrderByStr.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is inserted as text after top, and no order by is added, so which n rows come back
            // is left to SQL Server. Example: n 5 with an empty strWhere returns five rows of the
            // whole table.
            strSql.Append("select top " + n.ToString() + "  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 满足条件的提取出的集合对象值 his.GetModelList("");
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetModelList(string strWhere, string myConnectionString)
        {
            // Reuses the sorted GetList, so the models come in SortId, FlowNo order.
            DataSet ds = WF_WorkFlowView.GetList(strWhere, myConnectionString);
            // No DataSet, no table or no rows all yield null rather than an empty list, so callers
            // must check for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                // Select() with no filter copies the table's rows into an array for
                // ConvertObjToEntityList.
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }

        /// <summary>
        /// 获取数据列表，再次重载增加连接字符串参数
        /// </summary>
        /// <param name="start">开始位置</param>
        /// <param name="limit">记录总数</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is raised to 0. limit is not checked and is inserted as text after
            // top.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            //如果是第0条数据的话
            if (start == 0)
            {
                // First page: a plain top-limit query filtered by strWhere and sorted by
                // OrderByStr.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
                strSql.Append(" FROM [" + TableName + "] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip the first start keys with NOT IN. Example: start 20, limit 10,
                // strWhere "[EntId]=2". The inner query takes the first 20 FlowId values of rows
                // with EntId 2 in SortId, FlowNo order, and the outer query returns the next 10
                // such rows whose FlowId is not among them, i.e. rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
                strSql.Append(" FROM [" + TableName + "] ");
                // Paging is only consistent while FlowId is unique and the inner and outer queries
                // share both the filter and OrderByStr. Otherwise rows can be skipped or repeated
                // between pages.
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select [" + KeyField + "] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the first start rows are taken from a derived table named
                    // bravovio_cn_table that holds only the matching rows. That selection is
                    // wrapped once more as T before the NOT IN reads its FlowId values.
                    strSql.Append(" (select * from [" + TableName + "] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [" + TableName + "] ");
                strSql.Append(OrderByStr);
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query in parentheses, so the page itself
                    // is drawn from matching rows only. Without it, the NOT IN test alone would
                    // also let rows that fail the filter through.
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
        /// <param name="start">开始位置</param>
        /// <param name="limit">记录总数</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <param name="strSort">需要排序的字段和排序方式 类似的字符串 [字段名称] DESC 或者  [字段名称] ASC </param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort may be given with or without the keywords. "[FlowNo] DESC" becomes "order by
            // [FlowNo] DESC", while "ORDER BY [FlowNo] DESC" is kept, because the prefix test
            // ignores case and leading spaces.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                strSort = "order by " + strSort;
            // A negative start is raised to 0, the same as in the other paging overloads.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            //如果是第0条数据的话
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
                strSql.Append(" FROM [" + TableName + "] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended after a space. When it is empty, no order by is added, and
                // the top-limit rows are whatever SQL Server returns first.
                strSql.Append(" " + strSort);
            }
            else
            {
                // Unlike the overload above, the top-start subquery reads the table directly, with
                // the where clause and strSort inline and no derived tables. Example: start 10,
                // limit 10, strSort "[FlowId] asc" excludes the ten lowest FlowId values and
                // returns rows 11 to 20.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
                strSql.Append(" FROM [" + TableName + "] ");
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [" + TableName + "] where " + strWhere);
                }
                else
                    strSql.Append(" [" + TableName + "] ");
                // The closing parenthesis ends the NOT IN subquery after its sort, so the same
                // strSort orders both the skipped rows and the returned page.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside the subquery, as in the first Query overload,
                    // so the page contains matching rows only.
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
        /// 获取数据列表，再次重载增加连接字符串参数
        /// </summary>
        /// <param name="start">开始位置</param>
        /// <param name="limit">记录总数</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            //如果是第0条数据的话
            if (start == 0)
            {
                // Sorting is fixed to FlowId descending in both branches. Example: start 0 and
                // limit 5 return the five matching rows with the largest FlowId.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
                strSql.Append(" FROM [" + TableName + "] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                // OrderByStr is not used here; the descending key order replaces it.
                strSql.Append("  order by  [" + KeyField + "] desc");

            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
                strSql.Append(" FROM [" + TableName + "] ");
                strSql.Append("  where [" + KeyField + "] not in ");
                // Later pages exclude the first start FlowId values taken in descending order.
                // Example: start 5 and limit 5 return the sixth to tenth largest matching FlowId.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [" + TableName + "] where " + strWhere);
                }
                else
                    strSql.Append(" [" + TableName + "] ");

                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Repeating the filter keeps the page to matching rows, as in the other paging
                    // queries.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [" + KeyField + "] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据分页语句返回数据集
        /// </summary>
        /// <param name="tableTitle">表标题</param>
        /// <param name="pageSize">页数量</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageCount">总页数</param>
        /// <param name="recCount">纪录数</param>
        /// <param name="sqlCondition">条件</param>
        /// <param name="sqlOrderby">排序</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // sqlCondition and sqlOrderby go through RemoveUnSafeOfSql before
            // DbHelperSQL.Query_page receives them together with KeyField, the 27-column list and
            // TableName. pageSize, pageIndex, pageCount and recCount are passed by ref, so
            // Query_page can write values back into the caller's variables.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref  pageSize, ref  pageIndex, ref  pageCount, ref  recCount, KeyField, " [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 获得数据行 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns></returns>
        public static DataRow GetDataRow(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Query_FirstRow returns a single DataRow for the key. The id is sent as a parameter,
            // not built into the text.
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;
            //默认返回单行的值
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// ==得到所有数据 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same select as GetDataRow, but the whole DataSet is returned and row access is left
            // to the caller.
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件来获得数据 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>SqlDataReader</returns>
        public static SqlDataReader GetReader(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            parameters[0].Value = flowId;
            // The SqlDataReader is handed back open. The caller must close or dispose it, because
            // nothing in this method does.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据条件来获得数据 使用默认的连接字符串
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上where字符</param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Builds the same text as GetList's where form but without order by, and returns a
            // reader that the caller must close.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            // Whitespace-only strWhere leaves out the where clause, so the reader covers the whole
            // table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        /// <summary>
        /// 根据sortId  获取SqlDataReader的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataRow数组</returns>
        public static SqlDataReader GetReader_bySortId(int sortId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            // @SortId is declared as Int with no size, unlike the @FlowId parameters, which pass
            // 4. Int is a fixed-size type, so the size is not needed.
            strSql.Append(" where [SortId]=@SortId");
            SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
            parameters[0].Value = sortId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据sortId  获取DataRow[] 的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataRow数组</returns>
        public static DataRow[] GetDataRowS_bySortId(int sortId, string myConnectionString)
        {
            // Goes through the cmdParms overload of GetList, so the rows are sorted by OrderByStr
            // and the filter text holds @SortId rather than the number.
            SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
            parameters[0].Value = sortId;
            //得到ds的数据集对象！
            DataSet ds = GetList("[SortId]=@SortId", myConnectionString, parameters);
            DataRow[] drs = null;
            // A missing DataSet or table leaves drs null. A table with no matches gives an empty
            // array instead.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据sortId  获取DataSet的对象 使用默认的连接字符串
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataSet的记录集</returns>
        public static DataSet GetDataSet_bySortId(int sortId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
            parameters[0].Value = sortId;
            // Runs the same query as GetDataRowS_bySortId but returns the DataSet itself.
            return GetList("[SortId]=@SortId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据sortId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>List的记录集</returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetModelList_bySortId(int sortId, string myConnectionString)
        {
            // The array goes straight to ConvertObjToEntityList, so no matches gives an empty list
            // here, unlike GetModelList, which returns null.
            DataRow[] drs = GetDataRowS_bySortId(sortId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一批数据 根据sortId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns></returns>
        public static bool DeleteAll_bySortId(int sortId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_WorkFlowView] ");
            // Deletes every row with the given SortId in one statement, while DeleteS issues one
            // delete per id.
            strSql.Append(" where [SortId]=@SortId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
            parameters[0].Value = sortId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到删除时候的Cmdinfo
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>返回CommandInfo对象</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_bySortId(int sortId)
        {

            // CommandInfo form of DeleteAll_bySortId, with the same SolicitationEvent setting as
            // the other delete builders. Nothing runs until the caller executes it.
            string strSQL = "delete  From [WF_WorkFlowView]  where [SortId]=@SortId ";

            SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
            parameters[0].Value = sortId;

            return new DBUtility.CommandInfo(strSQL, parameters, DBUtility.EffentNextType.SolicitationEvent);

        }
        /// <summary>
        /// 根据entId  获取SqlDataReader的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="entId">单位编号</param>
        /// <returns>DataRow数组</returns>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   ");
            strSql.Append(" FROM [" + TableName + "] ");
            // Mirrors GetReader_bySortId with EntId as the filter. The returned reader likewise
            // has to be closed by the caller.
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
        /// 根据entId  获取DataRow[] 的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="entId">单位编号</param>
        /// <returns>DataRow数组</returns>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // EntId counterpart of GetDataRowS_bySortId. It returns null when no DataSet or table
            // comes back and an empty array when nothing matches, and the rows are sorted by
            // OrderByStr.
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            //得到ds的数据集对象！
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据entId  获取DataSet的对象 使用默认的连接字符串
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>DataSet的记录集</returns>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            // Runs the same query as GetDataRowS_byEntId but returns the DataSet itself.
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据entId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>List的记录集</returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // No matches give an empty list, the same as the SortId form.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除一批数据 根据entId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns></returns>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_WorkFlowView] ");
            // One statement removes every row with the given EntId.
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
        /// 得到删除时候的Cmdinfo
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>返回CommandInfo对象</returns>
        public static DBUtility.CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {

            // CommandInfo form of DeleteAll_byEntId; nothing runs until the caller executes it.
            string strSQL = "delete  From [WF_WorkFlowView]  where [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            return new DBUtility.CommandInfo(strSQL, parameters, DBUtility.EffentNextType.SolicitationEvent);

        }
		#endregion

        #region 对象扩展方法 返回自己对象
        /// <summary>
        /// 获取最大Id的方法
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Each instance method in this region forwards to the static overload with the same
            // name and adds the ConnectionString field as the last argument. None of them keeps
            // any other state.
            return GetMaxId(ConnectionString);
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            // Carries over GetCount's rule: strWhere is a bare condition without the where
            // keyword.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns></returns>
        public int Add(Ixmefen.Model.WF_WorkFlowView model)
        {
            // Goes through the two-argument Add, so the built-in insert is used and the FlowName
            // and Creator checks apply.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model">对象实体</param>
        /// <returns></returns>
        public bool Update(Ixmefen.Model.WF_WorkFlowView model)
        {
            // Uses the built-in update keyed on FlowId.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns></returns>
        public bool Delete(int flowId)
        {
            return Delete(flowId, ConnectionString);
        }
        /// <summary>
        /// 批量删除 需要在程序中使用事务所以第一次进入必须提交一次
        /// </summary>
        /// <param name="strFlowIds">必须写入object类型 类似1,2,3</param>
        /// <returns></returns>
        public bool DeleteS(string strFlowIds)
        {
            // Follows the rules of the static DeleteS: blank items are skipped and each id is
            // deleted in its own call.
            return DeleteS(strFlowIds, ConnectionString);
        }

        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <returns></returns>
        public Boolean DeleteAll()
        {
            // Removes every row, on the connection held in ConnectionString.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>对象实体</returns>
        public Ixmefen.Model.WF_WorkFlowView GetModel(int flowId)
        {
            // GetModel passes ConnectionString on without the empty-string branch, so an instance
            // built with the parameterless constructor hands "" to DbHelperSQL.Query.
            return GetModel(flowId, ConnectionString);
        }
        /// <summary>
        /// 根据条件获取数据列表
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取记录列表
        /// </summary>
        /// <param name="strFields">需要返回的字段</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }


        /// <summary>
        /// 获得前几行数据
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="start">开始位置</param>
        /// <param name="limit">记录总数</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Uses the paging overload sorted by OrderByStr, with the same NOT IN scheme on
            // FlowId.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        /// <param name="start">开始位置</param>
        /// <param name="limit">记录总数</param>
        /// <param name="strWhere">strWhere后面一定要带上high字符</param>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages in descending FlowId order, like the static Query_desc.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据行 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns></returns>
        public DataRow GetDataRow(int flowId)
        {
            return GetDataRow(flowId, ConnectionString);
        }
        /// <summary>
        /// ==得到所有数据 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet(int flowId)
        {
            return GetDataSet(flowId, ConnectionString);
        }
        /// <summary>
        /// 根据条件来获得数据 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader GetReader(int flowId)
        {
            // The reader returned here must also be closed by the caller.
            return GetReader(flowId, ConnectionString);
        }
        /// <summary>
        /// 根据条件来获得数据 使用默认的连接字符串
        /// </summary>
        /// <param name="strWhere">strWhere后面一定要带上where字符</param>
        /// <returns></returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 根据sortId  获取SqlDataReader的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataRow数组</returns>
        public SqlDataReader GetReader_bySortId(int sortId)
        {
            return GetReader_bySortId(sortId, ConnectionString);
        }
        /// <summary>
        /// 根据sortId  获取DataRow[] 的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataRow数组</returns>
        public DataRow[] GetDataRowS_bySortId(int sortId)
        {
            return GetDataRowS_bySortId(sortId, ConnectionString);
        }
        /// <summary>
        /// 根据sortId  获取DataSet的对象 使用默认的连接字符串
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataSet的记录集</returns>
        public DataSet GetDataSet_bySortId(int sortId)
        {
            return GetDataSet_bySortId(sortId, ConnectionString);
        }
        /// <summary>
        /// 根据sortId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>List的记录集</returns>
        public Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetModelList_bySortId(int sortId)
        {
            return GetModelList_bySortId(sortId, ConnectionString);
        }

        /// <summary>
        /// 删除一批数据 根据sortId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns></returns>
        public bool DeleteAll_bySortId(int sortId)
        {
            return DeleteAll_bySortId(sortId, ConnectionString);
        }

        /// <summary>
        /// 根据entId  获取SqlDataReader的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="entId">单位编号</param>
        /// <returns>DataRow数组</returns>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 根据entId  获取DataRow[] 的记录集对象 使用默认的连接字符串
        /// </summary> 
        /// <param name="entId">单位编号</param>
        /// <returns>DataRow数组</returns>
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 根据entId  获取DataSet的对象 使用默认的连接字符串
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>DataSet的记录集</returns>
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 根据entId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>List的记录集</returns>
        public Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }

        /// <summary>
        /// 删除一批数据 根据entId 提取该集合对象列表 使用默认的连接字符串
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns></returns>
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        #endregion

        #region  BasicMethod 代码生成器中能生成的公用方法=======Start================

        /// <summary>
        /// 根据主键值特定对象实体 如果为null则返回null
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns></returns>
        public static Ixmefen.Model.WF_WorkFlowView GetWF_WorkFlowViewModel(int flowId)
        {
            // Looks the key up in the cached table rather than in the database, so the result can
            // differ from GetModel. A key absent from the cache gives null through ConvertToObj.
            DataRow dr = Get_WF_WorkFlowView_byKeyField(flowId);
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 获得WF_WorkFlowView所有数据的Table对象
        /// </summary>
        /// <returns>DataTable对象</returns>
        public static DataTable GetAll_WF_WorkFlowView()
        {
            // The cache key is "/" + TableName. Get_WF_WorkFlowView_byKeyField reads and fills the
            // same entry, so the two share one table.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                // On a cache miss the whole table is loaded, sorted by OrderByStr, through
                // DbHelperSQL.Query without a connection argument. Neither the instance
                // ConnectionString nor any myConnectionString is used here.
                DataSet ds = DbHelperSQL.Query("SELECT  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   FROM [" + TableName + "] " + OrderByStr);
                // The table is stored with 43200 as the third AddIntoCache argument. None of the
                // insert, update or delete methods in this class touch this entry, so rows read
                // from it reflect the table as it was when the entry was filled.
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获得WF_WorkFlowView该关键字的记录信息 如果不存在则返回null对象 ,他使用主键值主键名 使用默认的连接字符串
        /// </summary>
        /// <param name="flowId">编号</param>
        /// <returns>DataRow或者null</returns>
        public static DataRow Get_WF_WorkFlowView_byKeyField(int flowId)
        {
            // Repeats the loading step of GetAll_WF_WorkFlowView inline, with the same key, query
            // and 43200 argument.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [SortNo],[SortName],[FlowId],[FlowName],[FlowNo],[SortId],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],[AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],[CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],[Creator],[CreateTime],[LaunchIsOpen]   FROM [" + TableName + "] " + OrderByStr);
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;

            // DataTable.Select uses DataColumn expression syntax, not T-SQL. Example: flowId 15
            // gives the filter "FlowId='15' ", which compares the quoted text against the FlowId
            // column. The first match is returned, or null when there is none.
            DataRow[] drs = dt.Select(KeyField + "='" + flowId.ToString().Trim() + "' ");

            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }


        /// <summary>
        /// 按固定的条件提取WF_WorkFlowView的DataRow[]信息
        /// </summary>
        /// <param name="strWhere">按固定的条件提取WF_WorkFlowView信息</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_WF_WorkFlowView_BystrWhere(string strWhere)
        {
            // strWhere ends up in DataTable.Select, so it must use DataColumn expression syntax,
            // e.g. "[SortId]=3 AND [IsFreeFlow]=true". An empty filter returns every cached row,
            // and a null table gives null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_WorkFlowView();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 按固定的条件返回WF_WorkFlowView的对象集合
        /// </summary>
        /// <param name="strWhere">按固定的条件提取WF_WorkFlowView信息</param>
        /// <returns>List</returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetAllModel_ByWhere(string strWhere)
        {
            // The filter goes through RemoveUnSafeOfSql here and once more inside
            // Get_WF_WorkFlowView_BystrWhere before the in-memory Select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_WorkFlowView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 根据SortId提取WF_WorkFlowView的DataRow[]信息
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_WF_WorkFlowView_bySortId(int sortId)
        {
            // Builds an in-memory filter by concatenating the int. Example: sortId 3 gives
            // "[SortId]=3", and no quoting is needed.
            return Get_WF_WorkFlowView_BystrWhere("[SortId]=" + sortId);
        }

        /// <summary>
        /// 根据SortId返回WF_WorkFlowView的对象集合
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>List</returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetAllModel_BySortId(int sortId)
        {
            // Filters the cached rows by SortId and then maps them with ConvertObjToEntityList.
            DataRow[] drs = Get_WF_WorkFlowView_bySortId(sortId);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 根据SortId获得WF_WorkFlowView的Table对象
        /// </summary>
        /// <param name="sortId">流程分类编号</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_BySortId(int sortId)
        {
            DataTable dt = GetAll_WF_WorkFlowView();
            // Clone copies only the schema, and ImportRow then copies each matching row into it.
            // The returned table is therefore separate from the cached one and can be changed
            // without altering the cache.
            DataTable newDt = dt.Clone();
            DataRow[] dr = dt.Select("[SortId]=" + sortId);
            foreach (DataRow row in dr)
                newDt.ImportRow(row);
            return newDt;
        }

        /// <summary>
        /// 根据EntId提取WF_WorkFlowView的DataRow[]信息
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>DataRow[]</returns>
        public static DataRow[] Get_WF_WorkFlowView_byEntId(int entId)
        {
            // EntId counterpart of the SortId filter. Example: entId 7 gives "[EntId]=7".
            return Get_WF_WorkFlowView_BystrWhere("[EntId]=" + entId);
        }

        /// <summary>
        /// 根据EntId返回WF_WorkFlowView的对象集合
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>List</returns>
        public static Common.Generic.List<Ixmefen.Model.WF_WorkFlowView> GetAllModel_ByEntId(int entId)
        {
            // Filters the cached rows by EntId and maps them with ConvertObjToEntityList.
            DataRow[] drs = Get_WF_WorkFlowView_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 根据EntId获得WF_WorkFlowView的Table对象
        /// </summary>
        /// <param name="entId">单位编号</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_WF_WorkFlowView();
            // Same schema copy and row import as GetDataTable_BySortId, so callers get a separate
            // table holding only the rows for the given EntId.
            DataTable newDt = dt.Clone();
            DataRow[] dr = dt.Select("[EntId]=" + entId);
            foreach (DataRow row in dr)
                newDt.ImportRow(row);
            return newDt;
        }

        #endregion  BasicMethod=======End================

	}
}
