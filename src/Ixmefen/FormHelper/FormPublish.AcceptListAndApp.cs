/*
 * Receives two kinds of published payloads, a list form object and a JSON-encoded packaged app,
 * and accepts each only if its publish code, signature and MD5 digest match values computed
 * locally. Both methods follow the same order: environment check, publish-code check, signature
 * check, digest check, stamping the system admin id as creator, then a branch on the shared
 * isLocked flag. When locked, the object is published at once. Otherwise, if the queue check
 * passes, the object replaces any earlier entry for the same main or menu object in a cached list
 * under a fixed key, and a publish record is saved. The list path returns a ReturnMsg, and the
 * packaged path returns that message serialized to JSON.
 */
using System;
using System.Linq;
using System.Text;
using Ixmefen.Model;
using System.Data;
using System.Web.Script.Serialization;
using Ixmefen.Cache;
using Ixmefen.Common.Generic;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 执行表单发布
    /// </summary>
    public partial class FormPublish
    {
        #region 接收表单发布

        /// <summary>
        /// 接收以对象传输的表单发布
        /// </summary>
        /// <param name="plshObj">表单发布对象</param>
        /// <param name="strPlsh">表单发布数据</param>
        /// <returns>错误消息</returns>
        public static ReturnMsg Accept_ListForm(ListFormRun plshObj, string strPlsh)
        {
            // Rejects a null object, an EntId of zero or less, or a missing field list before any
            // user or cache lookups happen.
            if (plshObj == null || plshObj.EntId < 1 || plshObj.FieldListObj == null)
            {
                return new ReturnMsg("传入的表单发布对象为空", -1, false);
            }

            ReturnMsg msg = new ReturnMsg();

            string userName = GetPublishUser();
            Int32 userId = BLL.Users.GetSystemAdminUserId();
            CheckPublishEnvironment();

            if (abortRequested && (userId < 1 || Ixmefen.Common.Utils.StrIsNullOrEmpty(userName)))
            {
                msg.ErrorMsg = Resources2.StringTable.GetString(36554);
                return msg;
            }

            if (!IsValidPublishCode(plshObj.PublishCode))
            {
                msg.ErrorMsg = "传入的表单发布对象字段列表对象为空";
                return msg;
            }

            // The sender's digest covers the payload with its own VerifyMD5 text swapped for a
            // fixed resource string, so the same swap must happen before rehashing or the
            // recomputed hash could never match.
            strPlsh = strPlsh.Replace(plshObj.VerifyMD5, Resources2.StringTable.GetString(36732));
            string verifyKey_Self = GetPublishCode();
            string adminEmail = BLL.GalroliaHelper.GetIxmefenEmail();

            if (plshObj.Sign != verifyKey_Self)
            {
                msg.ErrorMsg = "发布者标识非法";
                return msg;
            }

            if (plshObj.UserName != adminEmail)
            {
                msg.ErrorMsg = Resources2.StringTable.GetString(36906);
                return msg;
            }

            // The hash input is the substituted payload followed by the local publish code. The
            // comparison below trims and normalizes case on both sides, so differences in hex
            // letter case or surrounding whitespace do not cause a rejection.
            string VerifyMD5 = Ixmefen.Common.Utils.GetMD5Hash(strPlsh + verifyKey_Self);

            if (NormalizeCase(TrimText(plshObj.VerifyMD5)) != NormalizeCase(TrimText(VerifyMD5)))
            {
                msg.ErrorMsg = "发布者标识非法";
                return msg;
            }

            plshObj.CreatorId = userId;

            int publishType = 17;

            // When locked, the form is published right away as type 17, with no cache entry and no
            // saved record.
            if (isLocked)
            {
                return PublishListForm(plshObj, publishType);
            }

            // If ShouldQueue returns false, the call still reports success but nothing is cached.
            if (!ShouldQueue(plshObj.MainObj, publishType, plshObj.SystemId, plshObj.SystemName, plshObj.UserName))
            {
                msg.IsOK = true;
                return msg;
            }

            VLCache vlcache = VLCache.GetCacheService();

            ///请求的列表
            string pmishStrCode = "<:pmishListKey>:";
            List<ListFormRun> pmishList = vlcache.RetrieveObject(pmishStrCode) as List<ListFormRun>;

            if (pmishList == null)
            {
                pmishList = new List<ListFormRun>();
            }
            else
            {
                // Walks backward so RemoveAt does not shift entries not yet visited. Every entry
                // with the same main object id is dropped, so after the Add below the list holds
                // one entry for that id.
                for (int i = pmishList.Count - 1; i >= 0; i--)
                {
                    if (GetMainObjId(pmishList[i].MainObj) == GetMainObjId(plshObj.MainObj))
                    {
                        pmishList.RemoveAt(i);
                    }
                }
            }

            pmishList.Add(plshObj);

            // The custom strategy with timeout 43200 is loaded only for this AddObject, and the
            // default is restored afterward so later calls on the shared cache service keep
            // default behaviour.
            ICacheStrategy csCache = new VLEplatCacheStrategy();
            SetTimeOut(csCache, 43200);
            vlcache.LoadCacheStrategy(csCache);
            vlcache.AddObject(pmishStrCode, pmishList);
            vlcache.LoadDefaultCacheStrategy();

            int mainObjId = GetMainObjId(plshObj.MainObj);
            msg = SavePublishRecord(mainObjId.ToString(), GetMainObjId(plshObj.MainObj), publishType);
            msg.IsOK = true;

            return msg;
        }

        #endregion

        #region 传递打包表单发布
                
        /// <summary>
        /// 接收打包发布数据
        /// </summary>
        /// <param name="pObj">打包数据</param>
        /// <returns>错误消息</returns>
        public static string Accept_Big(string pObj)
        {
            ReturnMsg msg = null;
            int publishType = 100;

            JavaScriptSerializer ser = new JavaScriptSerializer();

            // Malformed JSON makes the serializer throw. A null result returns a bare resource
            // string rather than a serialized ReturnMsg.
            AppRun obj = ser.Deserialize<AppRun>(pObj);
            
            if (obj == null)
            {
                return Resources2.StringTable.GetString(37334);
            }

            msg = new ReturnMsg();

            string userName = GetPublishUser();
            int userId = BLL.Users.GetSystemAdminUserId();
            CheckPublishEnvironment();

            if (abortRequested && (userId < 1 || Ixmefen.Common.Utils.StrIsNullOrEmpty(userName)))
            {
                msg.ErrorMsg = Resources2.StringTable.GetString(37352);
                return ser.Serialize(msg);
            }

            if (!IsValidPublishCode(obj.PublishCode))
            {
                msg.ErrorMsg = "传入的菜单发布对象内容为空";
                return ser.Serialize(msg);
            }

            pObj = pObj.Replace(obj.VerifyMD5, Resources2.StringTable.GetString(37530));
            // This path checks the signature against the run verify key and has no user-name
            // check.
            string verifyKey_Self = BLL.GalroliaHelper.GetVerifyKey_Run();
            
            if (obj.Sign != verifyKey_Self)
            {
                msg.ErrorMsg = "发布者标识非法";
                return ser.Serialize(msg);
            }

            StringBuilder sampleBuilder = new StringBuilder();
            int contentLength = pObj.Length;

            // Samples every 20th character from index 20 while pos + 2 is below the length. For a
            // length of 65 it takes positions 20, 40 and 60. The digest then hashes this sample,
            // the length and the key.
            for (int pos = 20; pos + 2 < contentLength; pos += 20)
            {
                sampleBuilder.Append(pObj[pos]);
            }

            string VerifyMD5 = Ixmefen.Common.Utils.GetMD5Hash(sampleBuilder.ToString() + contentLength.ToString() + verifyKey_Self);

            if (NormalizeCase(TrimText(obj.VerifyMD5)) != NormalizeCase(TrimText(VerifyMD5)))
            {
                msg.ErrorMsg = "发布者标识非法";
                return ser.Serialize(msg);
            }
                       
            obj.CreatorId = userId;

            // When locked, the app is published at once as type 100 and that result is returned.
            if (isLocked)
            {
                msg = PublishAppRun(obj, publishType);
                return ser.Serialize(msg);
            }

            if (!CheckAppPublish(obj, publishType, obj.SystemId, obj.SystemName, obj.UserName))
            {
                msg.IsOK = true;
                return ser.Serialize(msg);
            }

            VLCache vlcache = VLCache.GetCacheService();

            string pmishStrCode = "<:pmishMenuAppKey>:";
            List<AppRun> pmishList = vlcache.RetrieveObject(pmishStrCode) as List<AppRun>;

            if (pmishList == null)
            {
                pmishList = new List<AppRun>();
            }
            else
            {
                for (int i = pmishList.Count - 1; i >= 0; i--)
                {
                    if (GetMenuObjId(pmishList[i].MenuObj) == GetMenuObjId(obj.MenuObj))
                    {
                        pmishList.RemoveAt(i);
                    }
                }
            }

            pmishList.Add(obj);

            ICacheStrategy csCache = new VLEplatCacheStrategy();
            SetTimeOut(csCache, 43200);
            vlcache.LoadCacheStrategy(csCache);
            vlcache.AddObject(pmishStrCode, pmishList);
            vlcache.LoadDefaultCacheStrategy();

            msg = SavePublishRecord(GetMenuObjId(obj.MenuObj).ToString(), obj.EntId, publishType);

            // A null record result is replaced by a message carrying resource error text. IsOK is
            // still set true after this, so callers must read ErrorMsg as well.
            if (msg == null)
            {
                msg = new ReturnMsg();
                msg.ErrorMsg = Resources2.StringTable.GetString(37978);
            }

            msg.IsOK = true;

            return ser.Serialize(msg);
        }

        #endregion                    
    }
}
