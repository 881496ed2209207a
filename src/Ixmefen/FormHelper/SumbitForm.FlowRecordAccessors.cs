using System;
using System.Text;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.ReportHelper;
using System.Data;

namespace Ixmefen.FormHelper
{
    public partial class SumbitForm
    {
        #region 消息
        /// <summary>
        /// Each message setter assigns one property and does no checks, so range and null rules
        /// rest with the caller.
        /// </summary>
        internal static void SetMessageAccountId(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.AccountId = value;
        }

        internal static void SetMessageKeyFieldValue(Ixmefen.Model.Ixmefen_Message message, string value)
        {
            message.KeyFieldValue = value;
        }

        internal static void SetMessageEntName(Ixmefen.Model.Ixmefen_Message message, string value)
        {
            message.EntName = value;
        }

        internal static void SetMessageRunId(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.RunId = value;
        }

        internal static void SetMessageIsFlow(Ixmefen.Model.Ixmefen_Message message, bool value)
        {
            message.IsFlow = value;
        }

        internal static void SetMessageNodeId(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.NodeId = value;
        }

        internal static void SetMessageMenuId(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.MenuId = value;
        }

        internal static void SetMessageReplyCount(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.ReplyCount = value;
        }

        internal static void SetMessageSenderName(Ixmefen.Model.Ixmefen_Message message, string value)
        {
            message.SenderName = value;
        }

        internal static void SetMessageFlowId(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.FlowId = value;
        }

        internal static void SetMessagePrcsId(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.PrcsId = value;
        }

        internal static void SetMessageReadTimes(Ixmefen.Model.Ixmefen_Message message, int value)
        {
            message.ReadTimes = value;
        }
        #endregion

        #region 实体
        /// <summary>
        /// Reads the entity through Ixmefen.BLL.Cache for the given entId.
        /// </summary>
        internal static Ixmefen.Model.Ixmefen_Entity_Run GetCachedEntity(int entId)
        {
            return Ixmefen.BLL.Cache.GetEntity(entId);
        }

        /// <summary>
        /// Throws NullReferenceException when entity is null.
        /// </summary>
        internal static string GetEntityRunName(Ixmefen.Model.Ixmefen_Entity_Run entity)
        {
            return entity.EntName;
        }
        #endregion

        #region 流程步骤
        /// <summary>
        /// Each step getter reads one property and throws NullReferenceException when prcs is null.
        /// </summary>
        internal static int GetFlowRunPrcsRunId(Ixmefen.Model.WF_FlowRunPrcs prcs)
        {
            return prcs.RunId;
        }

        internal static int GetFlowRunPrcsFlowId(Ixmefen.Model.WF_FlowRunPrcs prcs)
        {
            return prcs.FlowId;
        }

        internal static int GetFlowRunPrcsNodeId(Ixmefen.Model.WF_FlowRunPrcs prcs)
        {
            return prcs.NodeId;
        }

        internal static int GetFlowRunPrcsPrcsId(Ixmefen.Model.WF_FlowRunPrcs prcs)
        {
            return prcs.PrcsId;
        }

        internal static int GetFlowRunPrcsEntId(Ixmefen.Model.WF_FlowRunPrcs prcs)
        {
            return prcs.EntId;
        }

        internal static string GetFlowRunPrcsEntName(Ixmefen.Model.WF_FlowRunPrcs prcs)
        {
            return prcs.EntName;
        }
        #endregion

        #region 流程历史
        /// <summary>
        /// Each history setter assigns one property and does no checks.
        /// </summary>
        internal static void SetFlowRunHstyMsgId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.MsgId = value;
        }

