/*
 * Turns the header and field-definition parts of a form submission, already parsed from client
 * JSON into string-keyed dictionaries, into FormHead and FieldDefine objects for the rest of
 * SumbitForm. BuildFormHead validates or sanitizes each header value before copying it. Besides
 * returning the FormHead, it writes the class fields currentMessage and RcvMsgId and reads the
 * class field mainHeadObj for trigger templates, so mainHeadObj must be set before it runs.
 * BuildFieldDefines builds one FieldDefine per field key and touches no class state.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Ixmefen.Model;
using System.Timers;
using System.Runtime.CompilerServices;

namespace Ixmefen.FormHelper
{
    public partial class SumbitForm
    {
        /// <summary>
        /// 将客户端 HEAD 数据结构的 JSON 对象转化为 FormHead 结构对象
        /// </summary>
        /// <param name="Header">JSON 对象</param>
        /// <returns>返回一个 FormHead 结构对象</returns>
        private FormHead BuildFormHead(Dictionary<string, object> Header)
        {
            // Keys that are missing, null or fail validation leave the matching FormHead property
            // as the FormHead constructor set it.
            FormHead MyFormHead = new FormHead();
            // Table and key-field names are kept only when the trimmed text passes IsValidC_E_M,
            // so a rejected name is dropped rather than cleaned.
            if (Header.ContainsKey("table") && Header["table"] != null && Ixmefen.Common.Validator.IsValidC_E_M(Header["table"].ToString().Trim()))
            {
                MyFormHead.TableName = Header["table"].ToString().Trim();
            }
            if (Header.ContainsKey("mKeyField") && Header["mKeyField"] != null && Ixmefen.Common.Validator.IsValidC_E_M(Header["mKeyField"].ToString().Trim()))
            {
                MyFormHead.MKeyField = Header["mKeyField"].ToString().Trim();
            }
            if (Header.ContainsKey("keyField") && Header["keyField"] != null && Ixmefen.Common.Validator.IsValidC_E_M(Header["keyField"].ToString().Trim()))
            {
                MyFormHead.KeyField = Header["keyField"].ToString().Trim();
            }
            if (Header.ContainsKey("mKeyValue") && Header["mKeyValue"] != null)
            {
                // The key value is data rather than a name, so it is not rejected; instead it is
                // passed through RemoveUnSafeOfSqlValue and stored in whatever form that returns.
                MyFormHead.MKeyValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(Header["mKeyValue"].ToString().Trim());
            }
            if (Header.ContainsKey("intentId") && Header["intentId"] != null && Ixmefen.Common.Validator.IsValidInt(Header["intentId"].ToString().Trim()))
            {
                // The client's intentId becomes EntId; like the other integers here, it is
                // converted only after IsValidInt accepts the trimmed text.
                MyFormHead.EntId = Ixmefen.Common.TypeConverter.StrToInt(Header["intentId"].ToString().Trim());
            }
            if (Header.ContainsKey("totalFields") && Header["totalFields"] != null && Ixmefen.Common.Validator.IsValidInt(Header["totalFields"].ToString().Trim()))
            {
                // totalFields from the client is stored as TotalRows.
                MyFormHead.TotalRows = Ixmefen.Common.TypeConverter.StrToInt(Header["totalFields"].ToString().Trim());
            }
            if (Header.ContainsKey("datatypeId") && Header["datatypeId"] != null && Ixmefen.Common.Validator.IsValidInt(Header["datatypeId"].ToString().Trim()))
            {
                MyFormHead.DataTypeId = Ixmefen.Common.TypeConverter.StrToInt(Header["datatypeId"].ToString().Trim());
            }
            // Accepts "1" or any casing of "true"; a JSON boolean true also passes because its
            // ToString is "True". A missing key, null or any other value sets false.
            if (Header.ContainsKey("isMEnt") && Header["isMEnt"] != null && (Header["isMEnt"].ToString() == "1" || Header["isMEnt"].ToString().ToLower() == "true"))
            {
                MyFormHead.IsMEnt = true;
            }
            else
            {
                MyFormHead.IsMEnt = false;
            }
            if (Header.ContainsKey("deletedKeyValuesList") && Header["deletedKeyValuesList"] != null)
            {
                // deletedKeyValuesList and entName are copied as trimmed text with no validation
                // here.
                MyFormHead.DeletedKeyVS = Header["deletedKeyValuesList"].ToString().Trim();
            }
            if (Header.ContainsKey("entName") && Header["entName"] != null)
            {
                MyFormHead.EntName = Header["entName"].ToString().Trim();
            }
            // IsMEnt set above picks the branch: when false, the join settings are read; when
            // true, the child count is read; the other branch's properties stay unset.
            if (!MyFormHead.IsMEnt)
            {
                if (Header.ContainsKey("subKeydtId") && Header["subKeydtId"] != null && Ixmefen.Common.Validator.IsValidInt(Header["subKeydtId"].ToString().Trim()))
                {
                    MyFormHead.JKeydtId = Ixmefen.Common.TypeConverter.StrToInt(Header["subKeydtId"].ToString().Trim());
                }
                if (Header.ContainsKey("joinKeyField") && Header["joinKeyField"] != null && Ixmefen.Common.Validator.IsValidC_E_M(Header["joinKeyField"].ToString().Trim()))
                {
                    MyFormHead.JoinKeyField = Header["joinKeyField"].ToString().Trim();
                }
            }
            else if (Header["childCount"] != null && Ixmefen.Common.Validator.IsValidInt(Header["childCount"].ToString().Trim()))
            {
                // childCount is read through the indexer without ContainsKey, so when IsMEnt is
                // true the header must carry that key. IsValidInt has already accepted the text,
                // so int.Parse is used directly.
                MyFormHead.ChildCount = int.Parse(Header["childCount"].ToString().Trim());
            }
            if (Header.ContainsKey("frmMsgObj") && !Ixmefen.Common.Utils.StrIsNullOrEmpty(Header["frmMsgObj"].ToString()))
            {
                // frmMsgObj must be a nested Dictionary<string, object>; the cast throws
                // InvalidCastException otherwise.
                Dictionary<string, object> subtmpMsg = (Dictionary<string, object>)Header["frmMsgObj"];
                // A fresh Message replaces currentMessage whenever the header carries frmMsgObj;
                // when it does not, currentMessage is left as it was.
                currentMessage = new Ixmefen.Model.Message();
                currentMessage.SupportMsg = true;
                Dictionary<string, object> subSegObj = null;
                if (subtmpMsg.ContainsKey("msgContent") && subtmpMsg["msgContent"] != null)
                {
                    currentMessage.MsgContent = subtmpMsg["msgContent"].ToString();
                }
                if (subtmpMsg.ContainsKey("sendOther") && subtmpMsg["sendOther"] != null)
                {
                    subSegObj = (Dictionary<string, object>)subtmpMsg["sendOther"];
                }
                if (subSegObj != null)
                {
                    if (subSegObj.ContainsKey("note") && subSegObj["note"] != null)
                    {
                        // The sendOther flags are unboxed with (bool), so the JSON values must be
                        // real booleans; a string such as "true" throws InvalidCastException. The
                        // same holds for the otherReceiver flags below.
                        currentMessage.SendOther.Note = (bool)subSegObj["note"];
                    }
                    if (subSegObj.ContainsKey("sms") && subSegObj["sms"] != null)
                    {
                        currentMessage.SendOther.Sms = (bool)subSegObj["sms"];
                    }
                    if (subSegObj.ContainsKey("email") && subSegObj["email"] != null)
                    {
                        currentMessage.SendOther.Email = (bool)subSegObj["email"];
                    }
                }
                // Reset so that an absent otherReceiver section is not filled from the sendOther
                // dictionary still held in this variable.
                subSegObj = null;
                if (subtmpMsg.ContainsKey("otherReceiver") && subtmpMsg["otherReceiver"] != null)
                {
                    subSegObj = (Dictionary<string, object>)subtmpMsg["otherReceiver"];
                }
                if (subSegObj != null)
                {
                    if (subSegObj.ContainsKey("myDept") && subSegObj["myDept"] != null)
                    {
                        currentMessage.OtherReceiver.MyDept = (bool)subSegObj["myDept"];
                    }
                    if (subSegObj.ContainsKey("all") && subSegObj["all"] != null)
                    {
                        currentMessage.OtherReceiver.All = (bool)subSegObj["all"];
                    }
                    if (subSegObj.ContainsKey("mySelf") && subSegObj["mySelf"] != null)
                    {
                        currentMessage.OtherReceiver.MySelf = (bool)subSegObj["mySelf"];
                    }
                }
                // Cleared again for the same reason before the receiver section is read.
                subSegObj = null;
                if (subtmpMsg.ContainsKey("receiver") && subtmpMsg["receiver"] != null)
                {
                    subSegObj = (Dictionary<string, object>)subtmpMsg["receiver"];
                }
                if (subSegObj != null)
                {
                    if (subSegObj.ContainsKey("deptIds") && subSegObj["deptIds"] != null)
                    {
                        // Receiver ids and names are kept as the text of whatever value was sent,
                        // without splitting or checking.
                        currentMessage.Receiver.DeptIds = subSegObj["deptIds"].ToString();
                    }
                    if (subSegObj.ContainsKey("roleIds") && subSegObj["roleIds"] != null)
                    {
                        currentMessage.Receiver.RoleIds = subSegObj["roleIds"].ToString();
                    }
                    if (subSegObj.ContainsKey("userIds") && subSegObj["userIds"] != null)
                    {
                        currentMessage.Receiver.UserIds = subSegObj["userIds"].ToString();
                    }
                    if (subSegObj.ContainsKey("userNames") && subSegObj["userNames"] != null)
                    {
                        currentMessage.Receiver.UserNames = subSegObj["userNames"].ToString();
                    }
                }
            }
            if (Header.ContainsKey("rcvMsgId") && Header["rcvMsgId"] != null && Ixmefen.Common.Validator.IsValidInt(Header["rcvMsgId"].ToString().Trim()))
            {
                // rcvMsgId goes to the class field RcvMsgId, not to the returned FormHead.
                RcvMsgId = Ixmefen.Common.TypeConverter.StrToInt(Header["rcvMsgId"].ToString().Trim());
            }
            // Trigger templates always come from mainHeadObj, not from Header, and are resolved
            // with this head's EntId. This step runs after EntId is parsed, so the lookup sees the
            // client value. An empty template leaves its trigger unset.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(mainHeadObj.InsertTrigger))
            {
                MyFormHead.InsertTrigger = FormCommonHelper.GetLoadingSql(MyFormHead.EntId, mainHeadObj.InsertTrigger, false);
            }
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(mainHeadObj.UpdateTrigger))
            {
                MyFormHead.UpdateTrigger = FormCommonHelper.GetLoadingSql(MyFormHead.EntId, mainHeadObj.UpdateTrigger, false);
            }
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(mainHeadObj.DeleteTrigger))
            {
                MyFormHead.DeleteTrigger = FormCommonHelper.GetLoadingSql(MyFormHead.EntId, mainHeadObj.DeleteTrigger, false);
            }
            return MyFormHead;
        }
        /// <summary>
        /// 将客户端 FIELDS DEFINE 数据结构的 JSON 对象转化为 泛型 Dictionary 对象
        /// </summary>
        /// <param name="FieldDefineList">JSON 对象</param>
        /// <returns>返回一个 泛型 Dictionary 对象</returns>
        private Ixmefen.Common.Generic.Dictionary<string, FieldDefine> BuildFieldDefines(Dictionary<string, object> FieldDefineList)
        {
            // Returns an empty dictionary when FieldDefineList has no entries.
            Ixmefen.Common.Generic.Dictionary<string, FieldDefine> FieldDefineDic = new Ixmefen.Common.Generic.Dictionary<string, FieldDefine>();
            Dictionary<string, object> tmpProps = null;
            FieldDefine newFieldDefine = new FieldDefine();
            foreach (KeyValuePair<string, object> keyValueObj in FieldDefineList)
            {
                // A new FieldDefine is made for each entry, so every key in the result owns its
                // own object; the instance created before the loop is never added.
                newFieldDefine = new FieldDefine();
                var tmpKey = keyValueObj.Key.Trim();
                // Each value must itself be a Dictionary<string, object>. The indexer reads below
                // require the datatypeId, ctrlTypeId, isDbField and fieldMaxLength keys to be
                // present, even when their values are null.
                tmpProps = (Dictionary<string, object>)keyValueObj.Value;
                if (tmpProps["datatypeId"] != null)
                {
                    // These integers go straight to StrToInt without the IsValidInt check that
                    // BuildFormHead applies.
                    newFieldDefine.DataTypeId = Ixmefen.Common.TypeConverter.StrToInt(tmpProps["datatypeId"].ToString().Trim());
                }
                if (tmpProps["ctrlTypeId"] != null)
                {
                    newFieldDefine.CtrlTypeId = Ixmefen.Common.TypeConverter.StrToInt(tmpProps["ctrlTypeId"].ToString().Trim());
                }
                // Only the exact string "false" marks a non-database field; null, "0" or any other
                // text leaves IsDbField true.
                if (tmpProps["isDbField"] != null && tmpProps["isDbField"].ToString() == "false")
                {
                    newFieldDefine.IsDbField = false;
                }
                else
                {
                    newFieldDefine.IsDbField = true;
                }
                if (tmpProps["fieldMaxLength"] != null)
                {
                    newFieldDefine.FieldMaxLength = Ixmefen.Common.TypeConverter.StrToInt(tmpProps["fieldMaxLength"].ToString().Trim());
                }
                // Stored under the trimmed key, so keys that differ only by surrounding spaces map
                // to the same name.
                FieldDefineDic.Add(tmpKey, newFieldDefine);
            }
            return FieldDefineDic;
        }
    }
}
