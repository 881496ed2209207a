/*
 * Takes a JSON publish payload, routes it by module type id to a handler that deserializes it into
 * that module's run object, and returns the handler's ReturnMsg as JSON. For the default form,
 * Accept_DefaultForm checks the payload's fields, the session user, the host, the sign, the user
 * name and a digest over the encrypted payload. It then either publishes at once or queues the
 * payload in a cache list and saves a publish record. Two static flags, shared by every call,
 * change that path: abortRequested and isLocked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Drawing.Printing;
using Ixmefen.Common;
using Ixmefen.Config;
using Ixmefen.DBUtility;
using Ixmefen.Cache;
using System.Collections.Generic;

using Ixmefen.Model;
using Ixmefen.BLL;
using Ixmefen.DAL;

namespace Ixmefen.FormHelper
{
    [LicenseProvider(typeof(Licensing.FormLicenseProvider))]
    public partial class FormPublish
    {
        #region 变量与常量

        public const string IxmefenCreatorUrl = "http://www.formsite.example";
        private const string PublishCodeCheckUrl = "http://www.formsite.example/Designer/Ajax/CheckPublishCode.aspx?notecode=";
        private static object lockObject;
        /// <summary>
        /// When set, Accept_DefaultForm rejects the call if the session user id is below 1 or the
        /// host is denied; when clear, that check is skipped.
        /// </summary>
        private static bool abortRequested;
        /// <summary>
        /// When set, Accept_DefaultForm publishes directly and skips the cache queue and the
        /// publish record.
        /// </summary>
        private static bool isLocked;

        #endregion


        /// <summary>
        /// 接受所有，权限
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string AcceptAllPublish(int ModuleTypeId, string plshObj)
        {
            string ret;
            // Ids -1 and 100 go to Accept_Big, and the listed form ids go to Accept_Form; any
            // other id returns null rather than JSON.
            switch (ModuleTypeId)
            {
                case -1:
                case 100:
                    ret = Accept_Big(plshObj);
                    break;
                // Ids 6, 7, 8, 13, 20 and 26 have no case in Accept_Form, so they come back as a
                // serialized error message.
                case 1:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 16:
                case 19:
                case 20:
                case 22:
                case 26:
                case 27:
                    ret = Accept_Form(ModuleTypeId, plshObj);
                    break;
                case 2:
                case 3:
                case 17:
                case 18:
                case 101:
                    ret = Accept_Form(ModuleTypeId, plshObj);
                    break;

                default: ret = null; break;
            }
            return ret;
        }
        /// <summary>
        /// 感受表单界面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Accept_Form(int ModuleTypeId, string plshObj)
        {
            ReturnMsg ret = null;
            // One serializer both turns the payload into the typed run object and writes the
            // result back as JSON.
            System.Web.Script.Serialization.JavaScriptSerializer oJS = new System.Web.Script.Serialization.JavaScriptSerializer();

            switch (ModuleTypeId)
            {
                case 1:
                    // Each handler gets the typed object and the raw JSON, since checks such as
                    // the digest in Accept_DefaultForm work on the raw text.
                    ret = Accept_ListReport(oJS.Deserialize<ListReportRun>(plshObj), plshObj);
                    break;
                case 2:
                    ret = Accept_SearchForm(oJS.Deserialize<SearchFormRun>(plshObj), plshObj);
                    break;
                case 3:
                    ret = Accept_AjaxForm(oJS.Deserialize<AjaxFormRun>(plshObj), plshObj);
                    break;
                case 18:
                    ret = Accept_DefaultForm(oJS.Deserialize<DefaultFormRun>(plshObj), plshObj);
                    break;

                case 22:
                    ret = Accept_OutPutFileSR(oJS.Deserialize<OutPutRun>(plshObj), plshObj);
                    break;
                case 16:
                    ret = Accept_Freport(oJS.Deserialize<BrowseReportRun>(plshObj), plshObj);
                    break;

                case 19:
                    ret = Accept_DefaultBrowse(oJS.Deserialize<DefaultBrowseRun>(plshObj), plshObj);
                    break;
                case 27:
                    ret = Accept_DbTable(oJS.Deserialize<DbTableRun>(plshObj), plshObj);
                    break;

                case 5:
                    ret = Accept_Tree(oJS.Deserialize<TreeRun>(plshObj), plshObj);
                    break;
                case 17:
                    ret = Accept_ListForm(oJS.Deserialize<ListFormRun>(plshObj), plshObj);
                    break;

                case 9:
                    ret = Accept_TitleList(oJS.Deserialize<TitleListRun>(plshObj), plshObj);
                    break;
                case 10:
                    ret = Accept_Summary(oJS.Deserialize<SummaryListRun>(plshObj), plshObj);
                    break;
                case 11:
                    ret = Accept_ImgSummyList(oJS.Deserialize<ImgSummyListRun>(plshObj), plshObj);
                    break;

                case 4:
                    ret = Accep_View(oJS.Deserialize<ViewRun>(plshObj), plshObj);
                    break;
                case 12:
                    ret = Accep_BlockList(oJS.Deserialize<BlockListRun>(plshObj), plshObj);
                    break;
                case 101:
                    ret = SetRuningSystemKey(oJS.Deserialize<TextValue2>(plshObj), plshObj);
                    break;
                default: ret = null; break;
            }
            // An unmatched id, or a handler that returns null, still yields a ReturnMsg with an
            // error text, so the caller always gets JSON.
            if (ret == null)
            {
                ret = new ReturnMsg();
                ret.ErrorMsg = Resources2.StringTable.GetString(33912);
            }
            string strRet = oJS.Serialize(ret);
            return strRet;
        }
        /// <summary>
        /// 隐式 的 感受表单默认传送业务接口，
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ReturnMsg Accept_DefaultForm(DefaultFormRun plshObj, string strPlsh)
        {
            ReturnMsg ret = null;

            // For example, EntId 0 or a null FieldListObj returns "author denied" with code -1
            // before any session or host lookup.
            bool valid = plshObj != null && plshObj.EntId >= 1 && plshObj.FieldListObj != null;//有效
            if (!valid)
            {
                ret = new ReturnMsg("author denied", -1, false);
                return ret;
            }
            ret = new ReturnMsg();

            string host = GetCurrentHost();
            int UserId = Ixmefen.BLL.UtilsBLL.GetUserId_FromSession();
            if (abortRequested && (UserId < 1 || IsHostDenied(host)))
            {
                ret.ErrorMsg = Resources2.StringTable.GetString(34024);
                return ret;
            }

            // An empty publish code is rejected before any encryption or key lookup.
            if (string.IsNullOrEmpty(plshObj.PublishCode))
            {
                ret.ErrorMsg = Resources2.StringTable.GetString(34070);
                return ret;
            }
            else
            {
                // The raw JSON is replaced by its encrypted form, keyed from VerifyMD5 plus a
                // resource string, so the digest below covers the encrypted text.
                strPlsh = DESEncrypt.Encrypt(strPlsh, plshObj.VerifyMD5 + Resources2.StringTable.GetString(34202));
            }

            string verKey = Ixmefen.BLL.GalroliaHelper.GetVerifyKey_Run();
            string user = GetPublishUser();
            // The payload's Sign must match the run verify key, and its UserName must match the
            // publish user, before the digest is checked.
            if (IsDifferent(plshObj.Sign, verKey))
            {
                ret.ErrorMsg = Resources2.StringTable.GetString(34228);
                return ret;
            }
            if (IsDifferent(plshObj.UserName, user))
            {
                ret.ErrorMsg = Resources2.StringTable.GetString(34376);
                return ret;
            }

            //校验内容合法性
            string digest = ComputeDigest(CombineWithKey(strPlsh, verKey));
            if (IsDifferent(FormatDigest(TrimText(plshObj.VerifyMD5)), FormatDigest(TrimText(digest))))
            {
                ret.ErrorMsg = Resources2.StringTable.GetString(34528);
                return ret;
            }

            // The creator is taken from the session, replacing any CreatorId the payload carried.
            plshObj.CreatorId = UserId;
            // 18 is the same id that routes default forms in AcceptAllPublish and Accept_Form.
            int moduleType = 18;
            if (isLocked)
            {
                ret = PublishDefaultForm(plshObj, moduleType);
                return ret;
            }
            // When ShouldQueue returns false, success is reported with nothing cached and no
            // record saved.
            if (!ShouldQueue(plshObj.MainObj, moduleType, plshObj.SystemId, plshObj.SystemName, plshObj.UserName))
            {
                ret.IsOK = true;
                return ret;
            }

            Ixmefen.Cache.VLCache VLca = Ixmefen.Cache.VLCache.GetCacheService();
            string strKey = Resources2.StringTable.GetString(34758);

            // A missing cache entry, or one of another type, starts a new empty list.
            List<DefaultFormRun> SavePlsh = VLca.RetrieveObject(strKey) as List<DefaultFormRun>;
            if (SavePlsh == null)
            {
                SavePlsh = new List<DefaultFormRun>();
            }
            else
            {
                // The loop walks backward so RemoveAt does not skip items. For example, queued
                // MainObj 5, 7, 5 plus a new 5 leaves 7 and then the new 5.
                for (int count = SavePlsh.Count - 1; count >= 0; count--)  //查找重复的数据
                    if (Convert.ToInt32(SavePlsh[count].MainObj) == Convert.ToInt32(plshObj.MainObj))
                    {
                        SavePlsh.RemoveAt(count);
                    }//重复的就移除，因为后加的优先性更高
            }
            SavePlsh.Add(plshObj);

            ICacheStrategy oStra = new VLEplatCacheStrategy();
            // The strategy is loaded before AddObject so the queued list gets this timeout.
            oStra.TimeOut = 43200;//30天分钟计数
            VLca.LoadCacheStrategy(oStra);
            VLca.AddObject(strKey, SavePlsh);
            FlushCache(VLca);

            // The record uses MainObj as both its string key and its integer id, and the call is
            // then reported as successful.
            ret = SavePublishRecord(Convert.ToInt32(plshObj.MainObj).ToString(), Convert.ToInt32(plshObj.MainObj), moduleType);
            ret.IsOK = true;

            return ret;
        }
    }
}
