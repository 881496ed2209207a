/*
 * Validates and installs a running-system key, and hands out publish records held in the cache.
 * SetRuningSystemKey checks that plshObj has all four fields, recomputes a check code and compares
 * it with v3, then writes the key into the configuration object and runs the follow-up calls,
 * logging before and after. The two GetPublishObj methods follow one pattern: read a list of
 * Ixmefen_Publish from VLCache, find the last matching entry, pass it to RemoveItemAt, and store
 * the list back under the same key with a new cache strategy.
 */
using System;

using System.Windows.Forms;

using Ixmefen.BLL;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Config;
using Ixmefen.DAL;
using System.Management;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using Ixmefen.Model;
using Ixmefen.ReportHelper;
using Ixmefen.Common.Web;

namespace Ixmefen.FormHelper
{
    using Ixmefen_Publish = Ixmefen.Model.Ixmefen_Publish;
    public partial class FormPublish
    {
        #region 设置运行系统密钥(返回提示信息)


        /// <summary>
        /// 设置运行系统密锁(返回提示信息)
        /// </summary>
        public static ReturnMsg SetRuningSystemKey(TextValue2 plshObj, string strPlsh)
        {
            // If Text, Value, v5 or v3 is null or empty, the method returns here, before any key
            // lookup or logging.
            if (plshObj == null || string.IsNullOrEmpty(plshObj.Text) || string.IsNullOrEmpty(plshObj.Value)
                || string.IsNullOrEmpty(plshObj.v5) || string.IsNullOrEmpty(plshObj.v3))
            {
                return new ReturnMsg(Resources2.StringTable.lMtlC009t(38030), -1, false);
            }

            ReturnMsg ret = new ReturnMsg();
            string PublicKey;
            int userId;

            PublicKey = Ixmefen.BLL.GalroliaHelper.GetPublicKey();
            userId = GetCurrentUserId();

            // This early return needs both conditions. If abortRequested is false, a missing user
            // id or public key does not stop the method.
            if (abortRequested && (userId < 1 || string.IsNullOrEmpty(PublicKey)))
            {
                ret.ErrorMsg = Resources2.StringTable.lMtlC009t(38054);
                return ret;
            }

            try
            {
                // An exception from this log call falls into the catch below, so a logging failure
                // here also rejects the key.
                AddLog(userId, PublicKey, Resources2.StringTable.lMtlC009t(38100), strPlsh, "", true, Resources2.StringTable.lMtlC009t(38108));

                string encryptedText = wMi4HV7Li3b1uAG8l2P(plshObj.Text);
                string encryptedValue = wMi4HV7Li3b1uAG8l2P(plshObj.Value);

                string[] inputs = new string[5];
                // GetPublicKey is called again here instead of reusing PublicKey.
                inputs[0] = Ixmefen.BLL.GalroliaHelper.GetPublicKey();
                inputs[1] = GetPublishCode();
                inputs[2] = plshObj.v5;
                inputs[3] = encryptedValue;
                inputs[4] = encryptedText;

                // The check code covers the public key, GetPublishCode(), v5, the transformed
                // Value and the transformed Text, joined in that order. Reordering the inputs
                // gives a different code, so v3 will no longer match.
                string checkCode = ComputeDigest(string.Concat(inputs));

                // The comparison is an ordinal, case-sensitive string compare, so a v3 that
                // differs only in letter case is rejected.
                if (checkCode != plshObj.v3)
                {
                    ret.ErrorMsg = "平台许可码错误，不能申请密锁！";
                    return ret;
                }

                // v5 is checked only after the check code matches, so an input that fails both
                // checks gets the check-code message.
                if (!KiSc8XZn2OxbxYZnx5A(plshObj.v5))
                {
                    ret.ErrorMsg = Resources2.StringTable.lMtlC009t(38378);
                    return ret;
                }
            }
            catch (Exception ex)
            {
                // The exception text is added to the message, and nothing has been written to the
                // configuration at this point.
                ret.ErrorMsg = "操作处理异常，" + ex.Message;
                return ret;
            }

            try
            {
                BaseConfigInfo objSys = YkgG8h787KGhDqj68At();
                if (objSys == null)
                {
                    ret.ErrorMsg = Resources2.StringTable.lMtlC009t(38516);
                    return ret;
                }

                // IxmefenKey is set on objSys before objSys is handed to the calls below, so they
                // see the new key.
                objSys.IxmefenKey = plshObj.Text;
                // Nothing is rolled back, so if a later call in this block throws, the steps
                // before it stay in effect while the caller receives an error.
                hL0iMe71TBpdVvZibD9(objSys, plshObj.Value);
                ZW5uGc7H5GReV2Tf9JX(objSys);
                LPiOTV7WSG53ZRCepmD();
                Ixmefen.BLL.GalroliaHelper.ResetVerifyKey_Run();
            }
            catch (Exception ex)
            {
                ret.ErrorMsg = Resources2.StringTable.lMtlC009t(38618) + ex.Message;
                return ret;
            }

            try
            {
                // Any exception from this second log call is ignored, so the key change is still
                // reported as successful.
                AddLog(userId, PublicKey, "41c088", strPlsh, "", true, "设置运行系统密锁");
            }
            catch (Exception)
            {
            }

            ret.IsOK = true;
            return ret;
        }


