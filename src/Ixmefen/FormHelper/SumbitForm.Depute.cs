/*
 * Depute hands a workflow step the current user holds over to another user, then records the
 * hand-over and queues a notification. It checks the login, loads the step record by PrcsId and
 * RunId, and confirms that the caller owns the step and that its flag is 1 or 2. It fills any
 * blank fields of the WF_Depute object from the step, builds a user-id list and runs a final check
 * before saving. After a successful save it builds a Message with an Ixmefen_Message payload,
 * writes a history row and appends the message to the shared sendMsgList.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Ixmefen.Common;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    public partial class SumbitForm
    {
        /// <summary>
        /// Each early exit sets ErrorMsg on the returned ReturnMsg; IsOK and NewId are set only
        /// after AddDepute returns a positive id. The note, sms and email flags pick the
        /// notification channels, keyValue becomes the message key field, and entName is used only
        /// when the step already carries an entity name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ReturnMsg Depute(WF_Depute dpObj, int menuId, int entId, string entName, string keyValue, bool note, bool sms, bool email)
        {
            ReturnMsg returnMsg2 = new ReturnMsg();
            if (!IsLogin())
            {
                returnMsg2.ErrorMsg = Resources2.StringTable.lMtlC009t(16538);
                return returnMsg2;
            }
            string senderUserName = GetCurrentUserName();
            int senderUserId = GetCurrentUserId();
            string connectionString = GetConnectionString();
            // A null result means no step matches the given PrcsId and RunId, so nothing further
            // is done.
            Ixmefen.Model.WF_FlowRunPrcs pp = GetFlowRunPrcsModel(dpObj.PrcsId, dpObj.RunId, null);
            if (pp == null)
            {
                returnMsg2.ErrorMsg = Resources2.StringTable.lMtlC009t(16582);
                return returnMsg2;
            }
            // Only the user assigned to the step may delegate it.
            if (GetFlowRunPrcsUserId(pp) != senderUserId)
            {
                returnMsg2.ErrorMsg = Resources2.StringTable.lMtlC009t(16612);
                return returnMsg2;
            }
            // Flag values other than 1 or 2 are rejected.
            if (GetFlowRunPrcsFlag(pp) != 1 && GetFlowRunPrcsFlag(pp) != 2)
            {
                returnMsg2.ErrorMsg = Resources2.StringTable.lMtlC009t(16658);
                return returnMsg2;
            }
            // A PrcsId below 1 is taken from the step; the second check catches the case where the
            // step has none either.
            if (GetDeputePrcsId(dpObj) < 1)
            {
                SetDeputePrcsId(dpObj, GetFlowRunPrcsPrcsId(pp));
            }
            if (GetDeputePrcsId(dpObj) < 1)
            {
                returnMsg2.ErrorMsg = Resources2.StringTable.lMtlC009t(16690);
                return returnMsg2;
            }
            // Blank names are copied from the step, and names the caller supplied are kept.
            if (IsNullOrEmptyString(dpObj.PrcsName))
            {
                dpObj.PrcsName = GetFlowRunPrcsPrcsName(pp);
            }
            if (IsNullOrEmptyString(dpObj.FlowName))
            {
                dpObj.FlowName = GetFlowRunPrcsFlowName(pp);
            }
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(GetDeputeRunName(dpObj)))
            {
                SetDeputeRunName(dpObj, GetFlowRunPrcsRunName(pp));
            }
            // Creator and create date are always overwritten with the current user and time,
            // whatever the caller passed.
            SetDeputeCreatorId(dpObj, senderUserId);
            SetDeputeCreatorUserName(dpObj, senderUserName);
            SetDeputeCreateDate(dpObj, GetNow());
            string userIds = GetFlowRunPrcsUserIdList(pp);
            // A list of at least two characters is trimmed, and string-table text is added at the
            // front or end when the first or last character is not a comma. The delegate's id,
            // wrapped in string-table text, is then replaced and the sender id appended. A null,
            // empty or one-character list such as "5" falls to the else branch and is discarded.
            if (!IsNullOrEmptyString(userIds) && GetStringLength(userIds) >= 2)
            {
                userIds = userIds.Trim();
                if (GetCharAt(userIds, 0) != ',')
                {
                    userIds = ConcatStrings(Resources2.StringTable.lMtlC009t(16730), userIds);
                }
                if (GetCharAt(userIds, GetStringLength(userIds) - 1) != ',')
                {
                    userIds += Resources2.StringTable.lMtlC009t(16736);
                }
                userIds = ReplaceText(userIds, ConcatThreeStrings(Resources2.StringTable.lMtlC009t(16742), GetDeputeUserId(dpObj).ToString(), Resources2.StringTable.lMtlC009t(16748)), Resources2.StringTable.lMtlC009t(16754));
                userIds = (string)ConcatObjects(userIds, senderUserId);
            }
            else
            {
                // The list becomes the sender id alone.
                userIds = ConcatStrings(senderUserId.ToString(), "");
            }
            // The check receives the step's flow, run and process ids, the sender, the delegate's
            // id and name, and the built list; false aborts before anything is saved.
            if (!DeputeFlowRunExists(pp.FlowId, GetFlowRunPrcsRunId(pp), GetFlowRunPrcsPrcsId(pp), senderUserId, GetDeputeUserId(dpObj), dpObj.UserName, userIds))
            {
                returnMsg2.ErrorMsg = Resources2.StringTable.lMtlC009t(16760);
                return returnMsg2;
            }
            // A non-positive id returns with IsOK still false and no ErrorMsg set.
            int num = AddDepute(dpObj, connectionString);
            if (num <= 0)
            {
                return returnMsg2;
            }
            returnMsg2.IsOK = true;
            returnMsg2.NewId = num;
            // The only receiver is the delegate: department, role, own-department, all and self
            // targets are all off.
            Message message = new Message();
            message.SupportMsg = true;
            message.MsgContent = GetDeputeNoteContent(dpObj);
            message.SenderAccountId = GetCurrentAccountId();
            message.SendOther = new MessageSendOther();
            message.SendOther.Note = note;
            message.SendOther.Sms = sms;
            message.SendOther.Email = email;
            message.OtherReceiver = new MessageOtherReceiver();
            message.OtherReceiver.MyDept = false;
            message.OtherReceiver.All = false;
            message.OtherReceiver.MySelf = false;
            message.Receiver = new MessageReceiver();
            message.Receiver.DeptIds = null;
            message.Receiver.RoleIds = null;
            StringBuilder stringBuilder = new StringBuilder();
            // The receiver id string is the delegate's user id followed by a string-table suffix.
            stringBuilder.Append((string)ConcatObjects(GetDeputeUserId(dpObj), Resources2.StringTable.lMtlC009t(16798)));
            message.Receiver.UserIds = stringBuilder.ToString();
            message.Receiver.UserNames = null;
            Ixmefen_Message ixmefen_Message = new Ixmefen_Message();
            // The entity id comes from the step when it is 1 or more, otherwise from the flow type
            // of the depute's FlowId.
            if (pp.EntId >= 1)
            {
                SetMessageEntId(ixmefen_Message, GetFlowRunPrcsEntId(pp));
            }
            else
            {
                SetMessageEntId(ixmefen_Message, GetFlowTypeEntId(GetDeputeFlowId(dpObj), connectionString));
            }
            SetMessageId(ixmefen_Message, -1);
            SetMessageContent(ixmefen_Message, GetDeputeNoteContent(dpObj));
            SetMessageSenderId(ixmefen_Message, senderUserId);
            SetMessageSenderName(ixmefen_Message, senderUserName);
            SetMessageSendTime(ixmefen_Message, GetNow());
            SetMessageAccountId(ixmefen_Message, message.SenderAccountId);
            ixmefen_Message.KeyFieldValue = keyValue;
            // When the step has no entity name, the cached entity's name is used, or string-table
            // text if the cache returns null.
            if (!IsNullOrEmptyString(GetFlowRunPrcsEntName(pp)))
            {
                SetMessageEntName(ixmefen_Message, entName);
            }
            else
            {
                Ixmefen_Entity_Run ixmefen_Entity_Run = GetCachedEntity(GetMessageEntId(ixmefen_Message));
                if (ixmefen_Entity_Run == null)
                {
                    SetMessageEntName(ixmefen_Message, Resources2.StringTable.lMtlC009t(16804));
                }
                else
                {
                    ixmefen_Message.EntName = ixmefen_Entity_Run.EntName;
                }
            }
            SetMessageRunId(ixmefen_Message, GetFlowRunPrcsRunId(pp));
            SetMessageFlowId(ixmefen_Message, GetFlowRunPrcsFlowId(pp));
            SetMessagePrcsId(ixmefen_Message, GetFlowRunPrcsPrcsId(pp));
            SetMessageIsFlow(ixmefen_Message, true);
            message.MainUserId = dpObj.UserId;
            SetMessageNodeId(ixmefen_Message, GetFlowRunPrcsNodeId(pp));
            SetMessageMenuId(ixmefen_Message, menuId);
            SetMessageReadTimes(ixmefen_Message, 0);
            SetMessageReplyCount(ixmefen_Message, 0);
            message.sendMsgObj = ixmefen_Message;
            message.SenderDeptId = Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession();
            message.SenderUserId = senderUserId;
            message.SenderUserName = senderUserName;
            // The history row copies flow, run, entity, menu, key and file fields from
            // ixmefen_Message, so it must be built after that message is fully filled.
            Ixmefen.Model.WF_FlowRunHsty wF_FlowRunHsty2 = new Ixmefen.Model.WF_FlowRunHsty();
            SetFlowRunHstyMsgId(wF_FlowRunHsty2, -1);
            SetFlowRunHstyFlowId(wF_FlowRunHsty2, ixmefen_Message.FlowId);
            SetFlowRunHstyRunId(wF_FlowRunHsty2, GetRunId(ixmefen_Message));
            wF_FlowRunHsty2.PrcsId = GetFlowRunPrcsPrcsId(pp);
            SetFlowRunHstyNodeId(wF_FlowRunHsty2, GetFlowRunPrcsNodeId(pp));
            SetFlowRunHstyMsgContent(wF_FlowRunHsty2, message.MsgContent);
            SetFlowRunHstyCreatorId(wF_FlowRunHsty2, message.SenderUserId);
            SetFlowRunHstyCreatorName(wF_FlowRunHsty2, message.SenderUserName);
            wF_FlowRunHsty2.CreateDate = GetNow();
            SetFlowRunHstyPrcsName(wF_FlowRunHsty2, GetFlowRunPrcsPrcsName(pp));
            SetFlowRunHstyKeyFieldValue(wF_FlowRunHsty2, GetMessageKeyFieldValue(ixmefen_Message));
            SetFlowRunHstyEntId(wF_FlowRunHsty2, GetMessageEntId(ixmefen_Message));
            SetFlowRunHstyEntName(wF_FlowRunHsty2, GetMessageEntName(ixmefen_Message));
            SetFlowRunHstyMenuId(wF_FlowRunHsty2, GetMessageMenuId(ixmefen_Message));
            SetFlowRunHstyFileJson(wF_FlowRunHsty2, GetMessageFileJson(ixmefen_Message));
            SetFlowRunHstyOpType(wF_FlowRunHsty2, 7);
            // The history row is written at once, while the notification is only queued.
            AddFlowRunHsty(wF_FlowRunHsty2, connectionString);
            // The message is appended to the static sendMsgList and is not sent within this
            // method.
            sendMsgList.Add(message);
            return returnMsg2;
        }
    }
}
