/*
 * Rolls a workflow run back from the caller's current step to an earlier step, then prepares a
 * notification and writes a history entry. Rebut checks the login and loads both steps. It checks
 * that the caller handles the current step and that each step is in an allowed state. It then
 * clones the target step as a new pending step and marks the current step with status 3, pointing
 * at the new step. The message is built for the target step's handlers and added to sendMsgList
 * instead of being sent here.
 */
using System;
using System.Text;
using System.Data;
using System.Web;

using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.BLL;
using Ixmefen.Cache;

namespace Ixmefen.FormHelper
{
    using Ixmefen_Entity_Run = Ixmefen.Model.Ixmefen_Entity_Run;
    using Ixmefen_Message = Ixmefen.Model.Ixmefen_Message;
    using WF_FlowRunHsty = Ixmefen.Model.WF_FlowRunHsty;
    using WF_FlowRunPrcs = Ixmefen.Model.WF_FlowRunPrcs;
    /// <summary>
    /// 提交表单
    /// </summary>
    public partial class SumbitForm
    {
        /// <summary>
        /// 回退
        /// </summary>
        /// <param name="rbObj"></param>
        /// <param name="menuId"></param>
        /// <param name="entId"></param>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public static ReturnMsg Rebut(WF_Rebut rbObj, int menuId, int entId, string entName, string keyValue, bool note, bool sms, bool email)
        {
            ReturnMsg result = new ReturnMsg();

            // The login check runs first, so a failed call never changes rbObj.
            if (!IsLogin())
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16270);
                return result;
            }

            string userName = GetCurrentUserName(); //用户名
            int userId = GetCurrentUserId(); //用户Id
            // The caller and the time are stamped onto rbObj, and AddRebut later saves them with
            // the rebut record.
            SetRebutUserId(rbObj, userId);
            SetRebutUserName(rbObj, userName);
            SetRebutTime(rbObj, GetNow());
            string connStr = GetConnectionString();

