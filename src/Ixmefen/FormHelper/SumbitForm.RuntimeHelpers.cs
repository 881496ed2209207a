using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    public partial class SumbitForm
    {
        #region 会话
        internal static bool IsLogin()
        {
            return Ixmefen.Common.GalroliaHelper.IsLogined();
        }

        internal static string GetCurrentUserName()
        {
            return UtilsBLL.GetUserName_FromSession();
        }

        internal static int GetCurrentUserId()
        {
            return UtilsBLL.GetUserId_FromSession();
        }

        internal static int GetCurrentAccountId()
        {
            return UtilsBLL.GetUserAccountId_FromSession();
        }

        internal static string GetConnectionString()
        {
            return ConnectString.GetConnectionString_ByWebConfig();
        }

        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
        #endregion

        #region 流程步骤
        internal static Ixmefen.Model.WF_FlowRunPrcs GetFlowRunPrcsModel(int prcsId, int runId, string connectionString)
        {
            return Ixmefen.DAL.WF_FlowRunPrcs.GetModel(prcsId, runId, connectionString);
        }

        /// <summary>
        /// Returns the new step's id; the connection string null means the site's own database.
        /// </summary>
        internal static int AddFlowRunPrcs(Ixmefen.Model.WF_FlowRunPrcs prcs, string connectionString)
        {
            return Ixmefen.DAL.WF_FlowRunPrcs.Add(prcs, connectionString);
        }

        internal static int AddRebut(Ixmefen.Model.WF_Rebut rebut, string connectionString)
        {
            return Ixmefen.DAL.WF_Rebut.Add(rebut, connectionString);
        }

        /// <summary>
        /// Sets the step's flag and the step it goes on to.
        /// </summary>
        internal static int UpdateFlowRunPrcsStatus(int flowId, int runId, int prcsId, int prcsFlag, int nextPrcsId, bool isRebut)
        {
            return Ixmefen.DAL.WF_FlowRun.UpdateDealedState(flowId, runId, prcsId, prcsFlag, nextPrcsId, isRebut);
        }

        /// <summary>
        /// A rolled-back copy is marked as a rebut step; the model keeps no rebut id of its own.
        /// </summary>
        internal static void SetFlowRunPrcsRebutId(Ixmefen.Model.WF_FlowRunPrcs prcs, string rebutId)
        {
            prcs.IsRebut = !string.IsNullOrEmpty(rebutId);
        }

        /// <summary>
        /// The step model keeps no read flag, so nothing is stored.
        /// </summary>
        internal static void SetFlowRunPrcsIsRead(Ixmefen.Model.WF_FlowRunPrcs prcs, bool isRead)
        {
        }

        /// <summary>
        /// Parameters of the attend_flow_run_prcs insert in AddRunPrcs; columns the step model does
        /// not hold are sent as NULL.
        /// </summary>
        internal static SqlParameter[] GetParameters(Ixmefen.Model.WF_FlowRunPrcs modelObj)
        {
            SqlParameter[] parameters = {
                new SqlParameter("@flow_id", SqlDbType.Int, 4),
                new SqlParameter("@run_prcs_id", SqlDbType.Int, 4),
                new SqlParameter("@prcs_name", SqlDbType.VarChar, 200),
                new SqlParameter("@run_prcs_flag", SqlDbType.Int, 4),
                new SqlParameter("@op_flag", SqlDbType.Bit, 1),
                new SqlParameter("@prcs_user_id", SqlDbType.Int, 4),
                new SqlParameter("@notes", SqlDbType.VarChar, -1),
                new SqlParameter("@OTHER_USER_ID", SqlDbType.VarChar, -1),
                new SqlParameter("@OTHER_DEPT_ID", SqlDbType.VarChar, -1),
                new SqlParameter("@DeptName", SqlDbType.VarChar, 500),
                new SqlParameter("@DeptName2", SqlDbType.VarChar, 500),
                new SqlParameter("@ColumnTitle", SqlDbType.VarChar, -1),
                new SqlParameter("@ColumnField", SqlDbType.VarChar, -1),
                new SqlParameter("@ColumnTrueValue", SqlDbType.VarChar, -1),
                new SqlParameter("@Pic", SqlDbType.VarChar, 500),
                new SqlParameter("@PicSeal", SqlDbType.VarChar, 500),
                new SqlParameter("@FileJson", SqlDbType.VarChar, -1),
                new SqlParameter("@PrevPrcs_Copy", SqlDbType.Bit, 1),
                new SqlParameter("@PrevPrcs_Copy_YesNo", SqlDbType.Bit, 1),
                new SqlParameter("@PrevPrcs_OnlyCopy", SqlDbType.Bit, 1),
                new SqlParameter("@PrevPrcs_OnlyCopy_YesNo", SqlDbType.Bit, 1),
                new SqlParameter("@OutputDir", SqlDbType.VarChar, 500),
                new SqlParameter("@SourcePageName", SqlDbType.VarChar, 200),
                new SqlParameter("@TargetPageName", SqlDbType.VarChar, 200),
                new SqlParameter("@SourceCallMethod", SqlDbType.VarChar, 200),
                new SqlParameter("@TargetCallMethod", SqlDbType.VarChar, 200) };
            foreach (SqlParameter p in parameters) p.Value = DBNull.Value;
            parameters[0].Value = modelObj.FlowId;
            parameters[1].Value = modelObj.PrcsId;
            parameters[2].Value = (object)modelObj.PrcsName ?? DBNull.Value;
            parameters[3].Value = modelObj.PrcsFlag;
            parameters[4].Value = modelObj.FirstManFlag;
            parameters[5].Value = modelObj.UserId;
            parameters[6].Value = (object)modelObj.Feedback ?? DBNull.Value;
            parameters[7].Value = (object)modelObj.PrcsUsers ?? DBNull.Value;
            return parameters;
        }
        #endregion

        #region 消息发送
        internal static string GetMessageTypeName(Ixmefen.Model.Ixmefen_Message msg)
        {
            return msg.IsFlow ? msg.FlowName : msg.EntName;
        }

        internal static string GetSendTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        internal static UserPool GetUserPoolInstance()
        {
            return UserPool.Instance;
        }

        internal static string GetPooledUserName(UserPool pool, int userId)
        {
            return pool.GetUserName(userId);
        }

        internal static void BroadcastMessage(MessagePool pool, string json, string type)
        {
            pool.SendMessageToAll(json, type);
        }

        internal static bool IsValidIntString(string value)
        {
            return Validator.IsValidInt(value);
        }

        internal static int ParseInt(string value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Inserts every row of the table into the database table of that name, one parameterised
        /// insert a row, all in one transaction.
        /// </summary>
        internal static void SaveReceiverTable(DataTable table, string tableName)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            foreach (DataRow row in table.Rows)
            {
                StringBuilder names = new StringBuilder();
                StringBuilder values = new StringBuilder();
                SqlParameter[] parameters = new SqlParameter[table.Columns.Count];
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    string column = table.Columns[i].ColumnName;
                    if (i > 0) { names.Append(","); values.Append(","); }
                    names.Append("[" + column + "]");
                    values.Append("@p" + i);
                    parameters[i] = new SqlParameter("@p" + i, row[i] ?? DBNull.Value);
                }
                cmdList.Add(new CommandInfo("insert into [" + tableName + "] (" + names + ") values (" + values + ")", parameters));
            }
            DbHelperSQL.ExecuteSqlTran(cmdList, GetConnectionString());
        }

        internal static void StartTimer(System.Timers.Timer timer)
        {
            timer.Start();
        }

        internal static void StopTimer(System.Timers.Timer timer)
        {
            timer.Stop();
        }
        #endregion

        #region 字符串
        internal static bool IsNullOrEmptyString(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        internal static void AppendString(StringBuilder builder, string value)
        {
            builder.Append(value);
        }

        internal static object ConcatObjects(params object[] values)
        {
            return string.Concat(values);
        }

        internal static object ConcatString(object first, string second)
        {
            return string.Concat(first, second);
        }

        internal static string ConcatStrings(string first, string second)
        {
            return string.Concat(first, second);
        }

        internal static string ConcatThreeStrings(string first, string second, string third)
        {
            return string.Concat(first, second, third);
        }

        internal static int IndexOfString(string text, object value)
        {
            return text.IndexOf((string)value);
        }

        internal static int GetStringLength(string value)
        {
            return value.Length;
        }

        internal static string TrimString(string value)
        {
            return value.Trim();
        }

        internal static string ToLowerString(string value)
        {
            return value.ToLower();
        }

        internal static bool StringsEqual(string first, string second)
        {
            return first == second;
        }

        internal static SqlParameterCollection GetCommandParameters(SqlCommand cmd)
        {
            return cmd.Parameters;
        }
        #endregion

        #region 模型取值/赋值
        /// <summary>
        /// Each Get*/Set* reads or assigns one property of the model and saves nothing.
        /// </summary>
        internal static int GetFlowRunPrcsFlag(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.PrcsFlag;
        }

        internal static string GetFlowRunPrcsFlowName(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.FlowName;
        }

        internal static string GetFlowRunPrcsOtherUser(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.PrcsUsers;
        }

        internal static int GetFlowRunPrcsParentPrcsId(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.ParentId;
        }

        internal static string GetFlowRunPrcsPrcsName(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.PrcsName;
        }

        internal static string GetFlowRunPrcsRunName(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.RunName;
        }

        internal static int GetFlowRunPrcsUserId(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.UserId;
        }

        internal static string GetFlowRunPrcsUserIdList(Ixmefen.Model.WF_FlowRunPrcs obj)
        {
            return obj.DealIds;
        }

        internal static void SetFlowRunPrcsId(Ixmefen.Model.WF_FlowRunPrcs obj, int value)
        {
            obj.PrcsId = value;
        }

        internal static void SetFlowRunPrcsFlag(Ixmefen.Model.WF_FlowRunPrcs obj, int value)
        {
            obj.PrcsFlag = value;
        }

        internal static void SetFlowRunPrcsRemark(Ixmefen.Model.WF_FlowRunPrcs obj, string value)
        {
            obj.Feedback = value;
        }

        internal static void SetFlowRunPrcsReceiveTime(Ixmefen.Model.WF_FlowRunPrcs obj, DateTime value)
        {
            obj.AcceptTime = value;
        }

        internal static void SetFlowRunPrcsCreateTime(Ixmefen.Model.WF_FlowRunPrcs obj, DateTime value)
        {
            obj.PrcsTime = value;
        }

        internal static void SetFlowRunPrcsHandleTime(Ixmefen.Model.WF_FlowRunPrcs obj, DateTime value)
        {
            obj.DeliverTime = value;
        }

        internal static void SetFlowRunPrcsEndTime(Ixmefen.Model.WF_FlowRunPrcs obj, DateTime value)
        {
            obj.DeadTime = value;
        }

        internal static void SetFlowRunPrcsNextPrcsId(Ixmefen.Model.WF_FlowRunPrcs obj, int value)
        {
            obj.NextPrcsId = value;
        }

        internal static void SetFlowRunPrcsParentPrcsId(Ixmefen.Model.WF_FlowRunPrcs obj, int value)
        {
            obj.ParentId = value;
        }

        internal static void SetFlowRunPrcsRebutReason(Ixmefen.Model.WF_FlowRunPrcs obj, string value)
        {
            obj.Feedback = value;
        }

        internal static string GetMessageContent(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.MsgContent;
        }

        internal static int GetMessageEntId(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.EntId;
        }

        internal static string GetMessageEntName(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.EntName;
        }

        internal static string GetMessageFileJson(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.FileJson;
        }

        internal static int GetMessageFlowId(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.FlowId;
        }

        internal static string GetMessageKeyFieldValue(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.KeyFieldValue;
        }

        internal static int GetMessageMenuId(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.MenuId;
        }

        internal static int GetRunId(Ixmefen.Model.Ixmefen_Message obj)
        {
            return obj.RunId;
        }

        internal static void SetMessageContent(Ixmefen.Model.Ixmefen_Message obj, string value)
        {
            obj.MsgContent = value;
        }

        internal static void SetMessageEntId(Ixmefen.Model.Ixmefen_Message obj, int value)
        {
            obj.EntId = value;
        }

        internal static void SetMessageId(Ixmefen.Model.Ixmefen_Message obj, int value)
        {
            obj.MsgId = value;
        }

        internal static void SetMessageSendTime(Ixmefen.Model.Ixmefen_Message obj, DateTime value)
        {
            obj.SentDate = value;
        }

        internal static void SetMessageSenderId(Ixmefen.Model.Ixmefen_Message obj, int value)
        {
            obj.SenderId = value;
        }

        internal static string GetRebutContent(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.NoteContent;
        }

        internal static int GetRebutFlowId(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.FlowId;
        }

        internal static int GetRebutId(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.Id;
        }

        internal static int GetRebutPrcsId(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.PrcsId;
        }

        internal static string GetRebutPrcsName(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.PrcsName;
        }

        internal static string GetRebutReason(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.Remark;
        }

        internal static int GetRebutRunId(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.RunId;
        }

        internal static string GetRebutRunName(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.RunName;
        }

        internal static int GetRebutToPrcsId(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.RebutToPrcsId;
        }

        internal static string GetRebutToPrcsName(Ixmefen.Model.WF_Rebut obj)
        {
            return obj.RebutToPrcsName;
        }

        internal static void SetRebutFlowName(Ixmefen.Model.WF_Rebut obj, string value)
        {
            obj.FlowName = value;
        }

        internal static void SetRebutPrcsName(Ixmefen.Model.WF_Rebut obj, string value)
        {
            obj.PrcsName = value;
        }

        internal static void SetRebutRunName(Ixmefen.Model.WF_Rebut obj, string value)
        {
            obj.RunName = value;
        }

        internal static void SetRebutTime(Ixmefen.Model.WF_Rebut obj, DateTime value)
        {
            obj.CreateDate = value;
        }

        internal static void SetRebutToPrcsId(Ixmefen.Model.WF_Rebut obj, int value)
        {
            obj.RebutToPrcsId = value;
        }

        internal static void SetRebutToPrcsName(Ixmefen.Model.WF_Rebut obj, string value)
        {
            obj.RebutToPrcsName = value;
        }

        internal static void SetRebutUserId(Ixmefen.Model.WF_Rebut obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetRebutUserName(Ixmefen.Model.WF_Rebut obj, string value)
        {
            obj.CreatorUserName = value;
        }
        #endregion
    }
}
