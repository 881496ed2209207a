/*
 * Serves home-page data to script callers through session-enabled web methods: home page entries,
 * first-load bundles, the user's navigation menus, search items and message lists. Methods that
 * read or write per-user menus or search selections check Ixmefen.Common.GalroliaHelper.IsLogined
 * first, while the message and first-load methods call the BLL directly. Per-user selections are
 * saved by replacing everything: tgx and hbm delete all of the user's rows, then insert the
 * submitted list with SortOrder set to each item's index. uzf and GetSearchItemList read the
 * search selections back, matching catalogue items by SearchId and copying the user's SortOrder
 * onto them.
 */
using System.Web;
using System.Web.Services;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.BLL;
using Ixmefen.Model;
using Ixmefen.DBUtility;
using System.Data.SqlClient;
using Ixmefen.Cache;

namespace Ixmefen.Web.Services {
    /// <summary>
    /// HomePageWS 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.Web.Script.Services.ScriptService]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.GenerateScriptType(typeof(Ixmefen.Model.TextId))]
    public class Ixmefen_HomePage : System.Web.Services.WebService {
        
        private static object lockHelper = new object();

        public Ixmefen_HomePage () {
        }


        /// <summary>
        /// 1.获取 主页信息
        /// </summary>
        [WebMethod(Description = "获取主页信息", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_HomePage> sgo(int MenuId) {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                return null;
            }
            // Returns null when the session is not logged in, otherwise the BLL's entries for the
            // given menu id.
            return Ixmefen.BLL.Ixmefen_HomePage.GetHomePageEntityList(MenuId);
        }


        /// <summary>
        /// 主页面加载时使用，减少对服务器请求的次数
        /// </summary>
        [WebMethod(Description = "获取主页面加载时相关数据", EnableSession = true)]
        public HomePage hxi(int msgPageSize) {
            // Runs without a login check, and msgPageSize goes straight to the BLL's first-load
            // call.
            return Ixmefen.BLL.Ixmefen_HomePage.GetHomePageLoadingMsg(msgPageSize);
        }

        /// <summary>
        /// 3.获取 我的应用列表(一起获取我的搜索项目）
        /// </summary>
        [WebMethod(Description = "获取我的应用，搜索项目", EnableSession = true)]
        public HomePage uzf() {
            // rslt is created before the login check, but null rather than this empty object is
            // returned when the session is not logged in.
            HomePage rslt = new HomePage();
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                return null;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            //常用功能,根据排序字段 SortOrder=1，2，3，4各显示各的
            List<Ixmefen.Model.Ixmefen_SearchItem> NavSearchItems = Ixmefen.BLL.Ixmefen_SearchItem.GetAllModel_ByWhere(null);
            List<Ixmefen.Model.Ixmefen_SearchItem> SearchItems = new List<Ixmefen.Model.Ixmefen_SearchItem>();
            List<Ixmefen.Model.Ixmefen_SearchItemInUser> UserSearchItems =  Ixmefen.BLL.Ixmefen_SearchItemInUser.GetModelList_byUserId(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), null);
            // With no saved picks, SearchItems stays empty, whereas GetSearchItemList returns the
            // whole catalogue in that case.
            if (UserSearchItems != null && UserSearchItems.Count > 0) {
                // Walks the catalogue from the end, so SearchItems fills in reverse catalogue
                // order and matches take the user's SortOrder. For example, catalogue [A,B,C] with
                // picks A(1) and C(0) yields [C with 0, A with 1].
                for (int i = NavSearchItems.Count - 1; i > -1; i--) {
                    bool isFind = false;
                    int seat = -1;
                    for (int j = 0; j < UserSearchItems.Count; j++) {
                        if (NavSearchItems[i].SearchId == UserSearchItems[j].SearchId) {
                            isFind = true;
                            NavSearchItems[i].SortOrder = UserSearchItems[j].SortOrder;
                            break;
                        }
                    }
                    if(isFind)
                    SearchItems.Add(NavSearchItems[i]);
                }
            }
            rslt.SearchItems = SearchItems;
            // The navigation menus are loaded by the session user id and returned in the same
            // bundle as the search items.
            rslt.NavMenus = Ixmefen.BLL.Ixmefen_NavMenu.GetModelList_byUserId(userId, ConnectString.GetConnectionString_ByWebConfig());
            return rslt;
        }