            //当前流程步骤
            WF_FlowRunPrcs parent = GetFlowRunPrcsModel(GetRebutPrcsId(rbObj), GetRebutRunId(rbObj), null);
            // The current step is looked up by the rebut's step id and run id. A null result means
            // no matching step exists in that run.
            if (parent == null)
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16314);
                return result;
            }

            // Only the handler assigned to the current step may roll it back.
            if (parent.UserId != userId)
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16344);
                return result;
            }

            // The current step must have flag 1 or 2. Flag 1 is also the value given to the newly
            // created step below.
            if (GetFlowRunPrcsFlag(parent) != 1 && GetFlowRunPrcsFlag(parent) != 2)
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16390);
                return result;
            }

            //未指定回退步骤时退回到上一步骤
            if (GetRebutToPrcsId(rbObj) < 1)
            {
                // With no target given, the current step's ParentPrcsId is used. For example,
                // RebutToPrcsId 0 and ParentPrcsId 12 make the target 12. If the current step has
                // no parent, the value stays below 1 and is rejected next.
                SetRebutToPrcsId(rbObj, GetFlowRunPrcsParentPrcsId(parent));
            }

            if (rbObj.RebutToPrcsId < 1)
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16422);
                return result;
            }

            // Names the caller left empty are filled from the current step, and names the caller
            // supplied are kept.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(GetRebutPrcsName(rbObj)))
            {
                SetRebutPrcsName(rbObj, GetFlowRunPrcsPrcsName(parent));
            }

            if (IsNullOrEmptyString(rbObj.FlowName))
            {
                SetRebutFlowName(rbObj, GetFlowRunPrcsFlowName(parent));
            }

            if (IsNullOrEmptyString(GetRebutRunName(rbObj)))
            {
                SetRebutRunName(rbObj, GetFlowRunPrcsRunName(parent));
            }

            //回退到的步骤
            WF_FlowRunPrcs copy = GetFlowRunPrcsModel(GetRebutToPrcsId(rbObj), GetRebutRunId(rbObj), null);
            if (copy == null)
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16462);
                return result;
            }

            // The target step is rejected when it is itself in state 1 or 2.
            if (GetFlowRunPrcsFlag(copy) == 1 || GetFlowRunPrcsFlag(copy) == 2)
            {
                result.ErrorMsg = Resources2.StringTable.GetString(16492);
                return result;
            }

            if (IsNullOrEmptyString(GetRebutToPrcsName(rbObj)))
            {
                SetRebutToPrcsName(rbObj, GetFlowRunPrcsPrcsName(copy));
            }

            #region 流程回退
            //复制回退步骤，生成新的步骤
            SetFlowRunPrcsId(copy, -1);
            SetFlowRunPrcsFlag(copy, 1);
            SetFlowRunPrcsRemark(copy, null);
            SetFlowRunPrcsReceiveTime(copy, DateTime.MinValue);
            SetFlowRunPrcsCreateTime(copy, DateTime.Now);
            SetFlowRunPrcsHandleTime(copy, DateTime.MinValue);
            SetFlowRunPrcsEndTime(copy, DateTime.MinValue);
            SetFlowRunPrcsNextPrcsId(copy, -1);
            // The new step's parent becomes the step being rolled back. A later rebut from the new
            // step with no target therefore defaults back to that step.
            SetFlowRunPrcsParentPrcsId(copy, GetRebutPrcsId(rbObj));
            SetFlowRunPrcsRebutId(copy, GetRebutId(rbObj).ToString());
            SetFlowRunPrcsRebutReason(copy, GetRebutReason(rbObj));
            SetFlowRunPrcsIsRead(copy, false);
            copy.FirstStepFlag = false;

            int newId = AddFlowRunPrcs(copy, null);
            // On a failed insert the result is returned without IsOK set and without an ErrorMsg.
            // No status update, rebut record, message or history is written.
            if (newId <= 0)
            {
                return result;
            }

            // The current step gets status 3 and is linked to newId, so both changes depend on the
            // insert having succeeded.
            UpdateFlowRunPrcsStatus(GetRebutFlowId(rbObj), rbObj.RunId, GetRebutPrcsId(rbObj), 3, newId, true);
            AddRebut(rbObj, null);

            // Success is set before the message and history are built, so the caller's result does
            // not depend on those later steps.
            result.IsOK = true;
            result.NewId = newId;
            #endregion

            #region 消息
            Message sendMsg = new Message(); //消息
            sendMsg.SupportMsg = true;
            sendMsg.MsgContent = GetRebutContent(rbObj);
            sendMsg.SenderAccountId = GetCurrentAccountId();

            sendMsg.SendOther = new MessageSendOther();
            sendMsg.SendOther.Note = note;
            sendMsg.SendOther.Sms = sms;
            sendMsg.SendOther.Email = email;

            sendMsg.OtherReceiver = new MessageOtherReceiver();
            sendMsg.OtherReceiver.MyDept = false;
            sendMsg.OtherReceiver.All = false;
            sendMsg.OtherReceiver.MySelf = false;

            sendMsg.Receiver = new MessageReceiver();
            sendMsg.Receiver.DeptIds = null;
            sendMsg.Receiver.RoleIds = null;

            //接收人：回退步骤的办理人及其他办理人
            StringBuilder userIds = new StringBuilder();
            // The receiver list starts with the target step's main handler followed by a separator
            // string. Any other handlers of that step are appended after it.
            userIds.Append((string)ConcatString(GetFlowRunPrcsUserId(copy), Resources2.StringTable.GetString(16524)));
            if (!IsNullOrEmptyString(GetFlowRunPrcsOtherUser(copy)))
            {
                AppendString(userIds, GetFlowRunPrcsOtherUser(copy));
            }
            sendMsg.Receiver.UserIds = userIds.ToString();
            sendMsg.Receiver.UserNames = null;

            Ixmefen_Message msgObj = new Ixmefen_Message();
            // An entity id below 1 is treated as missing, and the entity is looked up from the
            // flow's type instead.
            if (entId >= 1)
            {
                msgObj.EntId = entId;
            }
            else
            {
                SetMessageEntId(msgObj, Ixmefen.BLL.WF_FlowType.GetEntId(GetRebutFlowId(rbObj), connStr));
            }

            SetMessageId(msgObj, -1);
            SetMessageContent(msgObj, GetRebutContent(rbObj));
            SetMessageSenderId(msgObj, userId);
            msgObj.SenderName = userName;
            SetMessageSendTime(msgObj, GetNow());
            SetMessageAccountId(msgObj, sendMsg.SenderAccountId);
            SetMessageKeyFieldValue(msgObj, keyValue);

            if (!IsNullOrEmptyString(entName))
            {
                SetMessageEntName(msgObj, entName);
            }
            else
            {
                // With no entity name from the caller, the name comes from the cached entity for
                // the resolved id. If nothing is cached, a fixed string-table text is used.
                Ixmefen_Entity_Run entityRun = GetCachedEntity(GetMessageEntId(msgObj));
                if (entityRun == null)
                {
                    SetMessageEntName(msgObj, Resources2.StringTable.GetString(16530));
                }
                else
                {
                    msgObj.EntName = GetEntityRunName(entityRun);
                }
            }

            // Run, flow and node come from the cloned step, but PrcsId is newId, so the message
            // points at the newly created step.
            SetMessageRunId(msgObj, GetFlowRunPrcsRunId(copy));
            msgObj.FlowId = GetFlowRunPrcsFlowId(copy);
            msgObj.PrcsId = newId;
            SetMessageIsFlow(msgObj, true);
            // The main handler of the cloned step is the primary recipient. The other handlers
            // only appear in UserIds.
            sendMsg.MainUserId = GetFlowRunPrcsUserId(copy);
            SetMessageNodeId(msgObj, GetFlowRunPrcsNodeId(copy));
            SetMessageMenuId(msgObj, menuId);
            msgObj.ReadTimes = 0;
            SetMessageReplyCount(msgObj, 0);

            sendMsg.sendMsgObj = msgObj;
            sendMsg.SenderDeptId = Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession();
            sendMsg.SenderUserId = userId;
            sendMsg.SenderUserName = userName;
            #endregion

            #region 流转记录
            // The history entry is recorded against the step being rolled back, using the parent's
            // step id, node and name, not against the new step.
            WF_FlowRunHsty history = new WF_FlowRunHsty();
            SetFlowRunHstyMsgId(history, -1);
            SetFlowRunHstyFlowId(history, GetMessageFlowId(msgObj));
            SetFlowRunHstyRunId(history, GetRunId(msgObj));
            SetFlowRunHstyPrcsId(history, GetFlowRunPrcsPrcsId(parent));
            history.NodeId = GetFlowRunPrcsNodeId(parent);
            SetFlowRunHstyMsgContent(history, sendMsg.MsgContent);
            SetFlowRunHstyCreatorId(history, sendMsg.SenderUserId);
            SetFlowRunHstyCreatorName(history, sendMsg.SenderUserName);
            SetFlowRunHstyCreateDate(history, GetNow());
            SetFlowRunHstyPrcsName(history, GetFlowRunPrcsPrcsName(parent));
            history.KeyFieldValue = msgObj.KeyFieldValue;
            SetFlowRunHstyEntId(history, msgObj.EntId);
            SetFlowRunHstyEntName(history, msgObj.EntName);
            SetFlowRunHstyMenuId(history, GetMessageMenuId(msgObj));
            SetFlowRunHstyFileJson(history, GetMessageFileJson(msgObj));
            // Operation type 2 marks this history entry as a rollback.
            SetFlowRunHstyOpType(history, 2); //过程回退
            AddFlowRunHsty(history, GetConnectionString());
            #endregion

            // The message is only added to sendMsgList here. Delivery of the note, SMS or email
            // chosen by the flags happens wherever that list is processed.
            sendMsgList.Add(sendMsg);

            return result;
        }

    }
}
