/*
 * Data access for workflow runs. It adds a processing-step row to WF_FlowRunPrcs for a run's next
 * node, either inside a transaction the caller supplies or on its own connection. It also lists
 * and fetches to-do and draft work through stored procedures, updates countersign feedback and the
 * main handler, and deletes runs. Both insert methods first read the run's creator data and the
 * target node's settings in one batch, then hand everything to get_PrcsParameters, so the
 * placeholders in every INSERT text must match that array's names. Paged lists use row_count both
 * as a count request on input and as the total on output.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.DBUtility;//Please add references

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:WF_FlowRun
    /// </summary>
    public partial class WF_FlowRun
    {
        #region SQL动态

        #region  BasicMethod
        /// <summary>
        /// 插入下一步新的处理步骤
        /// </summary>
        public int insert_nextStepByTran(ref Microsoft.Practices.EnterpriseLibrary.Data.Database db, ref System.Data.Common.DbConnection conn, ref System.Data.Common.DbTransaction trans, int FlowId, string FlowName, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName)
        {
            // The batch first reads the run's creator boss, creator id and creator name from
            // WF_FlowRun by RunId. The id goes into both @CreatorId and @WorkCreatorId. isnull
            // turns missing values into '' for three variables, but not @WorkCreatorId. The node's
            // CreatorBoss and Creator columns act as flags: only when a flag is 1 is the run's
            // value copied, otherwise '' is returned. The variable assignments return no result
            // set, so Tables[0] holds the WF_FlowNode row.
            string strSql = "";
            strSql = @"declare @CreatorBoss as varchar(1000) 
 declare @CreatorName as varchar(50) 
declare @CreatorId as varchar(20)
declare @WorkCreatorId as varchar(20)
SELECT @CreatorBoss=[CreatorBoss],@CreatorId=[CreatorId],@WorkCreatorId=[CreatorId],@CreatorName=[CreatorName] from [WF_FlowRun]  where [RunId]=" + RunId + @" 
set @CreatorBoss=isnull(@CreatorBoss,'')
set @CreatorId=isnull(@CreatorId,'')
set @CreatorName=isnull(@CreatorName,'')
SELECT PositionDept
      ,(case when [CreatorBoss]=1 then @CreatorBoss else '' end) as [CreatorBoss]
 ,(case when Creator=1 then @CreatorId else '' end) as [CreatorId]
,PrcsUsers,PrcsRoles,PrcsStep, @CreatorName as CreatorName,@WorkCreatorId as WorkCreatorId
  FROM WF_FlowNode  where NodeId=" + NodeId + "";

            // These defaults stay empty when no node row comes back, and the insert still goes
            // ahead with empty strings.
            string PositionDept = "";
            string CreatorBoss = "";
            string CreatorId = "";
            string PrcsUsers = "";
            string PrcsRoles = "";
            string PrcsStep = "";
            string CreatorName = "";
            string WorkCreatorId = "";

            // This lookup opens its own connection from MyConnectionStr and runs outside the
            // caller's conn and trans.
            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.Text, strSql, (SqlParameter[])null);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull cell turns into "" through ToString. A run with no creator therefore
                // still gives an empty WorkCreatorId rather than null.
                PositionDept = ds.Tables[0].Rows[0]["PositionDept"].ToString().Trim();
                CreatorBoss = ds.Tables[0].Rows[0]["CreatorBoss"].ToString().Trim();
                CreatorId = ds.Tables[0].Rows[0]["CreatorId"].ToString().Trim();
                PrcsUsers = ds.Tables[0].Rows[0]["PrcsUsers"].ToString().Trim();
                PrcsRoles = ds.Tables[0].Rows[0]["PrcsRoles"].ToString().Trim();
                PrcsStep = ds.Tables[0].Rows[0]["PrcsStep"].ToString().Trim();
                CreatorName = ds.Tables[0].Rows[0]["CreatorName"].ToString().Trim();
                WorkCreatorId = ds.Tables[0].Rows[0]["WorkCreatorId"].ToString().Trim();

            }

            strSql = "";
            // When UserId is "", the UserId column is left out of the insert and the table's
            // default applies. A null UserId is not equal to "", so it takes the first branch and
            // is written as NULL through get_PrcsParameters.
            if (UserId != "")
            {

                // The Creator column is filled from the node-filtered CreatorId. WorkCreatorId
                // always carries the run's creator, whatever the node's flag says.
                strSql = "insert into WF_FlowRunPrcs(WorkCreatorId,FlowId,FlowName,RunId,NodeId,NodeName,UserId,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName ,PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,@FlowId,@FlowName,@RunId,@NodeId,@NodeName,@UserId,@DealIds,@ParentId,@FirstManFlag,@DeliverTime,@RunName,@EntId,@EntName,@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";

            }
            else
            {
                strSql = "insert into WF_FlowRunPrcs(WorkCreatorId,FlowId,FlowName,RunId,NodeId,NodeName,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName ,PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,@FlowId,@FlowName,@RunId,@NodeId,@NodeName,@DealIds,@ParentId,@FirstManFlag,@DeliverTime,@RunName,@EntId,@EntName,@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";
            }

            // The SELECT follows the INSERT in the same batch. scope_identity returns the identity
            // created in this scope, so it is the new PrcsId rather than one created by a trigger.
            strSql = strSql + "SELECT CAST(scope_identity() as VarChar)";

            SqlCommand cmd_insert = new SqlCommand();
            cmd_insert.CommandText = strSql;
            cmd_insert.CommandType = CommandType.Text;
            cmd_insert.Connection = (SqlConnection)conn;
            // FirstStepFlag is passed as null, so its parameter becomes DBNull. This INSERT has no
            // @FirstStepFlag placeholder, so that parameter is simply unused.
            cmd_insert.Parameters.AddRange(get_PrcsParameters(WorkCreatorId, FlowId, FlowName, null, RunId, NodeId, NodeName, UserId, DealIds, ParentId, FirstManFlag, DeliverTime, RunName, EntId, EntName, PositionDept, CreatorBoss, CreatorId, PrcsUsers, PrcsRoles, PrcsStep, CreatorName));

            // The command runs on the caller's connection inside trans, so the new row commits or
            // rolls back with the caller's other work. If no identity came back, ToString yields
            // "" and int.Parse throws.
            int new_PrcsId = int.Parse(((Object)db.ExecuteScalar(cmd_insert, trans)).ToString()); ;

            return new_PrcsId;
        }

        /// <summary>
        /// 插入下一步新的处理步骤
        /// </summary>
        public int insert_nextStep(int FlowId, string FlowName, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName, string FirstStepFlag)
        {
            string strSql = "";
            // This batch is the same creator-and-node lookup as the transactional variant. The two
            // texts must be changed together.
            strSql = @"declare @CreatorBoss as varchar(1000) 
 declare @CreatorName as varchar(50) 
declare @CreatorId as varchar(20)
declare @WorkCreatorId as varchar(20)
SELECT @CreatorBoss=[CreatorBoss],@CreatorId=[CreatorId],@WorkCreatorId=[CreatorId],@CreatorName=[CreatorName] from [WF_FlowRun]  where [RunId]=" + RunId + @" 
set @CreatorBoss=isnull(@CreatorBoss,'')
set @CreatorId=isnull(@CreatorId,'')
set @CreatorName=isnull(@CreatorName,'')
SELECT PositionDept
      ,(case when [CreatorBoss]=1 then @CreatorBoss else '' end) as [CreatorBoss]
 ,(case when Creator=1 then @CreatorId else '' end) as [CreatorId]
,PrcsUsers,PrcsRoles,PrcsStep, @CreatorName as CreatorName,@WorkCreatorId as WorkCreatorId
  FROM WF_FlowNode  where NodeId=" + NodeId + "";

            string PositionDept = "";
            string CreatorBoss = "";
            string CreatorId = "";
            string PrcsUsers = "";
            string PrcsRoles = "";
            string PrcsStep = "";
            string CreatorName = "";
            string WorkCreatorId = "";

            // As in the transactional variant, the lookup runs on a separate connection. An
            // unknown NodeId leaves every node-derived value empty.
            DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.Text, strSql, (SqlParameter[])null);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                PositionDept = ds.Tables[0].Rows[0]["PositionDept"].ToString().Trim();
                CreatorBoss = ds.Tables[0].Rows[0]["CreatorBoss"].ToString().Trim();
                CreatorId = ds.Tables[0].Rows[0]["CreatorId"].ToString().Trim();
                PrcsUsers = ds.Tables[0].Rows[0]["PrcsUsers"].ToString().Trim();
                PrcsRoles = ds.Tables[0].Rows[0]["PrcsRoles"].ToString().Trim();
                PrcsStep = ds.Tables[0].Rows[0]["PrcsStep"].ToString().Trim();
                CreatorName = ds.Tables[0].Rows[0]["CreatorName"].ToString().Trim();
                WorkCreatorId = ds.Tables[0].Rows[0]["WorkCreatorId"].ToString().Trim();

            }

            strSql = "";
            // This is the same rule as the transactional variant: an empty UserId drops the
            // column, and a null one is written as NULL.
            if (UserId != "")
            {

                // Unlike the transactional insert, PrcsFlag is written as the literal 2, and
                // FirstStepFlag is stored from the caller's argument.
                strSql = "insert into WF_FlowRunPrcs(WorkCreatorId,PrcsFlag,FlowId,FlowName,FirstStepFlag,RunId,NodeId,NodeName,UserId,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName ,PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,2,@FlowId,@FlowName,@FirstStepFlag,@RunId,@NodeId,@NodeName,@UserId,@DealIds,@ParentId,@FirstManFlag,@DeliverTime,@RunName,@EntId,@EntName,@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";

            }
            else
            {

                strSql = "insert into WF_FlowRunPrcs(WorkCreatorId,PrcsFlag,FlowId,FlowName,FirstStepFlag,RunId,NodeId,NodeName,DealIds,ParentId,FirstManFlag,DeliverTime,RunName, EntId,EntName ,PositionDept,CreatorBoss,Creator,PrcsUsers,PrcsRoles,PrcsStep,CreatorName) values(@WorkCreatorId,2,@FlowId,@FlowName,@FirstStepFlag,@RunId,@NodeId,@NodeName,@DealIds,@ParentId,@FirstManFlag,@DeliverTime,@RunName,@EntId,@EntName,@PositionDept,@CreatorBoss,@Creator,@PrcsUsers,@PrcsRoles,@PrcsStep,@CreatorName)";


            }

            // The INSERT and the identity SELECT run as one batch, so the returned value is the
            // PrcsId of the row just inserted.
            strSql = strSql + "SELECT CAST(scope_identity() as VarChar)";
            SqlParameter[] parameters = get_PrcsParameters(WorkCreatorId, FlowId, FlowName, FirstStepFlag, RunId, NodeId, NodeName, UserId, DealIds, ParentId, FirstManFlag, DeliverTime, RunName, EntId, EntName, PositionDept, CreatorBoss, CreatorId, PrcsUsers, PrcsRoles, PrcsStep, CreatorName);
            // SqlHelper runs this on its own connection, so the insert is not part of any caller
            // transaction and stands alone once it returns.
            int new_PrcsId = int.Parse((SqlHelper.ExecuteScalar(MyConnectionStr, CommandType.Text, strSql, parameters)).ToString());
            return new_PrcsId;
        }

        /// <summary>
        /// 处理步骤插入语句的参数
        /// </summary>
        private SqlParameter[] get_PrcsParameters(string WorkCreatorId, int FlowId, string FlowName, string FirstStepFlag, int RunId, int NodeId, string NodeName, string UserId, string DealIds, int ParentId, int FirstManFlag, DateTime DeliverTime, string RunName, int EntId, string EntName, string PositionDept, string CreatorBoss, string CreatorId, string PrcsUsers, string PrcsRoles, string PrcsStep, string CreatorName)
        {
            // Null strings become "" except FirstStepFlag and UserId, which become DBNull so that
            // those columns store NULL. Value-type arguments pass through unchanged. CreatorId is
            // bound to the @Creator placeholder. Parameters are matched by name, so their order
            // here does not matter.
            SqlParameter[] parameters = {
					new SqlParameter("@WorkCreatorId", (object)WorkCreatorId ?? ""),
					new SqlParameter("@FlowId", FlowId),
					new SqlParameter("@FlowName", (object)FlowName ?? ""),
					new SqlParameter("@FirstStepFlag", (object)FirstStepFlag ?? DBNull.Value),
					new SqlParameter("@RunId", RunId),
					new SqlParameter("@NodeId", NodeId),
					new SqlParameter("@NodeName", (object)NodeName ?? ""),
					new SqlParameter("@UserId", (object)UserId ?? DBNull.Value),
					new SqlParameter("@DealIds", (object)DealIds ?? ""),
					new SqlParameter("@ParentId", ParentId),
					new SqlParameter("@FirstManFlag", FirstManFlag),
					new SqlParameter("@DeliverTime", DeliverTime),
					new SqlParameter("@RunName", (object)RunName ?? ""),
					new SqlParameter("@EntId", EntId),
					new SqlParameter("@EntName", (object)EntName ?? ""),
					new SqlParameter("@PositionDept", (object)PositionDept ?? ""),
					new SqlParameter("@CreatorBoss", (object)CreatorBoss ?? ""),
					new SqlParameter("@Creator", (object)CreatorId ?? ""),
					new SqlParameter("@PrcsUsers", (object)PrcsUsers ?? ""),
					new SqlParameter("@PrcsRoles", (object)PrcsRoles ?? ""),
					new SqlParameter("@PrcsStep", (object)PrcsStep ?? ""),
					new SqlParameter("@CreatorName", (object)CreatorName ?? "")};
            return parameters;
        }


        /// <summary>
        /// 发文处理(待办工作)
        /// </summary>
        public DataSet get_UndoWork(ref int row_count, int pagesize, int pageindex, int UserId, int FlowId)
        {
            // row_count goes to the procedure as @docount. After the call it is replaced with the
            // total when the caller passed 1. Any other value comes back unchanged unless the
            // result is empty.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@pagesize", SqlDbType.Int,4),
					new SqlParameter("@pageindex", SqlDbType.Int,4),
                    new SqlParameter("@docount", SqlDbType.Int,4)};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;
            parameters[2].Value = pagesize;
            parameters[3].Value = pageindex;
            parameters[4].Value = row_count;

            DataSet ds = null;
            // The procedure name selects the to-do list for one user and flow, paged by pagesize
            // and pageindex.
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetUndoWork", parameters))
            {
                // A missing DataSet or one with no tables is reported as row_count -1 and a null
                // result, so callers can tell failure from an empty page.
                if (ds == null || ds.Tables.Count < 1)
                {
                    row_count = -1;
                    return null;
                }
                // When 1 was passed, the first cell of the first table is taken as the total. For
                // example, a count row holding 37 sets row_count to 37, and an empty first table
                // sets it to 0.
                if (row_count == 1)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    else
                        row_count = 0;
                }
                return ds;
            }
        }
        /// <summary>
        /// 获取单个待办工作
        /// </summary>
        public DataSet get_MyOneUndoWork(string KeyFieldValue, int EntId, int UserId, int FlowId)
        {
            // KeyFieldValue is sent as varchar(50). It identifies one business record within the
            // entity EntId, looked up for the given user and flow.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50)};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;
            parameters[2].Value = EntId;
            parameters[3].Value = KeyFieldValue;

            DataSet ds = null;
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetMyOneUndoWork", parameters))
            {
                // The result is null when the procedure returns nothing or no tables. Otherwise
                // the DataSet is passed back as is, and an empty table counts as success.
                if (ds == null || ds.Tables.Count < 1)
                {
                    return null;
                }
                return ds;
            }
        }
        /// <summary>
        /// 获取“表单当前步骤”信息
        /// </summary>
        public DataSet get_FlowCurrentNode(string KeyFieldValue, int EntId, int FlowId)
        {
            // This is the same record key as get_MyOneUndoWork but without a user, so the current
            // step is returned whoever is handling it.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@KeyFieldValue", SqlDbType.VarChar,50)};
            parameters[0].Value = FlowId;
            parameters[1].Value = EntId;
            parameters[2].Value = KeyFieldValue;

            DataSet ds = null;
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetCurrentPrcsMsg", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    return null;
                }
                return ds;
            }
        }

        /// <summary>
        /// 个人事务,其它工作菜单上"草稿"
        /// </summary>
        public DataSet get_DraftWork(ref int row_count, int pagesize, int pageindex, int UserId, int FlowId)
        {
            // The paging and count handling match get_UndoWork. Passing 1 in row_count asks for
            // the total in the first table, and -1 signals that no tables came back.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@pagesize", SqlDbType.Int,4),
					new SqlParameter("@pageindex", SqlDbType.Int,4),
                    new SqlParameter("@docount", SqlDbType.Int,4)};
            parameters[0].Value = UserId;
            parameters[1].Value = FlowId;
            parameters[2].Value = pagesize;
            parameters[3].Value = pageindex;
            parameters[4].Value = row_count;

            DataSet ds = null;
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetDraftWork", parameters))
            {
                if (ds == null || ds.Tables.Count < 1)
                {
                    row_count = -1;
                    return null;
                }
                // For example, row_count 1 with a first table whose first cell is 5 leaves
                // row_count at 5. With 0 passed in, it stays 0 even when rows exist.
                if (row_count == 1)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        row_count = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    else
                        row_count = 0;
                }
                return ds;
            }
        }
        /// <summary>
        /// 点击主菜单"工作管理"时返回[ID，名称],供用户选择办理项目
        /// </summary>
        public DataSet valroria_GetAllFlowNameAndId()
        {
            // The procedure takes no arguments, so an empty array is passed.
            SqlParameter[] parameters = {};

            // Null is returned only when the helper returns null. A DataSet with no rows is still
            // returned.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowType_GetAllFlow", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }

        /// <summary>
        /// 更新会签意见
        /// </summary>
        public bool update_feedback(int PrcsId, int form_id, string Feedback)
        {
            // Feedback is sent as varchar(8000), so longer text has to fit that size. form_id is
            // passed alongside PrcsId to pick the target.
            SqlParameter[] parameters = {
					new SqlParameter("@Feedback", SqlDbType.VarChar,8000),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@form_id", SqlDbType.Int,4)};
            parameters[0].Value = Feedback;
            parameters[1].Value = PrcsId;
            parameters[2].Value = form_id;

            int v_ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdateFeedback", parameters);
            // The result is true for any reported row count of zero or more. It is false only when
            // ExecuteNonQuery returns -1, which ADO.NET gives when no row count is reported.
            if (v_ret > -1) return true; else return false;
        }

        /// <summary>
        /// 根据bwork编号获取对应的run_name
        /// </summary>
        public DataSet get_run_name(int PrcsId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int,4)};
            parameters[0].Value = PrcsId;
            // PrcsId identifies a processing step, and the procedure resolves the run name from
            // it.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_GetRunName", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }

        /// <summary>
        /// 获取主办人(转交时使用)
        /// </summary>
        public DataSet get_manForConsign(int PrcsId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int,4)};
            parameters[0].Value = PrcsId;
            // The result feeds the consign step: it names the current main handler of the step
            // identified by PrcsId.
            using (DataSet ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_GetManForConsign", parameters))
            {
                if (ds != null)
                {
                    return ds;
                }
                return null;
            }
        }

        /// <summary>
        /// 更新FrontMan,主办人(转交时使用)
        /// </summary>
        public bool update_MainDealMan(int PrcsId, int UserId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4)};
            parameters[0].Value = PrcsId;
            parameters[1].Value = UserId;
            // This sets the step's main handler to UserId. The return value follows the same rule
            // as update_feedback.
            int v_ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_RunPrcs_UpdateFrontForMan", parameters);
            if (v_ret > -1) return true; else return false;
        }
        /// <summary>
        /// 删除工作
        /// </summary>
        public bool delete_work(int RunId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@RunId", SqlDbType.Int,4)};
            parameters[0].Value = RunId;

            DataSet ds = null;
            // First the stored file paths of every attachment belonging to the run are read. They
            // must be fetched before the run's rows are deleted.
            using (ds = SqlHelper.ExecuteDataset(MyConnectionStr, CommandType.StoredProcedure, "valroria_getAttachFilePathByRunId", parameters))
            {
                // When the helper returns null, the method stops before touching any file or row.
                if (ds == null)
                {
                    return false;
                }
            }
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Paths that no longer exist are skipped. Files are removed from disk before
                    // the database delete, so a failure in the delete procedure leaves those files
                    // already gone.
                    if (System.IO.File.Exists(ds.Tables[0].Rows[i]["file_path"].ToString()))
                        System.IO.File.Delete(ds.Tables[0].Rows[i]["file_path"].ToString());
                }
            }
            // A fresh parameter array is built for the delete procedure.
            parameters = new SqlParameter[]{
					new SqlParameter("@RunId", SqlDbType.Int,4)};
            parameters[0].Value = RunId;
            // The database rows are removed by the procedure. Success follows the same -1 rule as
            // the update methods.
            int v_ret = SqlHelper.ExecuteNonQuery(MyConnectionStr, CommandType.StoredProcedure, "IxmefenRun_WF_FlowRun_DeleteWork", parameters);
            if (v_ret > -1) return true; else return false;
        }




        /// <summary>
        /// 删除一个工作
        /// </summary>
        public bool DeleteWork_One(string RunId)
        {
            int RunIdValue;
            // A RunId that is not an integer returns false before any query runs.
            if (!int.TryParse(RunId, out RunIdValue)) return false;
            // The run row supplies the entity id and the key field name and value. These tie the
            // run to its business record.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT [FlowId] ,[EntId],[KeyField],[KeyFieldValue] FROM [WF_FlowRun]  where RunId=" + RunId.ToString());
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return false;
            else
            {
                string EntId = ds.Tables[0].Rows[0]["EntId"].ToString().Trim();
                string KeyField = ds.Tables[0].Rows[0]["KeyField"].ToString().Trim();
                string KeyFieldValue = ds.Tables[0].Rows[0]["KeyFieldValue"].ToString().Trim();

                // The entity row gives the main table name and menu id. A missing entity returns
                // false.
                DataSet ds2 = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT    [DBTableName],[MenuId],[ParentId] FROM [Ixmefen_Entity] where EntId=" + EntId);
                if (ds2 == null || ds2.Tables.Count < 1 || ds2.Tables[0].Rows.Count < 1) return false;
                else
                {
                    string DBTableName = ds2.Tables[0].Rows[0]["DBTableName"].ToString().Trim();
                    string MenuId = ds2.Tables[0].Rows[0]["MenuId"].ToString().Trim();

                    // The log table name is derived by suffix. For example, a DBTableName of
                    // Orders gives Orders_log.
                    string DBTableName_log = DBTableName + "_log";//log表名称
                    // Without a table name nothing is deleted and the method returns false.
                    if (DBTableName == "") return false;
                    else
                    {

                        // A connection is opened with the connection string from ConnectString,
                        // and a transaction is started. All deletes below run in this one
                        // transaction.
                        Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase();
                        System.Data.Common.DbConnection conn = db.CreateConnection();
                        conn.ConnectionString = Ixmefen.ConnectString.GetConnectionString();
                        conn.Open();
                        System.Data.Common.DbTransaction trans = conn.BeginTransaction();

                        try
                        {

                            string strSql = "";
                            System.Data.Common.DbCommand cmd_insert = new System.Data.SqlClient.SqlCommand();
                            // @KeyField is used only by the attachment-table delete, while
                            // @KeyFieldValue matches every key-based delete.
                            cmd_insert.Parameters.Add(new SqlParameter("@KeyField", KeyField));
                            cmd_insert.Parameters.Add(new SqlParameter("@KeyFieldValue", KeyFieldValue));
                            // The WF_FlowRun row is always deleted. The business, log, attachment
                            // and sub-table deletes are added only when KeyField is not empty.
                            strSql = "DELETE FROM [WF_FlowRun] WHERE  RunId=" + RunId + " ";
                            if (KeyField.Trim() != "" && DBTableName.Trim() != "")
                            {
                                // The main and log tables are matched on the column 流程编号 equal to
                                // RunId. Attachment rows are matched by key field, key value and
                                // entity.
                                strSql = strSql + @"
DELETE FROM [" + DBTableName + "] WHERE  流程编号=" + RunId + @" 
DELETE FROM [" + DBTableName_log + "] WHERE  流程编号=" + RunId + @" 
DELETE FROM [Ixmefen_Entity_附件] WHERE  KeyField=@KeyField  and KeyFieldValue=@KeyFieldValue  and  EntId=" + EntId;

                                //删除子表
                                DataSet ds_subent=null;
                                // Sub-entities are entities with MEnt 0 whose ParentId equals this
                                // EntId or, when MenuId is set, whose MenuId matches. This query
                                // runs on a separate connection before the transaction's command.
                                if (MenuId != "")
                                   ds_subent= Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' or isnull([MenuId],-1)='" + MenuId.Trim() + "')");
                                else
                                    ds_subent = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [DBTableName],[JoinKeyField] FROM [Ixmefen_Entity]  where [MEnt]=0 and (isnull([ParentId],-1)='" + EntId.Trim() + "' )");
                               // Each sub-table adds one DELETE on its JoinKeyField, or on the
                               // main KeyField when JoinKeyField is empty. For example, with
                               // KeyField BillNo, a blank JoinKeyField gives WHERE
                               // BillNo=@KeyFieldValue, and MainBillNo gives WHERE
                               // MainBillNo=@KeyFieldValue.
                               for(int i=0;i<ds_subent.Tables[0].Rows.Count;i++)
                               {
                                   string subKeyField = KeyField;
                                   if (ds_subent.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim() != "")
                                       subKeyField = ds_subent.Tables[0].Rows[i]["JoinKeyField"].ToString().Trim();

                                   strSql = strSql + @" 
DELETE FROM [" + ds_subent.Tables[0].Rows[i]["DBTableName"].ToString().Trim() + "] WHERE  " + subKeyField + "=@KeyFieldValue" + @"
                    ";

                               }

                            }
                            // The whole batch goes out as one command inside trans, so every
                            // delete commits or rolls back together.
                            cmd_insert.CommandText = strSql;
                            cmd_insert.Connection = conn;
                            db.ExecuteNonQuery(cmd_insert, trans);

                            // Commit happens only after the batch succeeds. The connection is then
                            // closed and the transaction disposed before true is returned.
                            trans.Commit();
                            conn.Close();
                            trans.Dispose();
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Any exception rolls back every delete in the batch and is reported
                            // only as false.
                            trans.Rollback();//操作不成功回滚
                            return false;
                        }
                    }
                }
            }
        }


        #endregion  BasicMethod


        #endregion SQL动态

    }
}
