/*
 * Serves workflow runs: a paged supervision query built from optional filters, lookups of
 * creators, handlers, roles, step details and history, and updates that mark steps, insert or
 * delete steps, set a main handler and delegate work. Most methods fill a SqlParameter array and
 * call one stored procedure through SqlHelper with MyConnectionStr, returning the DataSet or a
 * success flag. The two static methods instead go through DbHelperSQL, with a connection string
 * read from configuration. Get_WorkForSuperintend builds a WHERE clause as text, passing spliced
 * values through EscapeSql and ToSqlInt, and hands that clause to a paging procedure.
 */
using System;
using Ixmefen.Common;
using System.Data;
using Ixmefen;
using Ixmefen.DBUtility;//Please add references
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:数据对像：工作流：WF_FlowRun
    /// </summary>
    public partial class WF_FlowRun
    {
        #region  BasicMethod
        #region 

        /// <summary>
        /// 工作管理查询　　　
        /// </summary>
        /// <param name="row_count">数量</param>
        /// <param name="pagesize">记录数</param>
        /// <param name="currentpage">当前页数</param>
        /// <param name="UserId">用户Id</param>
        /// <param name="flow_type">工作类型</param>
        /// <param name="work_state">工作状态</param>
        /// <param name="work_arrange">工作安排</param>
        /// <param name="RunName">标题</param>
        /// <param name="FlowLsh">工作编码</param>
        /// <param name="start">起始内容</param>
        /// <param name="end">结束内容</param>
        /// <param name="user_name">用户名</param>
        /// <returns></returns>
        public DataSet Get_WorkForSuperintend(ref int row_count, int pagesize, int currentpage, string UserId, string flow_type, string work_state, string work_arrange, string RunName, string FlowLsh, string start, string end,string user_name)
        {
            // Non-positive paging arguments return null before any query is built or sent, and
            // row_count keeps the value passed in.
            if (pagesize <= 0) return (null);
            if (currentpage <= 0) return (null);

            // ManageUsers holds a comma-separated list, so both sides are wrapped in commas to
            // match whole names only; with ManageUsers "li,wang", ",li,wang," matches '%,wang,%'
            // but not '%,ang,%'. The FinishFlag condition comes only from work_state below.
            string query = " where exists(select * from WF_FlowType where WF_FlowType.FlowId=WF_FlowRun.FlowId and  ','+WF_FlowType.ManageUsers+',' like '%," + EscapeSql(user_name) + ",%' ) ";
            // Each text filter applies only when the value is non-empty. A null value still passes
            // the != "" test, and because EscapeSql returns null and C# concatenates null as empty
            // text, it adds a comparison with ''.
            if (FlowLsh != "") query = query + " and WF_FlowRun.FlowLsh='" + EscapeSql(FlowLsh) + "'";
            if (RunName != "") query = query + " and WF_FlowRun.RunName='" + EscapeSql(RunName) + "'";
            // start and end are spliced in as quoted literals, so converting them against
            // CreateTime is left to SQL Server, and both bounds are inclusive.
            if (start != "") query = query + " and CreateTime>='" + EscapeSql(start) + "'";
            if (end != "") query = query + " and CreateTime<='" + EscapeSql(end) + "'";
            // flow_type "0" means all flow types. Any other value goes through ToSqlInt, so "abc"
            // becomes FlowId=0 and the statement stays well-formed.
            if (flow_type != "0") query = query + " and WF_FlowRun.FlowId=" + ToSqlInt(flow_type);
            // Any work_state other than "1" or "2" adds no FinishFlag filter, so both open and
            // finished runs come back.
            if (work_state == "1") query += " and FinishFlag=0"; //办理中
            else if (work_state == "2") query += " and FinishFlag=1"; //已办结
            // "1" keeps runs where UserId has a row in WF_FlowRunPrcs, "2" keeps runs the user
            // created, and any other value adds nothing.
            if (work_arrange == "1") query = query + " and exists(select * from WF_FlowRunPrcs where WF_FlowRunPrcs.RunId=WF_FlowRun.RunId and WF_FlowRunPrcs.UserId=" + ToSqlInt(UserId) + ")"; //我经办的
            else if (work_arrange == "2") query = query + " and CreatorId=" + ToSqlInt(UserId);
            SqlParameter[] parameters = {
										new SqlParameter("@query",SqlDbType.VarChar,1000),
										new SqlParameter("@pagesize",SqlDbType.Int,4),
                                        new SqlParameter("@currentpage",SqlDbType.Int,4),
                                        new SqlParameter("@getcount",SqlDbType.Int,4)
                                        };
            // The whole clause, including its leading " where", goes to the procedure as one text
            // parameter.
            parameters[0].Value = query;
            parameters[1].Value = pagesize;
            parameters[2].Value = currentpage;
            // row_count also serves as the request: its incoming value is sent as @getcount.
            parameters[3].Value = row_count;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetWorkForQuery", parameters))
            {
                if (ds == null)
                {
                    // When the helper returns no DataSet, row_count becomes -1 and the method
                    // returns null.
                    row_count = -1;
                    return (null);
                }
                // row_count is overwritten only when the caller passed 1. A first cell of "57"
                // gives 57, an empty result gives -1, and a non-numeric cell makes int.Parse
                // throw. Any other incoming value is returned unchanged.
                if (row_count == 1) //返回总数记录
                {
                    if (ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) row_count = -1;
                    else row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
                return (ds);
            }
        }

        /// <summary>
        /// Doubles every single quote, so O'Neil becomes O''Neil and stays inside the quoted
        /// literal it is spliced into. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a string into a plain integer literal: "42" gives "42", and " 7 " gives "7"
        /// because int.TryParse accepts surrounding whitespace by default. "4.5", "", null and
        /// out-of-range values give "0".
        /// </summary>
        private static string ToSqlInt(string value)
        {
            int number;
            if (int.TryParse(value, out number)) return number.ToString();
            return "0";
        }

        /// <summary>
        /// This method and the lookups after it bind integer ids unchecked and return the
        /// procedure's DataSet, or null when the helper gives null.
        /// </summary>
        public DataSet get_Creator(int RunId)
        {
            SqlParameter[] parameters = {new SqlParameter("@RunId",SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetCreator", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        public DataSet get_DealManFromProcess(int NodeId)
        {
            SqlParameter[] parameters = {new SqlParameter("@NodeId",SqlDbType.Int,4)};
            parameters[0].Value = NodeId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetDealUserMsg", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        public DataSet get_RoleMan(int NodeId)
        {
            SqlParameter[] parameters = {new SqlParameter("@NodeId",SqlDbType.Int,4)};
            parameters[0].Value = NodeId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetRoleMan", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        public DataSet get_Boss(int RunId)
        {
            SqlParameter[] parameters = {new SqlParameter("@RunId",SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetBoss", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        /// <summary>
        /// Position and department are both sent as given, with no check for zero or negative ids.
        /// </summary>
        public DataSet GetDealManByPAndD(int position_id,int dept_id)
        {
            SqlParameter[] parameters = {new SqlParameter("@position_id",SqlDbType.Int,4),
                new SqlParameter("@dept_id",SqlDbType.Int,4)};
            parameters[0].Value = position_id;
            parameters[1].Value = dept_id;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetDealManByPAndD", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        public DataSet get_StepProcess(int NodeId)
        {
            SqlParameter[] parameters = {new SqlParameter("@NodeId",SqlDbType.Int,4)};
            parameters[0].Value = NodeId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_GetAllDealMsg", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        /// <summary>
        /// Sending RunId together with NodeId lets the procedure limit the selected handlers to one
        /// step of one run.
        /// </summary>
        public DataSet GetSelectedDealMan(int RunId, int NodeId)
        {
            SqlParameter[] parameters = {new SqlParameter("@RunId",SqlDbType.Int,4),
                new SqlParameter("@NodeId",SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            parameters[1].Value = NodeId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetSelectDealMan", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        /// <summary>
        /// This update goes through ExecuteDataset, so any rows the procedure selects are returned
        /// to the caller.
        /// </summary>
        public DataSet Update_mainMan(int RunId, int NodeId, int UserId)
        {
            SqlParameter[] parameters = {new SqlParameter("@RunId",SqlDbType.Int,4),
                new SqlParameter("@NodeId",SqlDbType.Int,4),
                new SqlParameter("@UserId",SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            parameters[1].Value = NodeId;
            parameters[2].Value = UserId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdateMainMan", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        /// <param name="PrcsId">flow_process.Id</param>
        public bool Update_setWorkDealing(int PrcsId)
        {
            SqlParameter[] parameters = { new SqlParameter("@PrcsId", SqlDbType.Int, 4) };
            parameters[0].Value = PrcsId;
            int result;
            result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_SetWorkDealing", parameters);
            // Any non-negative count, zero included, counts as success, so a call that changed no
            // rows still returns true. Only a negative count gives false.
            if (result >= 0) return true;
            else return false;
        }
        //工作历史记录
        public DataSet get_WorkHistory(int RunId)
        {
            SqlParameter[] parameters = {new SqlParameter("@RunId",SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_flow2_getWorkHistory", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }
        /// <param name="PrcsId">flow_process.Id</param>
        public bool set_StepOver(int PrcsId)
        {
            SqlParameter[] parameters = { new SqlParameter("@PrcsId", SqlDbType.Int, 4) };
            parameters[0].Value = PrcsId;
            int result;
            result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_SetStepOver", parameters);
            // Uses the same non-negative success rule as Update_setWorkDealing.
            if (result >= 0) return true;
            else return false;
        }
        public bool delete_step(int NodeId)
        {
            SqlParameter[] parameters = { new SqlParameter("@NodeId", SqlDbType.Int,4) };
            parameters[0].Value = NodeId;
            int result;
            result = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowNode_DeleteStep", parameters);
            // Under the same rule, deleting a NodeId that has no row still returns true.
            if (result >= 0) return true;
            else return false;
        }
        public int insert_step(string FlowId, string PrcsStep)
        {
            string sql = "";
            // An empty FlowId returns -1 without touching the database. A null FlowId is not
            // caught here and is sent as DBNull.
            if (FlowId == "")
            {
                return -1;
            }
            sql = "insert into WF_FlowNode(FlowId,PrcsStep) values (@FlowId,@PrcsStep)";

            // The appended SELECT runs in the same batch, so it returns this insert's identity as
            // text. int.Parse turns it back into a number ("15" gives 15) and throws if the scalar
            // is not numeric.
            sql += "SELECT CAST(scope_identity() as VarChar)";
            SqlParameter[] parameters = {
                new SqlParameter("@FlowId", (object)FlowId ?? DBNull.Value),
                new SqlParameter("@PrcsStep", (object)PrcsStep ?? DBNull.Value)};
            int result = int.Parse(SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, sql, parameters).ToString());
            return result;
        }
        #endregion

        /// <summary>
        /// 获取已办人员。
        /// </summary>
        public static List<Ixmefen.Model.UserSmp> GetDealedUsers(int flowId, int runId)
        {
            IDataParameter[] param = new IDataParameter[] {
                new SqlParameter("@flowId" , SqlDbType.Int , 4),
                new SqlParameter("@runId" , SqlDbType.Int , 4)
            };
            param[0].Value = flowId;
            param[1].Value = runId;

            // The procedure runs through DbHelperSQL, which names the result table "ds", using the
            // configuration connection string rather than MyConnectionStr.
            System.Data.DataSet ds = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowRun_GetDealedUsers", param, "ds", ConnectString.GetConnectionString_ByWebConfig());

            // When there are no rows, the method returns null rather than an empty list, so
            // callers must check for null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                List<Ixmefen.Model.UserSmp> list = new List<UserSmp>();
                Ixmefen.Model.UserSmp u = new UserSmp();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A new UserSmp for each row keeps the list entries separate; the instance
                    // created before the loop is never added.
                    u = new UserSmp();
                    // Users are read from the CreatorId and CreatorName columns of the procedure's
                    // first table.
                    u.UserId = TypeConverter.StrToInt(ds.Tables[0].Rows[i]["CreatorId"].ToString());
                    u.UserName = ds.Tables[0].Rows[i]["CreatorName"].ToString();

                    list.Add(u);
                }
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 委托办理
        /// </summary>
        public static bool Depute(int FlowId, int RunId, int PrcsId, int MainUserId, int UserId, string UserName, string DealIds)
        {
            SqlParameter[] parameters = {
                                        new SqlParameter("@FlowId",SqlDbType.Int,4),
                                        new SqlParameter("@RunId",SqlDbType.Int,4),
                                        new SqlParameter("@PrcsId",SqlDbType.Int,4),
                                        new SqlParameter("@MainUserId",SqlDbType.Int,4),
                                        new SqlParameter("@UserId",SqlDbType.Int,4),
                                        new SqlParameter("@UserName",SqlDbType.VarChar,100),
										new SqlParameter("@DealIds",SqlDbType.VarChar,4000)};
            parameters[0].Value = FlowId;
            parameters[1].Value = RunId;
            parameters[2].Value = PrcsId;
            parameters[3].Value = MainUserId;
            parameters[4].Value = UserId;
            parameters[5].Value = UserName;
            parameters[6].Value = DealIds;

            int returnValue = 0;
            int result;
            // returnValue is filled through the out argument with the procedure's return value,
            // next to the count in result.
            result = DbHelperSQL.RunProcedure("IxmefenRun_WF_RunPrcs_Depute", parameters, out returnValue, ConnectString.GetConnectionString_ByWebConfig());
            // The call succeeds when either the count or the return value is positive, so a return
            // value of 0 with rows touched still gives true. Zero or less for both gives false.
            if (result > 0 || returnValue > 0) return true;
            else return false;
        }
        #endregion  BasicMethod
    }
}
