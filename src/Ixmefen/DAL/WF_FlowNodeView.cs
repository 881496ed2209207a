/*
 * Reads and writes rows of WF_FlowNodeView on SQL Server through DbHelperSQL and maps each row to
 * an Ixmefen.Model.WF_FlowNodeView with ConvertToObj and ConvertObjToEntityList. Most static
 * methods take a connection string and use DbHelperSQL's overloads without one when it is null or
 * empty. The instance methods forward to those static methods, passing the ConnectionString field.
 * Writes either run at once or come back as CommandInfo objects, built from one shared
 * 17-parameter layout, for the caller to execute. A final group answers lookups from a whole-table
 * DataTable kept in Ixmefen.Cache under "/WF_FlowNodeView" and filters it in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Common;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_FlowNodeView
	/// 物化视图
	/// 生成日期：2014-10-15 18:32:04
	/// </summary>
	public class WF_FlowNodeView
	{
		#region POCO Generator 自动生成的, 为保护数据请不要修改此处或使用方法覆盖
		/// <summary>
		/// Used by every instance method as the last argument to its static twin. The empty value
		/// that the parameterless constructor sets makes most static methods take their DbHelperSQL
		/// default-connection branch.
		/// </summary>
		public string ConnectionString = "";
		public const string OrderByStr = null;

		/// <summary>
		/// GetMaxId, ConvertToObj and Query_page read this name, but the SQL text elsewhere spells
		/// [NodeId] out, so a key rename has to change both.
		/// </summary>
		public const string KeyField = "NodeId";
		/// <summary>
		/// Passed to DbHelperSQL by GetMaxId, the two Exists overloads that build no SQL here, and
		/// Query_page; every other statement in the class hardcodes [WF_FlowNodeView].
		/// </summary>
		public const string TableName = "WF_FlowNodeView";
	
		public WF_FlowNodeView()
		{  // 系统自动生成的构造函数 - On 10/15/2014
            // Leaving this empty, not null, still satisfies the null-or-empty test in the static
            // methods, so instances built this way use the helper's default connection.
            this.ConnectionString = "";
		}

        public WF_FlowNodeView(string connectionString)
        {  // 系统自动生成的构造函数 - On 10/15/2014
            this.ConnectionString = connectionString;
        }
		
		/// <summary>
		/// 获取列表中的最大ID的值, 用于主键赋值
		/// </summary>
		/// <returns>int</returns>
        public static int GetMaxId(string myConnectionString)
		{ //POCO_2
            // The null-or-empty test decides between the helper overload that takes a connection
            // string and the one that does not; the same two-way choice recurs in most methods
            // below.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else return DbHelperSQL.GetMaxId(KeyField, TableName);
		}

        
        /// <summary>
        /// 获取指定条件的记录数
        /// </summary>
        /// <param name="strWhere">where语句</param> 
        /// <returns>int</returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count comes from fetching every matching row with the full column list and
            // taking Rows.Count of the first result table, so it equals the row count GetList
            // would return for the same filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]  from [WF_FlowNodeView]");

            // strWhere is passed through RemoveUnSafeOfSql and then appended as raw text after "
            // where ", so it holds a bare condition such as "[FlowId]=3" without the keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入标记
            // Trim() is called on the helper's result, so that result must not be null; a blank
            // result leaves the query unfiltered and counts the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DbHelperSQL.Query(strSql.ToString());

            // Tables[0] is read with no check, so the DataSet from the helper must contain at
            // least one table.
            return ds.Tables[0].Rows.Count;
        }
		
               /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int nodeId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
			// The key is bound as an int parameter rather than spliced in, and the count(1) query
			// is handed to DbHelperSQL.Exists, which turns it into the bool.
			strSql.Append("select count(1) from [WF_FlowNodeView]");
			strSql.Append(" where [NodeId]=@NodeId ");

			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value go through two different helpers,
            // RemoveUnSafeOfSqlName and RemoveUnSafeOfSqlValue, before DbHelperSQL builds the
            // lookup against TableName; isInt is passed on unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 根据where段的构造是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//防sql注入标记
            // This overload takes no connection string: it always uses
            // ConnectString.GetConnectionString_ByWebConfig(), whatever ConnectionString an
            // instance holds.
            return DbHelperSQL.Exists(strWhere, TableName,ConnectString.GetConnectionString_ByWebConfig());
            
        }
        
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_FlowNodeView ConvertToObj(DataRow dr)
		{
			// A null row gives null rather than an empty model; GetWF_FlowNodeViewModel relies on
			// this to report a NodeId missing from the cache.
			Ixmefen.Model.WF_FlowNodeView _WF_FlowNodeViewobj = new Ixmefen.Model.WF_FlowNodeView();
            if (dr != null)
            {
				// Columns are read by name, so the row must come from a query selecting all 17
				// columns. Each value goes through ToString().Trim() first, which turns DBNull
				// into an empty string before TypeConverter converts it or the text is stored.
				_WF_FlowNodeViewobj.NodeId= TypeConverter.StrToInt( dr[KeyField].ToString().Trim());
				_WF_FlowNodeViewobj.FlowId= TypeConverter.StrToInt( dr["FlowId"].ToString().Trim());
				_WF_FlowNodeViewobj.NodeName= dr["NodeName"].ToString().Trim();
				_WF_FlowNodeViewobj.Step= TypeConverter.StrToInt( dr["Step"].ToString().Trim());
				_WF_FlowNodeViewobj.PrcsTo= dr["PrcsTo"].ToString().Trim();
				_WF_FlowNodeViewobj.TriggerBefore= dr["TriggerBefore"].ToString().Trim();
				_WF_FlowNodeViewobj.TriggerAfter= dr["TriggerAfter"].ToString().Trim();
				_WF_FlowNodeViewobj.CanReject= TypeConverter.StrToBool( dr["CanReject"].ToString().Trim());
				_WF_FlowNodeViewobj.CanPigeonhole= TypeConverter.StrToBool( dr["CanPigeonhole"].ToString().Trim());
				_WF_FlowNodeViewobj.PigeonholedSQL= dr["PigeonholedSQL"].ToString().Trim();
				_WF_FlowNodeViewobj.NodeType= TypeConverter.StrToInt( dr["NodeType"].ToString().Trim());
				_WF_FlowNodeViewobj.ApproveType= TypeConverter.StrToInt( dr["ApproveType"].ToString().Trim());
				_WF_FlowNodeViewobj.ToNextType= TypeConverter.StrToInt( dr["ToNextType"].ToString().Trim());
				_WF_FlowNodeViewobj.ArriveType= TypeConverter.StrToInt( dr["ArriveType"].ToString().Trim());
				_WF_FlowNodeViewobj.NotifyType= dr["NotifyType"].ToString().Trim();
				_WF_FlowNodeViewobj.NotifyContent= dr["NotifyContent"].ToString().Trim();
				_WF_FlowNodeViewobj.EntId= TypeConverter.StrToInt( dr["EntId"].ToString().Trim());
				return _WF_FlowNodeViewobj;
            }
            else
            {
                return null;
            }
		}

        /// <summary>
        /// 得到一个对象实体集
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> ConvertObjToEntityList(ref DataRow[] drs)
        { //POCO_4
            // drs must not be null, because drs.Length is read directly. An empty array yields an
            // empty list, a null entry becomes a null element through ConvertToObj, and ref is
            // never used to reassign drs.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView>();
            Ixmefen.Model.WF_FlowNodeView _model = new Ixmefen.Model.WF_FlowNodeView();
            for (int n = 0; n < drs.Length; n++)             {
                _model = ConvertToObj(drs[n]);
				entityList.Add(_model);
			}
			return entityList;
        }


        #region HAT 部分 - 基于数据库连接配置模式
        /// <summary>
        /// 获取指定SQL结构的SQLParameter集合
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowNodeView model)
        {
            // All 17 parameters are declared in table column order, @NodeId at index 0 through
            // @EntId at 16. One array serves both insert and update, and the insert text never
            // references @NodeId. In SqlClient a VarChar size of -1 means varchar(max).
            SqlParameter[] SqlParameterS = {
					new SqlParameter("@NodeId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@NodeName", SqlDbType.VarChar,200),
					new SqlParameter("@Step", SqlDbType.Int,4),
					new SqlParameter("@PrcsTo", SqlDbType.VarChar,500),
					new SqlParameter("@TriggerBefore", SqlDbType.VarChar,-1),
					new SqlParameter("@TriggerAfter", SqlDbType.VarChar,-1),
					new SqlParameter("@CanReject", SqlDbType.Bit,1),
					new SqlParameter("@CanPigeonhole", SqlDbType.Bit,1),
					new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar,-1),
					new SqlParameter("@NodeType", SqlDbType.TinyInt,1),
					new SqlParameter("@ApproveType", SqlDbType.TinyInt,1),
					new SqlParameter("@ToNextType", SqlDbType.TinyInt,1),
					new SqlParameter("@ArriveType", SqlDbType.TinyInt,1),
					new SqlParameter("@NotifyType", SqlDbType.VarChar,80),
					new SqlParameter("@NotifyContent", SqlDbType.VarChar,300),
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            // Values are assigned by index, so each index must match the declaration order above;
            // GetSqlCommand_SetParameters repeats this same positional mapping and must change
            // with it.
            SqlParameterS[0].Value = model.NodeId;
			SqlParameterS[1].Value = model.FlowId;
			SqlParameterS[2].Value = model.NodeName;
			SqlParameterS[3].Value = model.Step;
			SqlParameterS[4].Value = model.PrcsTo;
			SqlParameterS[5].Value = model.TriggerBefore;
			SqlParameterS[6].Value = model.TriggerAfter;
			SqlParameterS[7].Value = model.CanReject;
			SqlParameterS[8].Value = model.CanPigeonhole;
			SqlParameterS[9].Value = model.PigeonholedSQL;
			SqlParameterS[10].Value = model.NodeType;
			SqlParameterS[11].Value = model.ApproveType;
			SqlParameterS[12].Value = model.ToNextType;
			SqlParameterS[13].Value = model.ArriveType;
			SqlParameterS[14].Value = model.NotifyType;
			SqlParameterS[15].Value = model.NotifyContent;
			SqlParameterS[16].Value = model.EntId;

            return SqlParameterS;
        }


        /// <summary>
        /// 获取指定strSql
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the built-in insert, whose trailing select @@IDENTITY
            // returns the new key as a scalar for Add. Any other text is used verbatim and may
            // reference only the parameter names from GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_FlowNodeView ( 
 [FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId] 
) values (
 @FlowId,@NodeName,@Step,@PrcsTo,@TriggerBefore,@TriggerAfter,@CanReject,@CanPigeonhole,@PigeonholedSQL,@NodeType,@ApproveType,@ToNextType,@ArriveType,@NotifyType,@NotifyContent,@EntId 
) 
 ;select @@IdENTITY ";

            return new StringBuilder(strSQL);
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update finds the row by [NodeId]=@NodeId and sets all 16 other columns,
            // so the model's NodeId chooses the row and every other field overwrites it, empty
            // strings included.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowNodeView set [FlowId]=@FlowId,[NodeName]=@NodeName,[Step]=@Step,[PrcsTo]=@PrcsTo,[TriggerBefore]=@TriggerBefore,
[TriggerAfter]=@TriggerAfter,[CanReject]=@CanReject,[CanPigeonhole]=@CanPigeonhole,[PigeonholedSQL]=@PigeonholedSQL,[NodeType]=@NodeType,
[ApproveType]=@ApproveType,[ToNextType]=@ToNextType,[ArriveType]=@ArriveType,[NotifyType]=@NotifyType,[NotifyContent]=@NotifyContent,
[EntId]=@EntId
 where [NodeId]=@NodeId";

            return new StringBuilder(strSQL);
        }
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowNodeView modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqlStringList = new List<CommandInfo>();
            // Builds a one-element list and does not execute it. Unlike the update and delete
            // builders, the insert CommandInfo is given no EffentNextType.
            sqlStringList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlStringList;
        }
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowNodeView modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqlStringList = new List<CommandInfo>();
            // Same list shape as the insert builder, but the update command carries
            // EffentNextType.ExcuteEffectRows, as the delete builders do.
            sqlStringList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));//ExcuteEffectRows = 5
            return sqlStringList;
        }
        /// <summary>
        /// 获取并赋值SqlCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowNodeView model)
        {
            // Order matters: AddParameters has to run first, because SetParameters writes by index
            // 0 to 16 and would throw on a command lacking those parameters. The method always
            // returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowNodeView model)
        {
            // A null cmd is replaced by a new SqlCommand that the caller receives through ref.
            // Clearing first keeps repeated calls on one command from stacking duplicate
            // parameters.
            if (cmd == null) cmd = new SqlCommand();

            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@NodeName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@Step", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PrcsTo", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@TriggerBefore", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@TriggerAfter", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CanReject", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanPigeonhole", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@NodeType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ApproveType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ToNextType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ArriveType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@NotifyType", SqlDbType.VarChar, 80));
            cmd.Parameters.Add(new SqlParameter("@NotifyContent", SqlDbType.VarChar, 300));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            return true;
        }

        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowNodeView model)
        {
            // Assumes the 17 parameters sit in the exact order AddParameters added them. model is
            // only read; its ref is never reassigned.
            cmd.Parameters[0].Value = model.NodeId;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.NodeName;
            cmd.Parameters[3].Value = model.Step;
            cmd.Parameters[4].Value = model.PrcsTo;
            cmd.Parameters[5].Value = model.TriggerBefore;
            cmd.Parameters[6].Value = model.TriggerAfter;
            cmd.Parameters[7].Value = model.CanReject;
            cmd.Parameters[8].Value = model.CanPigeonhole;
            cmd.Parameters[9].Value = model.PigeonholedSQL;
            cmd.Parameters[10].Value = model.NodeType;
            cmd.Parameters[11].Value = model.ApproveType;
            cmd.Parameters[12].Value = model.ToNextType;
            cmd.Parameters[13].Value = model.ArriveType;
            cmd.Parameters[14].Value = model.NotifyType;
            cmd.Parameters[15].Value = model.NotifyContent;
            cmd.Parameters[16].Value = model.EntId;

            return true;
        }

        /// <summary>
        /// 批量删除数据的 SQLStringList
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int nodeId)
        {
            List<CommandInfo> sqlStringList = new List<CommandInfo>();
            // Wraps the single-key delete from GetCommandInfo_Delete in a list without executing
            // it, so callers can append it to a larger command batch.
            sqlStringList.Add(Ixmefen.DAL.WF_FlowNodeView.GetCommandInfo_Delete(nodeId));
            return sqlStringList;
        }

        /// <summary>
        /// 获取 INSERT CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowNodeView modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert but returned bare, for callers that
            // assemble their own list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 获取 UPDATE 的 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowNodeView modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);//ExcuteEffectRows = 5

        }

        /// <summary>
        /// 获取 DELETE 的 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int nodeId)
        {
            // Builds the keyed delete with NodeId bound as an int parameter; nothing runs until
            // the caller executes the returned CommandInfo.
            string strSql = "delete  From [WF_FlowNodeView] ";
            strSql += " where [NodeId]=@NodeId ";
            SqlParameter[] parameters ={ 	new SqlParameter("@NodeId", SqlDbType.Int,4)};
            parameters[0].Value = nodeId;
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);//ExcuteEffectRows = 5
        }
        #endregion

        #region HAT 部分 - 使用DbHelperSQL连接数据库
        #region POCO - 保护数据,请不要修改
        /// <summary>
        /// 增加一条数据 - HAT 增强功能,支持自定义SQL语句
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowNodeView model, string strAddSQL, string myConnectionString)
        {
            // Runs the insert through GetSingle and converts the scalar produced by select
            // @@IDENTITY to int. A null scalar returns -1, so callers can tell a missing key from
            // a real identity value.
            StringBuilder my_strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] SqlParameterS = GetSqlParameter(model);
            object obj = null;

            if (myConnectionString != null && myConnectionString != "") obj = DbHelperSQL.GetSingle(my_strSql.ToString(), myConnectionString, SqlParameterS);
            else obj = DbHelperSQL.GetSingle(my_strSql.ToString(), SqlParameterS);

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
        public static int Add(Ixmefen.Model.WF_FlowNodeView model, string myConnectionString)
        {
            // Passing null as the SQL makes GetSqlString_Insert fall back to the built-in insert
            // statement.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据 - HAT 增强功能,支持自定义SQL语句
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowNodeView model, string strUpdateSQL, string myConnectionString)
        {

            // The bool comes straight from DbHelperSQL.ExecuteNonQuery; a null strUpdateSQL
            // selects the built-in update keyed by NodeId.
            StringBuilder my_strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] SqlParameterS = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(my_strSql.ToString(), myConnectionString, SqlParameterS);
            else return DbHelperSQL.ExecuteNonQuery(my_strSql.ToString(), SqlParameterS);

        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowNodeView model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// POCO自动生成 - 删除一条数据 
        /// </summary>
        public static bool Delete(int nodeId, string myConnectionString)
        {

            // Deletes at most the row whose NodeId matches, with the id bound as a parameter; the
            // helper's bool is returned unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowNodeView] ");
            strSql.Append(" where [NodeId]=@NodeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
            parameters[0].Value = nodeId;


            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strNodeIds, string myConnectionString)
        {
            // Null or empty input returns false before any statement runs.
            if (Utils.StrIsNullOrEmpty(strNodeIds)) return false;

            // Splits on commas and reuses one parameter object, issuing one delete per id. For "3,
            // ,7" the pieces are "3", " " and "7"; the blank one is skipped, so two deletes run.
            string[] strArray = strNodeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowNodeView] ");
            strSql.Append(" where [NodeId]=@NodeId ");
            SqlParameter[] parameters = { new SqlParameter("@NodeId", SqlDbType.Int, 4) };

            foreach (string strID in strArray)
            {
                if (strID.Trim() == "") continue;

                // Int32.Parse throws on text such as "a", and by then the earlier ids have already
                // been deleted. Each ExecuteNonQuery result is ignored, so true only means the
                // loop finished.
                parameters[0].Value = Int32.Parse(strID.Trim());

                if (myConnectionString != null && myConnectionString != "") DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            return true;
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // No where clause: every row of WF_FlowNodeView is deleted.
            strSql.Append("delete  From [WF_FlowNodeView] ");

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowNodeView GetModel(int nodeId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // top 1 keeps at most one row even though NodeId is the key; the full column list is
            // needed because ConvertToObj reads every column by name.
            strSql.Append("select  top 1  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   from [WF_FlowNodeView] ");
            strSql.Append(" where [NodeId]=@NodeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
            parameters[0].Value = nodeId;


            Ixmefen.Model.WF_FlowNodeView model = new Ixmefen.Model.WF_FlowNodeView();
            // myConnectionString goes to DbHelperSQL.Query as it is, without the null-or-empty
            // branch the other methods use.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // Returns null when the DataSet is null, has no table, or has no row, so callers test
            // the result for null rather than for an empty model.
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
        /// 获得数据表的数据列表 - 插入复杂的字符串转换方法
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");

            // The filter goes through RemoveUnSafeOfSql and is appended only when
            // Utils.StrIsNullOrEmpty rejects it; a null or empty filter returns the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据表的数据列表2 - 插入复杂的字符串转换方法
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // strWhere may contain @names bound from cmdParms, as in "[FlowId]=@FlowId" from the
            // byFlowId helpers. It still goes through RemoveUnSafeOfSql first, so such placeholder
            // text has to come through that helper intact.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is spliced after select, so callers pass a column list such as
            // "[NodeId],[NodeName]" or "*". strOrderBy is given without the Order by keyword, for
            // example "[Step] desc".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowNodeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + GalroliaHelper.RemoveUnSafeOfSql(strOrderBy));//防sql注入标记
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据的列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the text as a number, so n=5 gives "select top 5 ..."; with no
            // order by, SQL Server is free to choose which matching rows come back.
            strSql.Append("select top " + n.ToString() + "  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 返回泛型的实体类的表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetModelList(string strWhere, string myConnectionString)
        { //POCO_11
            // Returns null, not an empty list, when nothing matches; callers must check for null
            // before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

            // Select() with no filter returns every row of the table as an array, which is the
            // form ConvertObjToEntityList takes.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        ///  成员方法 - 获取两个表的数据列表 - SqlServer使用问题存在性能问题
        /// </summary>
        /// <param name="strWhere">无需Where关键字</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative start is clamped to 0; start 0 is a plain top-limit query ordered by
            // NodeId ascending.
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
                strSql.Append(" FROM [WF_FlowNodeView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("");
                strSql.Append(" order by [NodeId]");
            }
            else
            {
                // Paging by key: start=20, limit=10 selects rows whose NodeId is greater than the
                // largest of the first 20 matching ids, that is, matches 21 to 30. If start
                // reaches past every match, max returns NULL, the comparison fails, and the set is
                // empty.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
                strSql.Append(" FROM [WF_FlowNodeView] ");
                strSql.Append("  where [NodeId]> ");
                strSql.Append(" (select max ([NodeId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NodeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // strWhere is applied twice, inside the derived table (aliased
                    // bravovio_cn_table) that picks the skipped ids and again in the outer and, so
                    // skipped and returned rows are filtered the same way.
                    strSql.Append(" (select * from [WF_FlowNodeView] where " + strWhere + ") as bravovio_cn_table ");
                }
                else strSql.Append(" [WF_FlowNodeView] ");
                strSql.Append(" order by [NodeId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("");
                strSql.Append(" order by [NodeId]");
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        ///  成员方法 - 获取两个表的数据列表 - 按指定字段排序 - SqlServer使用问题存在性能问题
        /// </summary>
        /// <param name="strWhere">无需Where关键字</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is appended verbatim after a space, so it must include the keyword, as in
            // "order by [Step]"; an empty strSort leaves the page unordered.
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
                strSql.Append(" FROM [WF_FlowNodeView] ");
                // Trim() is called on the sanitized strWhere here, so a null result throws in this
                // branch, while the start>0 branch tests it with Utils.StrIsNullOrEmpty.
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
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
                strSql.Append(" FROM [WF_FlowNodeView] ");
                // Skips rows by excluding the NodeIds of the first start matches under the same
                // filter and sort. start=10, limit=5, strSort "order by [Step]" returns matches 11
                // to 15 by Step.
                strSql.Append("  where [NodeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NodeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowNodeView] where " + strWhere);
                }
                else strSql.Append(" [WF_FlowNodeView] ");
                strSql.Append(" " + strSort + ") ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        ///  成员方法 - 获取两个表的数据列表(默认按排序和ID反序) - SqlServer使用问题存在性能问题
        /// </summary>
        /// <param name="strWhere">无需Where关键字</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
                strSql.Append(" FROM [WF_FlowNodeView] ");
                // With start 0 this returns the limit highest matching NodeIds, largest first.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [NodeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
                strSql.Append(" FROM [WF_FlowNodeView] ");
                // Excludes the start highest matching ids and takes the next limit, still
                // descending: with ids 1 to 50, start=20 and limit=10, the ids 50 to 31 are
                // skipped and 30 down to 21 come back.
                strSql.Append("  where [NodeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [NodeId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowNodeView] where " + strWhere);
                }
                else strSql.Append(" [WF_FlowNodeView] ");
                strSql.Append(" order by  [NodeId] desc) ");


                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [NodeId] desc");
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		///  成员方法 - 获取两个表的数据列表 - 分页, SqlServer使用问题存在性能问题
		/// </summary>
		/// <param name="tableTitle">table表头</param> 
		/// <param name="pageSize">每页大小</param>
		/// <param name="pageIndex">当前页码</param>
		/// <param name="pageCount">总页数</param>
		/// <param name="recCount">总记录数</param>
		/// <param name="sqlCondition">无需Where关键字</param>
		/// <param name="sqlOrderby">无需Order关键字</param>
		/// <returns></returns>
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
            // Both texts are given without their keywords and pass through RemoveUnSafeOfSql. The
            // four ref ints go straight to DbHelperSQL.Query_page, so whatever that helper writes
            // into them reaches the caller; myConnectionString is passed without the empty-string
            // branch.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
		}
        /// <summary>
        /// 获取一个DataRow,常用触发器判断使用
        /// </summary>
        public static DataRow GetDataRow(int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");
            strSql.Append(" where [NodeId]=@NodeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
            parameters[0].Value = nodeId;

            // Query_FirstRow hands back one DataRow for the key rather than a DataSet;
            // ConvertToObj can map it because all 17 columns are selected.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取一个DataSet
        /// </summary>
        public static DataSet GetDataSet(int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");
            strSql.Append(" where [NodeId]=@NodeId");

            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
            parameters[0].Value = nodeId;


            // Same keyed select as GetDataRow, returned as the whole DataSet for callers that bind
            // or inspect the table.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
		
		        /// <summary>
        /// 获取一个DataRead,模板页优先配合GetString来实现,SqlDataReader使用完毕应该关闭.不建议在其他层使用这个方法
        /// </summary>
        public static SqlDataReader GetReader(int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");
            strSql.Append(" where [NodeId]=@NodeId");
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
            parameters[0].Value = nodeId;


            // The open reader from ExecuteReader is returned unread; the caller holds it until it
            // is closed.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据表的DataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");

            // Here the sanitized filter is trimmed directly, so it must not be null; a blank
            // filter returns a reader over the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

        #region 生成的基于参数的获取数据方法
        /// <summary>
        /// 获取一个SqlDataReader - 基于 参数 FlowId - TinyIntMobile
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");
            // Selects every node row of one flow, with flowId bound as an Int parameter declared
            // without an explicit size.
            strSql.Append(" where [FlowId]=@FlowId");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取一个DataRow - 基于 参数 FlowId 
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            // Reuses the parameterized GetList overload, so the "[FlowId]=@FlowId" text is
            // completed by the bound parameter.
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            // Returns null when GetList yields no DataSet or no table, and an empty array when the
            // flow has no nodes; GetModelList_byFlowId passes either result straight to
            // ConvertObjToEntityList.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取一个DataSet - 基于 参数 FlowId
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;

            // Same query as GetDataRowS_byFlowId, returned as the DataSet itself instead of a row
            // array.
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }

        /// <summary>
        /// 返回泛型的实体类的表 - 基于 参数 FlowId 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetModelList_byFlowId(int flowId, string myConnectionString)
        { //POCO_11
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            // A flow with no nodes gives an empty list here, whereas GetModelList returns null
            // when nothing matches.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 批量删除数据 - 基于 参数 FlowId
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowNodeView] ");
            // Removes every node row belonging to the flow in one statement and returns the
            // helper's bool.
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取 DELETE 的 CommandInfo - 基于 参数 FlowId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            string strSql = "delete  From [WF_FlowNodeView] ";
            strSql += " where [FlowId]=@FlowId ";
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int) };
            parameters[0].Value = flowId;
            // Builds the flow-wide delete for a caller's batch; nothing runs until the CommandInfo
            // is executed.
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);//ExcuteEffectRows = 5
        }
        #endregion


        #region 生成的基于参数的获取数据方法
        /// <summary>
        /// 获取一个SqlDataReader - 基于 联合参数 FlowId,NodeId - TinyIntMobile
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   ");
            strSql.Append(" FROM [WF_FlowNodeView] ");
            // NodeId alone picks the row; FlowId adds the requirement that it belongs to that
            // flow, so a mismatched pair reads nothing.
            strSql.Append(" where [FlowId]=@FlowId and [NodeId]=@NodeId");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			,new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取一个DataRow - 基于 联合参数 FlowId,NodeId - 联合参数低于3时建议使用
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int nodeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			,new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;

            // As in the single-key version, a mismatched FlowId and NodeId pair gives an empty
            // array, and null comes back only when no table is returned.
            DataSet ds = GetList("[FlowId]=@FlowId and [NodeId]=@NodeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 获取一个DataSet - 基于 联合参数 FlowId,NodeId -  联合参数低于3时建议使用
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int nodeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			,new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;

            // Returns the raw DataSet for the two-key filter, built through the same parameterized
            // GetList overload.
            return GetList("[FlowId]=@FlowId and [NodeId]=@NodeId", myConnectionString, parameters);
        }

        /// <summary>
        /// 返回泛型的实体类的表 - 基于 联合参数 FlowId,NodeId -  联合参数低于3时建议使用
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetModelList_byFlowId(int flowId, int nodeId, string myConnectionString)
        { //POCO_11
            DataRow[] drs = GetDataRowS_byFlowId(flowId, nodeId, myConnectionString);
            // Unlike the single-key version, this overload delegates to the two-key
            // GetDataRowS_byFlowId, so it returns at most the one matching model.
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 批量删除数据 - 基于 联合参数 FlowId,NodeId -  联合参数低于3时建议使用
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int nodeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowNodeView] ");
            // Deletes the row only if both keys match, so a wrong FlowId leaves the node in place.
            strSql.Append(" where [FlowId]=@FlowId and [NodeId]=@NodeId ");
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int)
				,new SqlParameter("@NodeId", SqlDbType.Int)		};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取 DELETE 的 CommandInfo - 基于 参数 FlowId,NodeId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int nodeId)
        {
            string strSql = "delete  From [WF_FlowNodeView] ";
            strSql += " where [FlowId]=@FlowId and [NodeId]=@NodeId ";
            SqlParameter[] parameters = { new SqlParameter("@FlowId", SqlDbType.Int)
			,new SqlParameter("@NodeId", SqlDbType.Int)	};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;
            // Two-key version of GetCommandInfo_Delete_byFlowId: returned for batching, not
            // executed.
            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);//ExcuteEffectRows = 5
        }
        #endregion
        #endregion
        #endregion
        #region ----------------以下是实例成员方法(便于不定项目无需动态传入参数使用)----------------

        #region 公共根基方法 - 实例方法
        /// <summary>
        /// POCO ORM - 获取列表中的最大ID的值, 用于主键赋值
        /// </summary>
        public int GetMaxId()
        {
            // Every instance method below forwards to the static overload of the same name, adding
            // this.ConnectionString as the last argument.
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取指定条件的记录数
        /// </summary>
        /// <param name="strWhere">where语句</param> 
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowNodeView model)
        {
            return Add(model, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowNodeView model)
        {
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 删除一条数据
        /// </summary>
        public bool Delete(int nodeId)
        {
            return Delete(nodeId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 批量删除数据
        /// </summary>
        public bool DeleteS(string strNodeIds)
        {
            return DeleteS(strNodeIds, this.ConnectionString);
        }


        /// <summary>
        /// POCO ORM - 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.WF_FlowNodeView GetModel(int nodeId)
        {
            // Through this call the field reaches DbHelperSQL.Query even when it is empty, because
            // the static GetModel has no default-connection branch.
            return GetModel(nodeId, this.ConnectionString);
        }


        /// <summary>
        /// POCO ORM - 获得数据表的数据列表 - 插入复杂的字符串转换方法
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获得前几行数据的列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        ///  POCO ORM - 成员方法 - 获取两个表的数据列表 - SqlServer使用问题存在性能问题
        /// </summary>
        /// <param name="strWhere">无需Where关键字</param>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }


        /// <summary>
        ///  POCO ORM - 成员方法 - 获取两个表的数据列表(默认按排序和ID反序) - SqlServer使用问题存在性能问题
        /// </summary>
        /// <param name="strWhere">无需Where关键字</param>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }


        /// <summary>
        /// POCO ORM - 获取一个DataRow,常用触发器判断使用
        /// </summary>
        public DataRow GetDataRow(int nodeId)
        {
            return GetDataRow(nodeId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个DataSet
        /// </summary>
        public DataSet GetDataSet(int nodeId)
        {
            return GetDataSet(nodeId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个DataRead,模板页优先配合GetString来实现,SqlDataReader使用完毕应该关闭.不建议在其他层使用这个方法
        /// </summary>
        public SqlDataReader GetReader(int nodeId)
        {
            return GetReader(nodeId, this.ConnectionString);
        }
        /// <summary>
        /// POCO ORM - 获得数据表的DataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }
        #endregion

        #region 生成的基于参数的获取数据方法 - 实例方法

        /// <summary>
        /// POCO ORM - 获取一个SqlDataReader - 基于 参数 FlowId - TinyIntMobile
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个DataRow - 基于 参数 FlowId 
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个DataSet - 基于 参数 FlowId
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 返回泛型的实体类的表 - 基于 参数 FlowId 
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, this.ConnectionString);
        }
        /// <summary>
        /// POCO ORM - 批量删除数据 - 基于 参数 FlowId
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            return DeleteAll_byFlowId(flowId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个SqlDataReader - 基于 联合参数 FlowId,NodeId - TinyIntMobile
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId, int nodeId)
        {
            return GetReader_byFlowId(flowId, nodeId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个DataRow - 基于 联合参数 FlowId,NodeId - 联合参数低于3时建议使用
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId, int nodeId)
        {
            return GetDataRowS_byFlowId(flowId, nodeId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 获取一个DataSet - 基于 联合参数 FlowId,NodeId -  联合参数低于3时建议使用
        /// </summary>
        public DataSet GetDataSet_byFlowId(int flowId, int nodeId)
        {
            return GetDataSet_byFlowId(flowId, nodeId, this.ConnectionString);
        }

        /// <summary>
        /// POCO ORM - 返回泛型的实体类的表 - 基于 联合参数 FlowId,NodeId -  联合参数低于3时建议使用
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetModelList_byFlowId(int flowId, int nodeId)
        {
            return GetModelList_byFlowId(flowId, nodeId, this.ConnectionString);
        }
        /// <summary>
        /// POCO ORM - 批量删除数据 - 基于 联合参数 FlowId,NodeId -  联合参数低于3时建议使用
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int nodeId)
        {
            return DeleteAll_byFlowId(flowId, nodeId, this.ConnectionString);
        }

        #endregion


        #region HAT 增强功能 - 静态方法
        /// <summary>
        /// 得到一个带缓存的Model
        /// </summary>
        public static Ixmefen.Model.WF_FlowNodeView GetWF_FlowNodeViewModel(int nodeId)
        {
            // Answers from the cached table rather than a fresh query, and returns null when no
            // cached row has this NodeId.
            return ConvertToObj(Get_WF_FlowNodeView_byKeyField(nodeId));
        }

        /// <summary>
        /// 得到缓存的DataTable
        /// </summary>
        public static DataTable GetAll_WF_FlowNodeView()
        {
            // On a miss the cache is filled with every row of the view, read through DbHelperSQL's
            // default connection whatever ConnectionString is set. The same key is used by
            // Get_WF_FlowNodeView_byKeyField, so either method can fill the entry for the other;
            // the write methods in this class do not touch it.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowNodeView");
            if (dt == null)
            {
                dt = DbHelperSQL.Query("SELECT  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   FROM [WF_FlowNodeView] ").Tables[0];
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowNodeView", dt, 43200);

            }
            return dt;
        }

        /// <summary>
        /// 得到一个对象缓存实体
        /// </summary>
        public static DataRow Get_WF_FlowNodeView_byKeyField(int nodeId)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowNodeView");
            if (dt == null)
            {
                // Same fill as in GetAll_WF_FlowNodeView, repeated here so this lookup works
                // whether or not the table is already cached.
                dt = DbHelperSQL.Query("SELECT  [NodeId],[FlowId],[NodeName],[Step],[PrcsTo],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyType],[NotifyContent],[EntId]   FROM [WF_FlowNodeView] ").Tables[0];
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowNodeView", dt, 43200);
            }

            if (dt == null) 
                return null;
            else
            {
                // The filter is a DataTable expression: nodeId 12 gives "NodeId='12' ", and the
                // quoted value is compared with the NodeId column. The first match is returned, or
                // null when none exists.
                DataRow[] dr = dt.Select("NodeId='" + nodeId.ToString().Trim() + "' ");
                if (dr != null && dr.Length > 0) return dr[0];
                else return null;
            }
        }

        /// <summary>
        /// 获得缓存中符合条件的DataRow集
        /// </summary>
        public static DataRow[] Get_WF_FlowNodeView_BystrWhere(string strWhere)
        {
            // The rows Select returns belong to the cached table, so changing them changes what
            // every later cached lookup sees. An empty filter returns all cached rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_FlowNodeView();
            if (dt == null) return null;
            else return dt.Select(strWhere);
        }

        /// <summary>
        /// 返回泛型的实体类的表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strWhere has already been sanitized here and Get_WF_FlowNodeView_BystrWhere
            // sanitizes it again; the array must be non-null to reach ConvertObjToEntityList.
            DataRow[] drs = Get_WF_FlowNodeView_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        #region 生成的基于参数的静态获取数据方法

        /// <summary>
        /// 获取一个DataRow - 基于 参数 FlowId 
        /// </summary>
        public static DataRow[] Get_WF_FlowNodeView_byFlowId(int flowId)
        {
            // The filter is built as text, so flowId 3 becomes "[FlowId]=3" and is evaluated
            // against the cached table.
            return Get_WF_FlowNodeView_BystrWhere("[FlowId]=" + flowId);
        }

        /// <summary>
        /// 返回泛型的实体类的表 - 基于 参数 FlowId 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetAllModel_ByFlowId(int flowId)
        {
            DataRow[] drs = Get_WF_FlowNodeView_byFlowId(flowId);
            // Maps the cached rows of one flow to models; the models are new objects, not the
            // cached rows.
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 返回泛型的实体类的表 - 基于 参数 FlowId 
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            DataTable dt = GetAll_WF_FlowNodeView();
            // Clone copies only the schema, then ImportRow copies each matching row, so edits to
            // the returned table do not reach the cached one.
            DataTable dt0 = dt.Clone();
            foreach (DataRow dr in dt.Select("[FlowId]=" + flowId)) dt0.ImportRow(dr);
            return dt0;
        }

        /// <summary>
        /// 获取一个DataRow - 基于 联合参数 FlowId,NodeId 
        /// </summary>
        public static DataRow[] Get_WF_FlowNodeView_byFlowId(int flowId, int nodeId)
        {
            // flowId 3 and nodeId 12 produce "[FlowId]=3 and [NodeId]=12", which matches at most
            // one cached row.
            return Get_WF_FlowNodeView_BystrWhere("[FlowId]=" + flowId + " and [NodeId]=" + nodeId);
        }

        /// <summary>
        /// 返回泛型的实体类的表 - 基于 联合参数 FlowId,NodeId 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNodeView> GetAllModel_ByFlowId(int flowId, int nodeId)
        {
            DataRow[] drs = Get_WF_FlowNodeView_byFlowId(flowId, nodeId);
            // Two-key version of GetAllModel_ByFlowId: a list holding at most one model, or an
            // empty list when the pair does not match.
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 返回泛型的实体类的表 - 基于 联合参数 FlowId,NodeId 
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId, int nodeId)
        {
            DataTable dt = GetAll_WF_FlowNodeView();
            DataTable dt0 = dt.Clone();
            // Same detached copy as the single-key GetDataTable_ByFlowId, filtered on both keys,
            // so a mismatched pair yields an empty table that keeps the full schema.
            foreach (DataRow dr in dt.Select("[FlowId]=" + flowId + " and [NodeId]=" + nodeId)) dt0.ImportRow(dr);
            return dt0;
        }

        #endregion
        #endregion

        #endregion
		
	}//end class of WF_FlowNodeView
}//ending of namespace