        #endregion

        #region 后台自动发布
        /// <summary>
        /// 后台自动发布
        /// </summary>
        /// <param name="PublishId">发布ID</param>
        /// <param name="EntId">化妆品ID</param>
        /// <param name="ModuleTypeId">模块关联注册信息表ID</param>
        /// <returns>发布信息实体</returns>
        public static ReturnMsg AutoPublish(string PublishId, int EntId, int ModuleTypeId)
        {
            ReturnMsg ret = new ReturnMsg();
            ret.IsOK = true;
            return ret;
        }
        #endregion

        #region 通过 IXMEFEN 系统许可密钥，获得密锁基本判定信息


        /// <summary>
        /// 通过 IXMEFEN 系统许可密钥，获得密锁基本判定信息
        /// </summary>
        public static Ixmefen_Publish GetPublishObj_ByIxmefenUserName()
        {
            string ixmefenUserName = WebService.GetIxmefenUserName();

            if (string.IsNullOrEmpty(ixmefenUserName))
                return null;

            Ixmefen_Publish obj = null;

            VLCache cache = VLCache.GetCacheService();

            string key = Resources2.StringTable.lMtlC009t(38698);

            // If no list is cached under this key, or the cached object is not a
            // List<Ixmefen_Publish>, the method returns null.
            List<Ixmefen_Publish> publishPObjList = cache.RetrieveObject(key) as List<Ixmefen_Publish>;

            if (publishPObjList == null)
                return null;

            // The scan runs from the end of the list, so the last matching entry wins. For
            // example, with three entries where entries 0 and 2 match, index 2 is returned.
            int index = publishPObjList.Count - 1;

            while (index >= 0)
            {
                // This is an ordinal substring match, so a user name "ab" matches a PublishID of
                // "xaby". An empty user name cannot reach this point because of the check above.
                if (publishPObjList[index].PublishID.Contains(ixmefenUserName))
                {
                    obj = publishPObjList[index];
                    RemoveItemAt(publishPObjList, index);
                    break;
                }

                index--;
            }

            // When nothing matches, the method returns before the cache is written, so the stored
            // list stays as it is.
            if (obj == null) return null;

            ICacheStrategy strategy = new Ixmefen.Cache.VLEplatCacheStrategy();
            strategy.TimeOut = 43200;
            cache.LoadCacheStrategy(strategy);
            // The list passed to RemoveItemAt is stored back under the same key, so later calls
            // see the list without that entry.
            cache.AddObject(key, publishPObjList);
            FlushCache(cache);

            return obj;
        }



        #endregion

        #region 通过移动端的发布ID、模块定义关联ID，获得密锁基本判定信息
        /// <summary>
        /// 通过移动端的发布ID、模块定义关联ID，获得密锁基本判定信息
        /// </summary>
        /// <param name="PublishId"></param>
        /// <param name="ModuleTypeId"></param>
        public static Ixmefen_Publish GetPublishObj_ByPublishId(string PublishId, int ModuleTypeId)
        {
            string ixmefenUserName = WebService.GetIxmefenUserName();

            // The user name is only tested for presence and is not used in the match below.
            if (string.IsNullOrEmpty(ixmefenUserName))
                return null;

            Ixmefen_Publish obj = null;

            VLCache cache = VLCache.GetCacheService();

            string key = Resources2.StringTable.lMtlC009t(38734);

            List<Ixmefen_Publish> publishPObjList = cache.RetrieveObject(key) as List<Ixmefen_Publish>;

            if (publishPObjList == null)
                return null;

            int index = publishPObjList.Count - 1;

            while (index >= 0)
            {
                // Both tests must pass. If PublishId is empty, string.Contains matches every
                // entry, so only ModuleType then narrows the search. If PublishId is null,
                // Contains throws.
                if (!publishPObjList[index].PublishID.Contains(PublishId) || publishPObjList[index].ModuleType != ModuleTypeId)
                {
                    index--;
                    continue;
                }

                obj = publishPObjList[index];
                RemoveItemAt(publishPObjList, index);
                break;
            }

            if (obj == null) return null;

            ICacheStrategy strategy = new Ixmefen.Cache.VLEplatCacheStrategy();
            strategy.TimeOut = 43200;
            cache.LoadCacheStrategy(strategy);
            cache.AddObject(key, publishPObjList);
            FlushCache(cache);

            return obj;
        }


        #endregion
    }
}