        internal static void SetFlowRunHstyFlowId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.FlowId = value;
        }

        internal static void SetFlowRunHstyRunId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.RunId = value;
        }

        internal static void SetFlowRunHstyPrcsId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.PrcsId = value;
        }

        internal static void SetFlowRunHstyMsgContent(Ixmefen.Model.WF_FlowRunHsty hsty, string value)
        {
            hsty.MsgContent = value;
        }

        internal static void SetFlowRunHstyCreatorId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.CreatorId = value;
        }

        internal static void SetFlowRunHstyCreatorName(Ixmefen.Model.WF_FlowRunHsty hsty, string value)
        {
            hsty.CreatorName = value;
        }

        internal static void SetFlowRunHstyCreateDate(Ixmefen.Model.WF_FlowRunHsty hsty, DateTime value)
        {
            hsty.CreateDate = value;
        }

        internal static void SetFlowRunHstyPrcsName(Ixmefen.Model.WF_FlowRunHsty hsty, string value)
        {
            hsty.PrcsName = value;
        }

        internal static void SetFlowRunHstyEntId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.EntId = value;
        }

        internal static void SetFlowRunHstyEntName(Ixmefen.Model.WF_FlowRunHsty hsty, string value)
        {
            hsty.EntName = value;
        }

        internal static void SetFlowRunHstyMenuId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.MenuId = value;
        }

        internal static void SetFlowRunHstyFileJson(Ixmefen.Model.WF_FlowRunHsty hsty, string value)
        {
            hsty.FileJson = value;
        }

        internal static void SetFlowRunHstyOpType(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.OpType = value;
        }

        internal static void SetFlowRunHstyNodeId(Ixmefen.Model.WF_FlowRunHsty hsty, int value)
        {
            hsty.NodeId = value;
        }

        internal static void SetFlowRunHstyKeyFieldValue(Ixmefen.Model.WF_FlowRunHsty hsty, string value)
        {
            hsty.KeyFieldValue = value;
        }

        /// <summary>
        /// Returns the int result of WF_FlowRunHsty.Add unchanged, and passes text through as
        /// given.
        /// </summary>
        internal static int AddFlowRunHsty(Ixmefen.Model.WF_FlowRunHsty hsty, string text)
        {
            return Ixmefen.BLL.WF_FlowRunHsty.Add(hsty, text);
        }
        #endregion

        #region 委托
        /// <summary>
        /// Each delegation accessor reads or writes one property with no checks.
        /// </summary>
        internal static int GetDeputeFlowId(Ixmefen.Model.WF_Depute depute)
        {
            return depute.FlowId;
        }

        internal static int GetDeputePrcsId(Ixmefen.Model.WF_Depute depute)
        {
            return depute.PrcsId;
        }

        internal static void SetDeputePrcsId(Ixmefen.Model.WF_Depute depute, int value)
        {
            depute.PrcsId = value;
        }

        internal static string GetDeputeRunName(Ixmefen.Model.WF_Depute depute)
        {
            return depute.RunName;
        }

        internal static void SetDeputeRunName(Ixmefen.Model.WF_Depute depute, string value)
        {
            depute.RunName = value;
        }

        internal static void SetDeputeCreatorId(Ixmefen.Model.WF_Depute depute, int value)
        {
            depute.CreatorId = value;
        }

        internal static void SetDeputeCreatorUserName(Ixmefen.Model.WF_Depute depute, string value)
        {
            depute.CreatorUserName = value;
        }

        internal static void SetDeputeCreateDate(Ixmefen.Model.WF_Depute depute, DateTime value)
        {
            depute.CreateDate = value;
        }

        internal static int GetDeputeUserId(Ixmefen.Model.WF_Depute depute)
        {
            return depute.UserId;
        }

        internal static string GetDeputeNoteContent(Ixmefen.Model.WF_Depute depute)
        {
            return depute.NoteContent;
        }

        /// <summary>
        /// The arguments go to WF_FlowRun.Depute by position in this exact order, so swapping two
        /// of the ints still compiles but sends the wrong values.
        /// </summary>
        internal static bool DeputeFlowRunExists(int value1, int value2, int value3, int value4, int value5, string text1, string text2)
        {
            return Ixmefen.DAL.WF_FlowRun.Depute(value1, value2, value3, value4, value5, text1, text2);
        }

        /// <summary>
        /// Calls the DAL directly, not the BLL.
        /// </summary>
        internal static int AddDepute(Ixmefen.Model.WF_Depute depute, string text)
        {
            return Ixmefen.DAL.WF_Depute.Add(depute, text);
        }
        #endregion

        #region 其他
        internal static int GetFlowTypeEntId(int id, string value)
        {
            return Ixmefen.BLL.WF_FlowType.GetEntId(id, value);
        }

        internal static int GetSessionUserDeptId()
        {
            return Ixmefen.BLL.UtilsBLL.GetUserDeptId_FromSession();
        }

        internal static string GetConfiguredPasswordKey()
        {
            return Ixmefen.Config.GeneralConfigs.GetPasswordkey();
        }

        /// <summary>
        /// The name indexer throws IndexOutOfRangeException when no parameter has that name. It
        /// never returns null.
        /// </summary>
        internal static System.Data.SqlClient.SqlParameter GetSqlParameterByName(System.Data.SqlClient.SqlParameterCollection parameters, string name)
        {
            return parameters[name];
        }

        /// <summary>
        /// Null and DBNull.Value differ here. Null leaves the parameter without a value, while
        /// DBNull.Value sends SQL NULL.
        /// </summary>
        internal static void SetDbParameterValue(System.Data.Common.DbParameter parameter, object value)
        {
            parameter.Value = value;
        }

        /// <summary>
        /// Uses an ordinal, case-sensitive comparison. Two nulls count as equal, but null and "" do
        /// not.
        /// </summary>
        internal static bool IsStringNotEqual(string first, string second)
        {
            return first != second;
        }

        internal static string EncryptDes(string text, string key)
        {
            return Ixmefen.Common.DESEncrypt.Encrypt(text, key);
        }

        /// <summary>
        /// Returns the number of bytes written. Throws ArgumentException when bytes has too little
        /// room from byteIndex on.
        /// </summary>
        internal static int GetEncodedBytes(Encoding encoding, string text, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            return encoding.GetBytes(text, charIndex, charCount, bytes, byteIndex);
        }

        /// <summary>
        /// Characters above U+007F are encoded as '?', so non-ASCII text is lost.
        /// </summary>
        internal static Encoding GetAsciiEncoding()
        {
            return Encoding.ASCII;
        }

        /// <summary>
        /// Throws FormatException on empty or non-numeric text and OverflowException outside the
        /// int range, for example "2147483648". Throws ArgumentNullException on null. Parsing uses
        /// the current culture.
        /// </summary>
        internal static int ParseInt2(string text)
        {
            return int.Parse(text);
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when index is negative or not less than text.Length.
        /// </summary>
        internal static char GetCharAt(string text, int index)
        {
            return text[index];
        }

        /// <summary>
        /// Replaces every occurrence. An empty oldValue throws ArgumentException and a null one
        /// throws ArgumentNullException, while a null newValue deletes the matches.
        /// </summary>
        internal static string ReplaceText(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        /// <summary>
        /// Returns -1 when value is not found. This overload compares by culture, not ordinally,
        /// and a startIndex beyond text.Length throws ArgumentOutOfRangeException.
        /// </summary>
        internal static int IndexOfSubstring(string text, string value, int startIndex)
        {
            return text.IndexOf(value, startIndex);
        }
        #endregion
    }
}
