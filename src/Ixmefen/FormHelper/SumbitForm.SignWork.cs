/*
 * Records a sign-off note on a workflow step for the logged-in user and queues a notification
 * about it. SignWork first checks the session, that the step exists, that the user is assigned to
 * it, and that the step's flag is 1 or 2. It then builds the message details and a history row
 * from the step record and the arguments. The history row is saved at once, while the message is
 * only added to the shared sendMsgList for later delivery.
 */
using Ixmefen.BLL;
using Ixmefen.Cache;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    using Ixmefen_Entity_Run = Ixmefen.Model.Ixmefen_Entity_Run;
    using Ixmefen_Message = Ixmefen.Model.Ixmefen_Message;
    using WF_FlowRunHsty = Ixmefen.Model.WF_FlowRunHsty;
    using WF_FlowRunPrcs = Ixmefen.Model.WF_FlowRunPrcs;
    using WF_FlowType = Ixmefen.BLL.WF_FlowType;
    using Utils = Ixmefen.Common.Utils;
	public partial class SumbitForm
	{
		/// <summary>
		/// Each failed check returns a ReturnMsg that carries only ErrorMsg, with IsOK left unset.
		/// Success returns IsOK true with no error text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ReturnMsg SignWork(string msgContent, int flowId, int runId, int prcsId, int menuId, int entId, string entName, string keyValue, bool note, bool sms, bool email)
		{
			ReturnMsg returnMsg = new ReturnMsg();
			if (!IsLogin())
			{
				returnMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(16812);
				return returnMsg;
			}
			string text = GetCurrentUserName();
			int value = GetCurrentUserId();
			string value2 = GetConnectionString();
			// The step is looked up by prcsId together with runId, and every later field that
			// comes from the step is read from this record.
			WF_FlowRunPrcs wF_FlowRunPrcs = GetFlowRunPrcsModel(prcsId, runId, null);
			if (wF_FlowRunPrcs == null)
			{
				returnMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(16856);
				return returnMsg;
			}
			// An empty user list fails here, before the membership search below.
			string text3 = GetFlowRunPrcsUserIdList(wF_FlowRunPrcs);
			if (IsNullOrEmptyString(text3))
			{
				returnMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(16956);
				return returnMsg;
			}
			// The user list is wrapped in resource strings and searched for the current user id,
			// which is also wrapped in resource strings. A negative index means the user is not
			// listed on this step and cannot sign it.
			text3 = ConcatThreeStrings(Resources2.StringTable.lMtlC009t(16886), text3, Resources2.StringTable.lMtlC009t(16892));
			if (IndexOfString(text3, ConcatObjects(Resources2.StringTable.lMtlC009t(16898), value, Resources2.StringTable.lMtlC009t(16904))) < 0)
			{
				returnMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(16910);
				return returnMsg;
			}
			// Any flag other than 1 or 2 is rejected, so signing is possible only while the step
			// is in one of those two states.
			if (!(GetFlowRunPrcsFlag(wF_FlowRunPrcs) == 1 || GetFlowRunPrcsFlag(wF_FlowRunPrcs) == 2))
			{
				returnMsg.ErrorMsg = Resources2.StringTable.lMtlC009t(17002);
				return returnMsg;
			}

			// The receiver and other-receiver targets are all left null or false. Only the note,
			// SMS and email switches passed in by the caller are set.
			Message message = new Message();
			message.SupportMsg = true;
			message.MsgContent = msgContent;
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
			message.Receiver.UserIds = null;
			message.Receiver.UserNames = null;

			Ixmefen_Message ixmefen_Message = new Ixmefen_Message();
			// An entId of 0 or less is not used. For example, entId 0 makes the entity id come
			// from the flow type of flowId.
			if (entId >= 1)
			{
				SetMessageEntId(ixmefen_Message, entId);
			}
			else
			{
				SetMessageEntId(ixmefen_Message, WF_FlowType.GetEntId(flowId, value2));
			}
			SetMessageId(ixmefen_Message, -1);
			SetMessageContent(ixmefen_Message, msgContent);
			SetMessageSenderId(ixmefen_Message, value);
			SetMessageSenderName(ixmefen_Message, text);
			SetMessageSendTime(ixmefen_Message, GetNow());
			SetMessageAccountId(ixmefen_Message, message.SenderAccountId);
			SetMessageKeyFieldValue(ixmefen_Message, keyValue);
			// The entity name falls back in order: first the caller's entName, then the cached
			// entity's name, then a fixed resource string if nothing is cached.
			if (!Utils.StrIsNullOrEmpty(entName))
			{
				SetMessageEntName(ixmefen_Message, entName);
			}
			else
			{
				Ixmefen_Entity_Run ixmefen_Entity_Run = GetCachedEntity(GetMessageEntId(ixmefen_Message));
				if (ixmefen_Entity_Run == null)
				{
					SetMessageEntName(ixmefen_Message, Resources2.StringTable.lMtlC009t(17034));
				}
				else
				{
					ixmefen_Message.EntName = ixmefen_Entity_Run.EntName;
				}
			}
			SetMessageRunId(ixmefen_Message, runId);
			SetMessageFlowId(ixmefen_Message, flowId);
			SetMessagePrcsId(ixmefen_Message, prcsId);
			SetMessageIsFlow(ixmefen_Message, true);
			message.MainUserId = value;
			SetMessageNodeId(ixmefen_Message, GetFlowRunPrcsNodeId(wF_FlowRunPrcs));
			SetMessageMenuId(ixmefen_Message, menuId);
			ixmefen_Message.ReadTimes = 0;
			ixmefen_Message.ReplyCount = 0;

			message.sendMsgObj = ixmefen_Message;
			message.SenderDeptId = GetSessionUserDeptId();
			message.SenderUserId = value;
			message.SenderUserName = text;

			// The history row copies its flow, run, entity and key values from the message just
			// built, so it must be filled after the message.
			WF_FlowRunHsty wF_FlowRunHsty = new WF_FlowRunHsty();
			SetFlowRunHstyMsgId(wF_FlowRunHsty, -1);
			SetFlowRunHstyFlowId(wF_FlowRunHsty, GetMessageFlowId(ixmefen_Message));
			SetFlowRunHstyRunId(wF_FlowRunHsty, GetRunId(ixmefen_Message));
			SetFlowRunHstyPrcsId(wF_FlowRunHsty, GetFlowRunPrcsPrcsId(wF_FlowRunPrcs));
			SetFlowRunHstyNodeId(wF_FlowRunHsty, GetFlowRunPrcsNodeId(wF_FlowRunPrcs));
			SetFlowRunHstyMsgContent(wF_FlowRunHsty, message.MsgContent);
			SetFlowRunHstyCreatorId(wF_FlowRunHsty, message.SenderUserId);
			SetFlowRunHstyCreatorName(wF_FlowRunHsty, message.SenderUserName);
			wF_FlowRunHsty.CreateDate = GetNow();
			SetFlowRunHstyPrcsName(wF_FlowRunHsty, GetFlowRunPrcsPrcsName(wF_FlowRunPrcs));
			SetFlowRunHstyKeyFieldValue(wF_FlowRunHsty, GetMessageKeyFieldValue(ixmefen_Message));
			SetFlowRunHstyEntId(wF_FlowRunHsty, GetMessageEntId(ixmefen_Message));
			SetFlowRunHstyEntName(wF_FlowRunHsty, GetMessageEntName(ixmefen_Message));
			SetFlowRunHstyMenuId(wF_FlowRunHsty, GetMessageMenuId(ixmefen_Message));
			SetFlowRunHstyFileJson(wF_FlowRunHsty, GetMessageFileJson(ixmefen_Message));
			SetFlowRunHstyOpType(wF_FlowRunHsty, 3);
			// The history row is written through the web-config connection string, not the value2
			// string used for the entity lookup.
			AddFlowRunHsty(wF_FlowRunHsty, ConnectString.GetConnectionString_ByWebConfig());

			// The message is added to the list only after the history row is saved, so if that
			// insert throws, nothing is queued.
			sendMsgList.Add(message);
			returnMsg.IsOK = true;
			return returnMsg;
		}
	}
}