        /// <summary>
        /// 3.获取 我的应用列表
        /// </summary>
        [WebMethod(Description = "获取我的应用", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_NavMenu> gfq() {
            // Returns null when the session is not logged in, otherwise the menus stored for the
            // session user, in the order the BLL gives them.
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                return null;
            }
            int userId = UtilsBLL.GetUserId_FromSession();
            //常用功能,根据排序字段 SortOrder=1，2，3，4各显示各的            
            return Ixmefen.BLL.Ixmefen_NavMenu.GetModelList_byUserId(userId, ConnectString.GetConnectionString_ByWebConfig());
        }
        /// <summary>
        /// 4.添加 我的应用
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "添加我的应用", EnableSession = true)]
        public ReturnMsg tgx(System.Collections.Generic.List<Ixmefen.Model.Ixmefen_NavMenu> list) {
            ReturnMsg msg = new ReturnMsg();
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                msg.ErrorMsg = "你还没登陆";
                return msg;
            }
            // Saves by replacing everything: all nav menu rows of the session user are deleted,
            // then each submitted item is inserted with UserId, AccountId and SortOrder
            // overwritten. For example, three menus get SortOrder 0, 1 and 2 in submission order.
            // An empty list leaves the user with no menus, and a null list throws after the delete
            // has already run.
            int userId = UtilsBLL.GetUserId_FromSession();
            int accountId = UtilsBLL.GetUserAccountId_FromSession();
            //只能删除当前用户的常用导航栏
            Ixmefen.BLL.Ixmefen_NavMenu.DeleteAll_byUserId(userId, ConnectString.GetConnectionString_ByWebConfig());
            //常用功能,根据排序字段 SortOrder=1，2，3，4各显示各的
            for (int i = 0; i < list.Count; i++) {
                Ixmefen.Model.Ixmefen_NavMenu model = list[i];
                model.UserId = userId;
                model.SortOrder = i;
                model.AccountId = accountId;
                Ixmefen.BLL.Ixmefen_NavMenu.Add(model, ConnectString.GetConnectionString_ByWebConfig());
            }
            msg.IsOK = true;
            return msg;
        }


        #region 搜索

        [WebMethod(Description = "获取所有的搜索项目", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_SearchItem> sdf() {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                return null;
            }
            // Returns the full catalogue without applying the user's selections or their
            // SortOrder.
            List<Ixmefen.Model.Ixmefen_SearchItem> list = Ixmefen.BLL.Ixmefen_SearchItem.GetModelList(null, null);
            return list;

        }

        /// <summary>
        /// 1.获取所有搜索项目s
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取指定搜索项目", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_SearchItem> GetSearchItemList() {
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                return null;
            }
            List<Ixmefen.Model.Ixmefen_SearchItem> list = Ixmefen.BLL.Ixmefen_SearchItem.GetModelList(null, null);
            //用户选择的项目
            List<Ixmefen.Model.Ixmefen_SearchItemInUser> userlist = Ixmefen.BLL.Ixmefen_SearchItemInUser.GetModelList_byUserId(Ixmefen.Common.GalroliaHelper.GetUserId_FromSession(), null);
            //根据用户选择的推荐过滤项目，并进行排序
            if (userlist != null && userlist.Count > 0) {
                // Iterates backwards so that RemoveAt(i) does not shift items not yet visited.
                // Unpicked items are removed and kept ones take the user's SortOrder, so [A,B,C]
                // with picks A(1) and C(0) leaves [A with 1, C with 0] in catalogue order. With no
                // picks, the full catalogue is returned unchanged.
                for (int i = list.Count - 1; i > -1; i--) {
                    bool isFind = false;
                    int seat = -1;
                    for (int j = 0; j < userlist.Count; j++) {
                        if (list[i].SearchId == userlist[j].SearchId) {
                            isFind = true;
                            list[i].SortOrder = userlist[j].SortOrder;
                            break;
                        }
                    }
                    if(!isFind)
                    list.RemoveAt(i);
                }
            }
            return list;

        }

        
        #endregion
        /// <summary>
        /// 4.添加 我的应用
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "添加我的应用", EnableSession = true)]
        public ReturnMsg hbm(System.Collections.Generic.List<Ixmefen.Model.Ixmefen_SearchItemInUser> list) {
            ReturnMsg msg = new ReturnMsg();
            if (!Ixmefen.Common.GalroliaHelper.IsLogined()) {
                msg.ErrorMsg = "你还没登陆";
                return msg;
            }

            int userId = UtilsBLL.GetUserId_FromSession();
            // The catalogue is loaded before the delete so that each submitted item can be given
            // its catalogue Title.
            List<Ixmefen.Model.Ixmefen_SearchItem> list1 = Ixmefen.BLL.Ixmefen_SearchItem.GetModelList(null, null);
            int accountId = UtilsBLL.GetUserAccountId_FromSession();
            //只能删除当前用户的常用导航栏
            Ixmefen.BLL.Ixmefen_SearchItemInUser.DeleteAll_byUserId(userId, ConnectString.GetConnectionString_ByWebConfig());
            //常用功能,根据排序字段 SortOrder=1，2，3，4各显示各的
            for (int i = 0; i < list.Count; i++) {
                Ixmefen.Model.Ixmefen_SearchItemInUser model = list[i];
                model.UserId = userId;
                model.SortOrder = i;
                model.AccountId = accountId;
                bool isFind = false;
                // Title is copied from the catalogue entry with the same SearchId; an item whose
                // SearchId is not in the catalogue is still added, keeping the Title it was
                // submitted with.
                for (int j = 0; j < list1.Count; j++) {
                    if (list1[j].SearchId == model.SearchId) {
                        isFind = true;
                        model.Title = list1[j].Title;
                        break;
                    }
                }
                Ixmefen.BLL.Ixmefen_SearchItemInUser.Add(model,  ConnectString.GetConnectionString_ByWebConfig());
            }
            msg.IsOK = true;
            return msg;
        }

        #region 动态

        /// <summary>
        /// 9.获取我的消息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取我的消息", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_MessageReceiver> dokPageList(bool IsFlow, bool IsOther, int EntId, int PageIndex, int PageSize) {
            // Runs without a login check, passing the filter flags, EntId and paging values
            // straight to the BLL.
            return Ixmefen.BLL.Ixmefen_MessageReceiver.GetPageList(IsFlow, IsOther, EntId, PageIndex, PageSize);
        }

        /// <summary>
        /// 10.获取置顶动态
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取我的置顶消息", EnableSession = true)]
        public List<Ixmefen.Model.Ixmefen_MessageReceiver> cxr(bool IsFlow, bool IsOther, int EntId) {
            // Uses the same filter flags and EntId as the paged list, without paging, to fetch the
            // top messages.
            return Ixmefen.BLL.Ixmefen_MessageReceiver.GetTopMsgList(IsFlow, IsOther, EntId);
        }

        /// <summary>
        /// 15.获取前台的动态数量
        /// </summary>
        [WebMethod(Description = "获取消息个数", EnableSession = true)]
        public int qku(bool IsFlow, bool IsOther, int EntId, int MinRcvId) {
            // Counts new messages for the same filters, with MinRcvId passed as the reference
            // point for what is new.
            return Ixmefen.BLL.Ixmefen_MessageReceiver.GetNewMsgCount(IsFlow, IsOther, EntId, MinRcvId);
        }

        [WebMethod(Description = "获取我的置顶消息", EnableSession = true)]
        public HomePage qrf(bool IsFlow, bool IsOther, int EntId, int PageIndex, int PageSize) {
            // Returns the BLL's first-load bundle of messages for the given filters and page.
            return Ixmefen.BLL.Ixmefen_MessageReceiver.GetMsgForFirstTime(IsFlow, IsOther, EntId, PageIndex, PageSize);
        }

        #endregion
        
    }
}
