using System;
using System.Web;
using System.Web.Script.Serialization;
using Ixmefen.BLL;
using Ixmefen.Cache;
using Ixmefen.Common;
using Ixmefen.Config;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    using Utils = Ixmefen.Common.Utils;

    /// <summary>
    /// 接收发布(Accept)与确认发布(Publish)的分派和取值
    /// </summary>
    public partial class FormPublish
    {
        #region 接收发布的分派
        /// <summary>
        /// 报表类模块(列表、视图、树、题目、摘要、图片、块、浏览、输出、数据表)的发布: 核对发布码、发布者标识(本系统的验证码)
        /// 与平台用户名后，把发布内容按模块类型放入待发布缓存(30天)，同一实体的旧内容被替换
        /// </summary>
        private static ReturnMsg AcceptReport(object plshObj, int ModuleTypeId, string strPlsh)
        {
            JavaScriptSerializer ser = new JavaScriptSerializer();
            System.Collections.Generic.Dictionary<string, object> obj = plshObj == null ? null : ser.DeserializeObject(strPlsh) as System.Collections.Generic.Dictionary<string, object>;
            int entId = obj != null && obj.ContainsKey("EntId") ? Ixmefen.Common.TypeConverter.StrToInt(Convert.ToString(obj["EntId"]), -1) : -1;
            if (entId < 1)
            {
                return new ReturnMsg("传入的发布对象为空", -1, false);
            }
            ReturnMsg msg = new ReturnMsg();
            if (!IsValidPublishCode(obj.ContainsKey("PublishCode") ? Convert.ToString(obj["PublishCode"]) : null))
            {
                msg.ErrorMsg = "传入的发布对象内容为空";
                return msg;
            }
            if (!obj.ContainsKey("Sign") || IsDifferent(Convert.ToString(obj["Sign"]), GetPublishCode()))
            {
                msg.ErrorMsg = "发布者标识非法";
                return msg;
            }
            if (!obj.ContainsKey("UserName") || IsDifferent(Convert.ToString(obj["UserName"]), GetPublishUser()))
            {
                msg.ErrorMsg = "发布者标识非法";
                return msg;
            }

            VLCache cache = GetCacheService();
            string cacheKey = "/Ixmefen_ReportPublish_" + ModuleTypeId;
            System.Collections.Generic.Dictionary<int, string> pending = RetrieveFromCache(cache, cacheKey) as System.Collections.Generic.Dictionary<int, string>;
            if (pending == null)
            {
                pending = new System.Collections.Generic.Dictionary<int, string>();
            }
            pending[entId] = strPlsh;
            ICacheStrategy cacheStrategy = new VLEplatCacheStrategy();
            SetTimeOut(cacheStrategy, 43200);
            SetCacheStrategy(cache, cacheStrategy);
            AddToCache(cache, cacheKey, pending);
            FlushCache(cache);

            msg = SavePublishRecord(entId.ToString(), entId, ModuleTypeId);
            msg.IsOK = true;
            return msg;
        }

        public static ReturnMsg Accept_ListReport(ListReportRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.ListReport, strPlsh);
        }

        public static ReturnMsg Accep_View(ViewRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.View, strPlsh);
        }

        public static ReturnMsg Accept_Tree(TreeRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.Tree, strPlsh);
        }

        public static ReturnMsg Accept_TitleList(TitleListRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.Header, strPlsh);
        }

        public static ReturnMsg Accept_Summary(SummaryListRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.SummaryReport, strPlsh);
        }

        public static ReturnMsg Accept_ImgSummyList(ImgSummyListRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.ImgSummaryReport, strPlsh);
        }

        public static ReturnMsg Accep_BlockList(BlockListRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.BlockList, strPlsh);
        }

        public static ReturnMsg Accept_Freport(BrowseReportRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.BrowseReport, strPlsh);
        }

        public static ReturnMsg Accept_DefaultBrowse(DefaultBrowseRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, (int)ModuleType.BrowseForm, strPlsh);
        }

        public static ReturnMsg Accept_OutPutFileSR(OutPutRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, 22, strPlsh);
        }

        public static ReturnMsg Accept_DbTable(DbTableRun plshObj, string strPlsh)
        {
            return AcceptReport(plshObj, 27, strPlsh);
        }
        #endregion

        #region 确认(或取消)待发布的对象
        /// <summary>
        /// IsOne 为 false 时，取当前平台用户最近一条待发布记录；否则按给定的发布Id、实体Id与模块类型
        /// </summary>
        private static ReturnMsg ExecutePublish(bool IsOne, string PublishId, int EntId, int ModuleTypeId, bool Cancel)
        {
            if (!IsOne)
            {
                Ixmefen.Model.Ixmefen_Publish obj = GetPublishObj_ByIxmefenUserName();
                if (obj == null)
                {
                    return new ReturnMsg(Resources2.StringTable.GetString(39074), -1, false);
                }
                PublishId = obj.PublishID;
                EntId = obj.EntId;
                ModuleTypeId = obj.ModuleType;
            }

            // 启动(不是取消)前, 向设计站点确认该发布可以启动
            if (!Cancel && !CheckCanStart(PublishId))
            {
                return new ReturnMsg("The designer site does not let this publish start.", -1, false);
            }

            switch (ModuleTypeId)
            {
                case -1:
                case 100:
                    return Publish_Big(PublishId, Cancel);
                case (int)ModuleType.SearchForm:
                    return Publish_SearchForm(PublishId, EntId, Cancel);
                case (int)ModuleType.AjaxForm:
                    return Publish_AjaxForm(PublishId, EntId, Cancel);
                case (int)ModuleType.ListForm:
                    return Publish_ListForm(PublishId, EntId, Cancel);
                case (int)ModuleType.DefaultForm:
                    return Publish_DefaultForm(PublishId, EntId, Cancel);
                default:
                    return new ReturnMsg(Resources2.StringTable.GetString(33912), -1, false);
            }
        }
        #endregion

        #region 接收发布时的校验与缓存
        private static string GetSessionKey()
        {
            return UtilsBLL.GetSessionId_FromSession();
        }

        private static bool IsEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        private static string GetCurrentHost()
        {
            return HttpContext.Current.Request.UserHostAddress;
        }

        /// <summary>
        /// 来源 IP 是否被封
        /// </summary>
        private static bool IsHostDenied(string host)
        {
            string errmsg = "";
            return !DAL.Ixmefen_BannedIP.CheckIp(host, ref errmsg);
        }

        private static bool IsValidPublishCode(string publishCode)
        {
            return !string.IsNullOrEmpty(publishCode);
        }

        /// <summary>
        /// 以校验串加后缀为密钥加密发布内容
        /// </summary>
        private static object PreparePayload(string strPlsh, string verifyMD5, string keySuffix)
        {
            return DESEncrypt.Encrypt(strPlsh, verifyMD5 + keySuffix);
        }

        private static string GetPublishUser()
        {
            return Ixmefen.BLL.GalroliaHelper.GetIxmefenEmail();
        }

        /// <summary>
        /// 设为自动处理发布时，接收到的对象直接发布，不进待发布缓存
        /// </summary>
        private static void CheckPublishEnvironment()
        {
            isLocked = UtilsBLL.GetAutoHandle();
        }

        private static bool IsDifferent(string a, string b)
        {
            return a != b;
        }

        private static string CombineWithKey(string strPlsh, string key)
        {
            return strPlsh + key;
        }

        private static string ComputeDigest(string value)
        {
            return Utils.GetMD5Hash(value);
        }

        private static string FormatDigest(string value)
        {
            return value.ToLower();
        }

        private static string NormalizeCase(string value)
        {
            return value == null ? "" : value.ToLower();
        }

        private static string TrimValue(object value)
        {
            return ((string)value).Trim();
        }

        private static string TrimText(string value)
        {
            return value == null ? "" : value.Trim();
        }

        private static int GetAjaxFormKey(Ixmefen.Model.Ixmefen_AjaxForm_Run mainObj)
        {
            return mainObj.EntId;
        }

        private static int GetSearchFormKey(Ixmefen.Model.Ixmefen_SearchForm_Run mainObj)
        {
            return mainObj.EntId;
        }

        private static int GetMainObjId(Ixmefen.Model.Ixmefen_ListForm_Run mainObj)
        {
            return mainObj.EntId;
        }

        private static int GetMainObjEntId(Ixmefen.Model.Ixmefen_DefaultForm_Run mainObj)
        {
            return mainObj.EntId;
        }

        private static int GetMenuObjId(Ixmefen.Model.Ixmefen_Menu_Run menuObj)
        {
            return menuObj.MenuId;
        }

        /// <summary>
        /// 有可发布的主对象时才放入待发布缓存
        /// </summary>
        private static bool ShouldQueue(object mainObj, int moduleTypeId, int systemId, string systemName, string userName)
        {
            return mainObj != null;
        }

        private static bool CheckAppPublish(AppRun obj, int moduleTypeId, int systemId, string systemName, string userName)
        {
            return obj.MenuObj != null;
        }

        /// <summary>
        /// 待发布的回执: ReturnValue 为发布Id，NewId 为实体(或菜单)Id
        /// </summary>
        private static ReturnMsg SavePublishRecord(string publishId, int entId, int moduleTypeId)
        {
            ReturnMsg msg = new ReturnMsg(null, entId, false);
            msg.ReturnValue = publishId;
            return msg;
        }

        private static object ProcessAjaxForm(AjaxFormRun plshObj, int moduleTypeId)
        {
            return PublishAjaxForm(plshObj, plshObj.MenuId);
        }

        private static object ProcessSearchForm(SearchFormRun plshObj, int moduleTypeId)
        {
            return PublishSearchForm(plshObj, plshObj.MenuId);
        }

        private static VLCache GetCacheService()
        {
            return VLCache.GetCacheService();
        }

        private static object RetrieveFromCache(VLCache cache, string key)
        {
            return cache.RetrieveObject(key);
        }

        private static void AddToCache(VLCache cache, string key, object obj)
        {
            cache.AddObject(key, obj);
        }

        private static void SetCacheStrategy(VLCache cache, ICacheStrategy strategy)
        {
            cache.LoadCacheStrategy(strategy);
        }

        private static void SetTimeOut(ICacheStrategy strategy, int timeOut)
        {
            strategy.TimeOut = timeOut;
        }

        /// <summary>
        /// 写入后恢复默认缓存策略
        /// </summary>
        private static void FlushCache(VLCache cache)
        {
            cache.LoadDefaultCacheStrategy();
        }

        private static int GetCount<T>(System.Collections.Generic.List<T> list)
        {
            return list.Count;
        }

        private static void RemoveItemAt<T>(System.Collections.Generic.List<T> list, int index)
        {
            list.RemoveAt(index);
        }
        #endregion

        #region 确认发布时的取值
        private static int ParsePublishId(string publishId)
        {
            return Convert.ToInt32(publishId);
        }

        private static string GetConnectionString()
        {
            return ConnectString.GetConnectionString_ByWebConfig();
        }
        #endregion

        #region 设置运行系统密锁
        private static void AddLog(int userId, string publicKey, string code, string content, string dbTableName, bool isSucceeded, string remark)
        {
            Ixmefen.BLL.Ixmefen_SystemOperateLog.AddOperateLog(userId, UtilsBLL.GetUserName_FromSession(), 0, 0, content, dbTableName, isSucceeded, remark, ConnectString.GetConnectionString_ByWebConfig());
        }

        private static string wMi4HV7Li3b1uAG8l2P(string value)
        {
            return DESEncrypt.Encrypt(value);
        }

        /// <summary>
        /// 平台许可码(v5)须经许可服务器确认; 这里没有许可服务器，一律不通过
        /// </summary>
        private static bool KiSc8XZn2OxbxYZnx5A(string licenceCode)
        {
            return false;
        }

        private static BaseConfigInfo YkgG8h787KGhDqj68At()
        {
            return new BaseConfigInfo();
        }

        private static void hL0iMe71TBpdVvZibD9(BaseConfigInfo objSys, string value)
        {
            objSys.IxmefenKey = value;
        }

        private static void ZW5uGc7H5GReV2Tf9JX(BaseConfigInfo objSys)
        {
            Ixmefen.BLL.Ixmefen_RuningSysParam.SetSystemKey(objSys.IxmefenKey);
        }

        private static void LPiOTV7WSG53ZRCepmD()
        {
            Ixmefen.Cache.Caches.ReSet_Ixmefen_RuningSysParam();
        }
        #endregion
    }
}
