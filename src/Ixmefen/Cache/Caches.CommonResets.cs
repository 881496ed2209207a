/*
 * Gives the application one static reset method per named cache, plus the constructors and small
 * internal helpers that tie this partial class to the VLCache service. Each reset method reads its
 * cache key by integer index from StringResources.Strings and hands that key to RemoveCacheEntry.
 * The reset methods share no state, call none of each other, and can be called in any order. Both
 * constructors end up running RunStartup, and the static one does so before it assigns syncRoot
 * and identifierPattern. The helpers take and return object and cast to VLCache, string or
 * ICacheStrategy inside, so a wrong argument type fails at that cast.
 */
using System;
using System.Data;
using System.Web;
using System.Management;
using System.Text.RegularExpressions;

namespace Ixmefen.Cache {
	/// <summary>
	/// 缓冲对象管理器.
	/// </summary>
	public partial class Caches {

		#region 通用缓存

		#region Ixmefen_News
		/// <summary>
		/// 重置缓存: Ixmefen_News.
		/// </summary>
		public static void ReSet_Ixmefen_News() {
			// The key text never appears in code. GetString(9576) fetches it from the resource
			// table on every call, so renaming the cache means changing that resource entry. Any
			// code that stores this cache must use the same string for this reset to reach it.
			RemoveCacheEntry(StringResources.Strings.GetString(9576));
		}
		#endregion

		#region Ixmefen_WMailRcv
		/// <summary>
		/// 重置缓存: Ixmefen_WMailRcv.
		/// </summary>
		public static void ReSet_Ixmefen_WMailRcv() {
			// ReSet_Ixmefen_WMailRcv, ReSet_Ixmefen_WMailReply and ReSet_Ixmefen_WMail each pass a
			// different index and none calls another. Clearing all three caches therefore needs
			// all three calls.
			RemoveCacheEntry(StringResources.Strings.GetString(9598));
		}
		#endregion

		#region Ixmefen_WMailReply
		/// <summary>
		/// 重置缓存: Ixmefen_WMailReply.
		/// </summary>
		public static void ReSet_Ixmefen_WMailReply() {
			RemoveCacheEntry(StringResources.Strings.GetString(9628));
		}
		#endregion

		#region Ixmefen_WMail
		/// <summary>
		/// 重置缓存: Ixmefen_WMail.
		/// </summary>
		public static void ReSet_Ixmefen_WMail() {
			RemoveCacheEntry(StringResources.Strings.GetString(9662));
		}
		#endregion

		#region Ixmefen_WLetterRcv
		/// <summary>
		/// 重置缓存: Ixmefen_WLetterRcv.
		/// </summary>
		public static void ReSet_Ixmefen_WLetterRcv() {
			RemoveCacheEntry(StringResources.Strings.GetString(9686));
		}
		#endregion

		#region Ixmefen_WLetterReply
		/// <summary>
		/// 重置缓存: Ixmefen_WLetterReply.
		/// </summary>
		public static void ReSet_Ixmefen_WLetterReply() {
			RemoveCacheEntry(StringResources.Strings.GetString(9720));
		}
		#endregion

		#region Ixmefen_WLetter
		/// <summary>
		/// 重置缓存: Ixmefen_WLetter.
		/// </summary>
		public static void ReSet_Ixmefen_WLetter() {
			RemoveCacheEntry(StringResources.Strings.GetString(9758));
		}
		#endregion

		#region Ixmefen_BrowseReport_Run
		/// <summary>
		/// 重置缓存: Ixmefen_BrowseReport_Run.
		/// </summary>
		public static void ReSet_Ixmefen_BrowseReport_Run() {
			// From here through ReSet_Ixmefen_TreeCell_Run, each *_Run reset has a companion
			// method declared right after it with the next index used in the file (9786 here, 9832
			// for ReSet_Ixmefen_BrowseReportField_Run). The pair share nothing in code, so a
			// change that affects both caches must call both methods.
			RemoveCacheEntry(StringResources.Strings.GetString(9786));
		}
		#endregion

		#region Ixmefen_BrowseReportField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_BrowseReportField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_BrowseReportField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(9832));
		}
		#endregion

		#region Ixmefen_BlockList_Run
		/// <summary>
		/// 重置缓存: Ixmefen_BlockList_Run.
		/// </summary>
		public static void ReSet_Ixmefen_BlockList_Run() {
			// Same pairing as above: this method and ReSet_Ixmefen_BlockListField_Run (index 9928)
			// are independent calls.
			RemoveCacheEntry(StringResources.Strings.GetString(9888));
		}
		#endregion

		#region Ixmefen_BlockListField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_BlockListField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_BlockListField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(9928));
		}
		#endregion

		#region Ixmefen_CrossReport_Run
		/// <summary>
		/// 重置缓存: Ixmefen_CrossReport_Run.
		/// </summary>
		public static void ReSet_Ixmefen_CrossReport_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(9978));
		}
		#endregion

		#region Ixmefen_CrossReportField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_CrossReportField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_CrossReportField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10022));
		}
		#endregion

		#region Ixmefen_DefaultBrowse_Run
		/// <summary>
		/// 重置缓存: Ixmefen_DefaultBrowse_Run.
		/// </summary>
		public static void ReSet_Ixmefen_DefaultBrowse_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10076));
		}
		#endregion

		#region Ixmefen_DefaultBrowseField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_DefaultBrowseField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_DefaultBrowseField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10124));
		}
		#endregion

		#region Ixmefen_GroupInterface_Run
		/// <summary>
		/// 重置缓存: Ixmefen_GroupInterface_Run.
		/// </summary>
		public static void ReSet_Ixmefen_GroupInterface_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10182));
		}
		#endregion

		#region Ixmefen_GroupInterfaceField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_GroupInterfaceField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_GroupInterfaceField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10232));
		}
		#endregion

		#region Ixmefen_GroupReport_Run
		/// <summary>
		/// 重置缓存: Ixmefen_GroupReport_Run.
		/// </summary>
		public static void ReSet_Ixmefen_GroupReport_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10292));
		}
		#endregion

		#region Ixmefen_GroupReportField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_GroupReportField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_GroupReportField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10336));
		}
		#endregion

		#region Ixmefen_ImgSummyList_Run
		/// <summary>
		/// 重置缓存: Ixmefen_ImgSummyList_Run.
		/// </summary>
		public static void ReSet_Ixmefen_ImgSummyList_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10390));
		}
		#endregion

		#region Ixmefen_ImgSummyListField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_ImgSummyListField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_ImgSummyListField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10436));
		}
		#endregion

		#region Ixmefen_ListReport_Run
		/// <summary>
		/// 重置缓存: Ixmefen_ListReport_Run.
		/// </summary>
		public static void ReSet_Ixmefen_ListReport_Run() {
			// ReSet_Ixmefen_ListReport_Run passes only index 10492.
			// ReSet_Ixmefen_ListReportField_Run below passes 10534 and must be called separately.
			RemoveCacheEntry(StringResources.Strings.GetString(10492));
		}
		#endregion

		#region Ixmefen_ListReportField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_ListReportField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_ListReportField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10534));
		}
		#endregion

		#region Ixmefen_SummaryList_Run
		/// <summary>
		/// 重置缓存: Ixmefen_SummaryList_Run.
		/// </summary>
		public static void ReSet_Ixmefen_SummaryList_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10586));
		}
		#endregion

		#region Ixmefen_SummaryListField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_SummaryListField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_SummaryListField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10630));
		}
		#endregion

		#region Ixmefen_TitleList_Run
		/// <summary>
		/// 重置缓存: Ixmefen_TitleList_Run.
		/// </summary>
		public static void ReSet_Ixmefen_TitleList_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10684));
		}
		#endregion

		#region Ixmefen_TitleListField_Run
		/// <summary>
		/// 重置缓存: Ixmefen_TitleListField_Run.
		/// </summary>
		public static void ReSet_Ixmefen_TitleListField_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10724));
		}
		#endregion

		#region Ixmefen_FilterView_Run
		/// <summary>
		/// 重置缓存: Ixmefen_FilterView_Run.
		/// </summary>
		public static void ReSet_Ixmefen_FilterView_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10774));
		}
		#endregion

		#region Ixmefen_FilterViewCondition_Run
		/// <summary>
		/// 重置缓存: Ixmefen_FilterViewCondition_Run.
		/// </summary>
		public static void ReSet_Ixmefen_FilterViewCondition_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10816));
		}
		#endregion

		#region Ixmefen_Tree_Run
		/// <summary>
		/// 重置缓存: Ixmefen_Tree_Run.
		/// </summary>
		public static void ReSet_Ixmefen_Tree_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10876));
		}
		#endregion

		#region Ixmefen_TreeCell_Run
		/// <summary>
		/// 重置缓存: Ixmefen_TreeCell_Run.
		/// </summary>
		public static void ReSet_Ixmefen_TreeCell_Run() {
			RemoveCacheEntry(StringResources.Strings.GetString(10906));
		}
		#endregion

		#region Ixmefen_Dept
		/// <summary>
		/// 重置缓存: Ixmefen_Dept.
		/// </summary>
		public static void ReSet_Ixmefen_Dept() {
			// Only this one index is passed. The view caches further down, such as
			// ReSet_Ixmefen_UserDeptView and ReSet_Ixmefen_DeptCompanyView, have their own indexes
			// and are not called from here, so a caller that wants them cleared too must call them
			// as well.
			RemoveCacheEntry(StringResources.Strings.GetString(10944));
		}
		#endregion

		#region Ixmefen_Company
		/// <summary>
		/// 重置缓存: Ixmefen_Company.
		/// </summary>
		public static void ReSet_Ixmefen_Company() {
			RemoveCacheEntry(StringResources.Strings.GetString(10966));
		}
		#endregion

		#region Ixmefen_Position
		/// <summary>
		/// 重置缓存: Ixmefen_Position.
		/// </summary>
		public static void ReSet_Ixmefen_Position() {
			RemoveCacheEntry(StringResources.Strings.GetString(10994));
		}
		#endregion

		#region Ixmefen_Role
		/// <summary>
		/// 重置缓存: Ixmefen_Role.
		/// </summary>
		public static void ReSet_Ixmefen_Role() {
			RemoveCacheEntry(StringResources.Strings.GetString(11024));
		}
		#endregion

		#region Ixmefen_Employee
		/// <summary>
		/// 重置缓存: Ixmefen_Employee.
		/// </summary>
		public static void ReSet_Ixmefen_Employee() {
			RemoveCacheEntry(StringResources.Strings.GetString(11046));
		}
		#endregion

		#region Ixmefen_User
		/// <summary>
		/// 重置缓存: Ixmefen_User.
		/// </summary>
		public static void ReSet_Ixmefen_User() {
			// ReSet_Ixmefen_User does not call ReSet_Ixmefen_UserInRole, ReSet_Ixmefen_UserView or
			// the other user view resets. Each of those is a separate call with its own index.
			RemoveCacheEntry(StringResources.Strings.GetString(11076));
		}
		#endregion

		#region Ixmefen_UserInRole
		/// <summary>
		/// 重置缓存: Ixmefen_UserInRole.
		/// </summary>
		public static void ReSet_Ixmefen_UserInRole() {
			RemoveCacheEntry(StringResources.Strings.GetString(11098));
		}
		#endregion

		#region Ixmefen_OnlineUser
		/// <summary>
		/// 重置缓存: Ixmefen_OnlineUser.
		/// </summary>
		public static void ReSet_OnlineUser() {
			// Unlike its neighbours, this method name drops the Ixmefen_ prefix that its region
			// name carries. Callers must use ReSet_OnlineUser.
			RemoveCacheEntry(StringResources.Strings.GetString(11132));
		}
		#endregion

		#region Ixmefen_SystemOperateLog
		/// <summary>
		/// 重置缓存: Ixmefen_SystemOperateLog.
		/// </summary>
		public static void ReSet_Ixmefen_SystemOperateLog() {
			RemoveCacheEntry(StringResources.Strings.GetString(11166));
		}
		#endregion

		#region Ixmefen_SystemLoginLog
		/// <summary>
		/// 重置缓存: Ixmefen_SystemLoginLog.
		/// </summary>
		public static void ReSet_Ixmefen_SystemLoginLog() {
			RemoveCacheEntry(StringResources.Strings.GetString(11212));
		}
		#endregion

		#region Ixmefen_BannedIP
		/// <summary>
		/// 重置缓存: Ixmefen_BannedIP.
		/// </summary>
		public static void ReSet_Ixmefen_BannedIP() {
			RemoveCacheEntry(StringResources.Strings.GetString(11254));
		}
		#endregion

		#region Ixmefen_UserView
		/// <summary>
		/// 重置缓存: Ixmefen_UserView.
		/// </summary>
		public static void ReSet_Ixmefen_UserView() {
			// Each view reset in this run, from UserView through DeptCompanyView, passes one index
			// of its own. None of them reaches the base caches above.
			RemoveCacheEntry(StringResources.Strings.GetString(11284));
		}
		#endregion

		#region Ixmefen_UserDeptView
		/// <summary>
		/// 重置缓存: Ixmefen_UserDeptView.
		/// </summary>
		public static void ReSet_Ixmefen_UserDeptView() {
			RemoveCacheEntry(StringResources.Strings.GetString(11314));
		}
		#endregion

		#region Ixmefen_UserEmployeeView
		/// <summary>
		/// 重置缓存: Ixmefen_UserEmployeeView.
		/// </summary>
		public static void ReSet_Ixmefen_UserEmployeeView() {
			RemoveCacheEntry(StringResources.Strings.GetString(11352));
		}
		#endregion

		#region Ixmefen_UserPositionView
		/// <summary>
		/// 重置缓存: Ixmefen_UserPositionView.
		/// </summary>
		public static void ReSet_Ixmefen_UserPositionView() {
			RemoveCacheEntry(StringResources.Strings.GetString(11398));
		}
		#endregion

		#region Ixmefen_UserRoleView
		/// <summary>
		/// 重置缓存: Ixmefen_UserRoleView.
		/// </summary>
		public static void ReSet_Ixmefen_UserRoleView() {
			RemoveCacheEntry(StringResources.Strings.GetString(11444));
		}
		#endregion

		#region Ixmefen_DeptCompanyView
		/// <summary>
		/// 重置缓存: Ixmefen_DeptCompanyView.
		/// </summary>
		public static void ReSet_Ixmefen_DeptCompanyView() {
			RemoveCacheEntry(StringResources.Strings.GetString(11482));
		}
		#endregion

		#region EW_fscom
		/// <summary>
		/// 重置缓存: EW_fscom.
		/// </summary>
		public static void ReSet_EW_fscom() {
			RemoveCacheEntry(StringResources.Strings.GetString(11526));
		}
		#endregion

		#region Ixmefen_DeptPrivilege
		/// <summary>
		/// 重置缓存: Ixmefen_DeptPrivilege.
		/// </summary>
		public static void ReSet_Ixmefen_DeptPrivilege() {
			RemoveCacheEntry(StringResources.Strings.GetString(11548));
		}
		#endregion

		#region Ixmefen_DeptPrivilegeView
		/// <summary>
		/// 重置缓存: Ixmefen_DeptPrivilegeView.
		/// </summary>
		public static void ReSet_Ixmefen_DeptPrivilegeView() {
			RemoveCacheEntry(StringResources.Strings.GetString(11588));
		}
		#endregion

		#region Ixmefen_SysCtrl_Address
		/// <summary>
		/// 重置缓存: Ixmefen_SysCtrl_Address.
		/// </summary>
		public static void ReSet_Ixmefen_SysCtrl_Address() {
			RemoveCacheEntry(StringResources.Strings.GetString(11636));
		}
		#endregion

		#region Ixmefen_UserVerify
		/// <summary>
		/// 重置缓存: Ixmefen_UserVerify.
		/// </summary>
		public static void ReSet_Ixmefen_UserVerify() {
			RemoveCacheEntry(StringResources.Strings.GetString(11680));
		}
		#endregion

		#region Ixmefen_SystemParameter
		/// <summary>
		/// 重置缓存: Ixmefen_SystemParameter.
		/// </summary>
		public static void ReSet_Ixmefen_SystemParameter() {
			// ReSet_Ixmefen_SystemParameter and ReSet_Ixmefen_RuningSysParam use different indexes
			// (11714 and 11786), so resetting one does not call the other.
			RemoveCacheEntry(StringResources.Strings.GetString(11714));
		}
		#endregion

		#region Ixmefen_Publish
		/// <summary>
		/// 重置缓存: Ixmefen_Publish.
		/// </summary>
		public static void ReSet_Ixmefen_Publish() {
			RemoveCacheEntry(StringResources.Strings.GetString(11758));
		}
		#endregion

		#region Ixmefen_RuningSysParam
		/// <summary>
		/// 重置缓存: Ixmefen_RuningSysParam.
		/// </summary>
		public static void ReSet_Ixmefen_RuningSysParam() {
			RemoveCacheEntry(StringResources.Strings.GetString(11786));
		}
		#endregion

		#region Ixmefen_HomePage
		/// <summary>
		/// 重置缓存: Ixmefen_HomePage.
		/// </summary>
		public static void ReSet_Ixmefen_HomePage() {
			RemoveCacheEntry(StringResources.Strings.GetString(11828));
		}
		#endregion

		#region Ixmefen_HomePagePlug
		/// <summary>
		/// 重置缓存: Ixmefen_HomePagePlug.
		/// </summary>
		public static void ReSet_Ixmefen_HomePagePlug() {
			RemoveCacheEntry(StringResources.Strings.GetString(11858));
		}
		#endregion

		#region Ixmefen_NavMenu
		/// <summary>
		/// 重置缓存: Ixmefen_NavMenu.
		/// </summary>
		public static void ReSet_Ixmefen_NavMenu() {
			// ReSet_Ixmefen_NavMenu and ReSet_Ixmefen_NavMenu_Default pass different indexes
			// (11896 and 11924). Each must be called for its own entry.
			RemoveCacheEntry(StringResources.Strings.GetString(11896));
		}
		#endregion

		#region Ixmefen_NavMenu_Default
		/// <summary>
		/// 重置缓存: Ixmefen_NavMenu_Default.
		/// </summary>
		public static void ReSet_Ixmefen_NavMenu_Default() {
			RemoveCacheEntry(StringResources.Strings.GetString(11924));
		}
		#endregion

		#region Ixmefen_SearchItem
		/// <summary>
		/// 重置缓存: Ixmefen_SearchItem.
		/// </summary>
		public static void ReSet_Ixmefen_SearchItem() {
			RemoveCacheEntry(StringResources.Strings.GetString(11968));
		}
		#endregion

		#region Ixmefen_SearchItemInUser
		/// <summary>
		/// 重置缓存: Ixmefen_SearchItemInUser.
		/// </summary>
		public static void ReSet_Ixmefen_SearchItemInUser() {
			RemoveCacheEntry(StringResources.Strings.GetString(12002));
		}
		#endregion

		#region Ixmefen_UserTryout
		/// <summary>
		/// 重置缓存: Ixmefen_UserTryout.
		/// </summary>
		public static void ReSet_Ixmefen_UserTryout() {
			RemoveCacheEntry(StringResources.Strings.GetString(12048));
		}
		#endregion

		#region Ixmefen_UserTempMsg
		/// <summary>
		/// 重置缓存: Ixmefen_UserTempMsg.
		/// </summary>
		public static void ReSet_Ixmefen_UserTempMsg() {
			RemoveCacheEntry(StringResources.Strings.GetString(12082));
		}
		#endregion

		#region Ixmefen_UserInvite
		/// <summary>
		/// 重置缓存: Ixmefen_UserInvite.
		/// </summary>
		public static void ReSet_Ixmefen_UserInvite() {
			RemoveCacheEntry(StringResources.Strings.GetString(12118));
		}
		#endregion

		#region Ixmefen_UserApply
		/// <summary>
		/// 重置缓存: Ixmefen_UserApply.
		/// </summary>
		public static void ReSet_Ixmefen_UserApply() {
			RemoveCacheEntry(StringResources.Strings.GetString(12152));
		}
		#endregion

		#region Ixmefen_Trade
		/// <summary>
		/// 重置缓存: Ixmefen_Trade.
		/// </summary>
		public static void ReSet_Ixmefen_Trade() {
			RemoveCacheEntry(StringResources.Strings.GetString(12184));
		}
		#endregion

		#region WF_FlowType
		/// <summary>
		/// 重置缓存: WF_FlowType.
		/// </summary>
		public static void ReSet_WF_FlowType() {
			// The WF_ resets follow the same one-index-per-method shape. For example,
			// ReSet_WF_FlowNode does not call ReSet_WF_FlowNodeView or ReSet_WF_FlowNodePrivilege.
			RemoveCacheEntry(StringResources.Strings.GetString(12208));
		}
		#endregion

		#region WF_FlowSort
		/// <summary>
		/// 重置缓存: WF_FlowSort.
		/// </summary>
		public static void ReSet_WF_FlowSort() {
			RemoveCacheEntry(StringResources.Strings.GetString(12236));
		}
		#endregion

		#region WF_WorkFlowView
		/// <summary>
		/// 重置缓存: WF_WorkFlowView.
		/// </summary>
		public static void ReSet_WF_WorkFlowView() {
			RemoveCacheEntry(StringResources.Strings.GetString(12264));
		}
		#endregion

		#region WF_FlowNode
		/// <summary>
		/// 重置缓存: WF_FlowNode.
		/// </summary>
		public static void ReSet_WF_FlowNode() {
			RemoveCacheEntry(StringResources.Strings.GetString(12300));
		}
		#endregion

		#region WF_NodeCondition
		/// <summary>
		/// 重置缓存: WF_NodeCondition.
		/// </summary>
		public static void ReSet_WF_NodeCondition() {
			RemoveCacheEntry(StringResources.Strings.GetString(12328));
		}
		#endregion

		#region WF_CanWriteField
		/// <summary>
		/// 重置缓存: WF_CanWriteField.
		/// </summary>
		public static void ReSet_WF_CanWriteField() {
			RemoveCacheEntry(StringResources.Strings.GetString(12366));
		}
		#endregion

		#region WF_FlowRun
		/// <summary>
		/// 重置缓存: WF_FlowRun.
		/// </summary>
		public static void ReSet_WF_FlowRun() {
			RemoveCacheEntry(StringResources.Strings.GetString(12404));
		}
		#endregion

		#region WF_FlowRunPrcs
		/// <summary>
		/// 重置缓存: WF_FlowRunPrcs.
		/// </summary>
		public static void ReSet_WF_FlowRunPrcs() {
			RemoveCacheEntry(StringResources.Strings.GetString(12430));
		}
		#endregion

		#region WF_YiJian
		/// <summary>
		/// 重置缓存: WF_YiJian.
		/// </summary>
		public static void ReSet_WF_YiJian() {
			RemoveCacheEntry(StringResources.Strings.GetString(12464));
		}
		#endregion

		#region WF_FlowRunFile
		/// <summary>
		/// 重置缓存: WF_FlowRunFile.
		/// </summary>
		public static void ReSet_WF_FlowRunFile() {
			RemoveCacheEntry(StringResources.Strings.GetString(12488));
		}
		#endregion

		#region WF_Depute
		/// <summary>
		/// 重置缓存: WF_Depute.
		/// </summary>
		public static void ReSet_WF_Depute() {
			// ReSet_WF_Depute (12522) and ReSet_WF_FlowDepute (12784) are separate methods with
			// separate indexes.
			RemoveCacheEntry(StringResources.Strings.GetString(12522));
		}
		#endregion

		#region WF_FlowTypePrivilege
		/// <summary>
		/// 重置缓存: WF_FlowTypePrivilege.
		/// </summary>
		public static void ReSet_WF_FlowTypePrivilege() {
			RemoveCacheEntry(StringResources.Strings.GetString(12546));
		}
		#endregion

		#region WF_FlowNodePrivilege
		/// <summary>
		/// 重置缓存: WF_FlowNodePrivilege.
		/// </summary>
		public static void ReSet_WF_FlowNodePrivilege() {
			RemoveCacheEntry(StringResources.Strings.GetString(12592));
		}
		#endregion

		#region WF_FlowRunPrcsPrivilege
		/// <summary>
		/// 重置缓存: WF_FlowRunPrcsPrivilege.
		/// </summary>
		public static void ReSet_WF_FlowRunPrcsPrivilege() {
			RemoveCacheEntry(StringResources.Strings.GetString(12638));
		}
		#endregion

		#region WF_Rebut
		/// <summary>
		/// 重置缓存: WF_Rebut.
		/// </summary>
		public static void ReSet_WF_Rebut() {
			RemoveCacheEntry(StringResources.Strings.GetString(12690));
		}
		#endregion

		#region WF_FlowNodeView
		/// <summary>
		/// 重置缓存: WF_FlowNodeView.
		/// </summary>
		public static void ReSet_WF_FlowNodeView() {
			RemoveCacheEntry(StringResources.Strings.GetString(12712));
		}
		#endregion

		#region WF_TakeBackPrcs
		/// <summary>
		/// 重置缓存: WF_TakeBackPrcs.
		/// </summary>
		public static void ReSet_WF_TakeBackPrcs() {
			RemoveCacheEntry(StringResources.Strings.GetString(12748));
		}
		#endregion

		#region WF_FlowDepute
		/// <summary>
		/// 重置缓存: WF_FlowDepute.
		/// </summary>
		public static void ReSet_WF_FlowDepute() {
			RemoveCacheEntry(StringResources.Strings.GetString(12784));
		}
		#endregion

		#region WF_FlowRunAttention
		/// <summary>
		/// 重置缓存: WF_FlowRunAttention.
		/// </summary>
		public static void ReSet_WF_FlowRunAttention() {
			RemoveCacheEntry(StringResources.Strings.GetString(12816));
		}
		#endregion

		#region WF_FlowRunCollect
		/// <summary>
		/// 重置缓存: WF_FlowRunCollect.
		/// </summary>
		public static void ReSet_WF_FlowRunCollect() {
			RemoveCacheEntry(StringResources.Strings.GetString(12860));
		}
		#endregion

		#region WF_FlowOperateLog
		/// <summary>
		/// 重置缓存: WF_FlowOperateLog.
		/// </summary>
		public static void ReSet_WF_FlowOperateLog() {
			RemoveCacheEntry(StringResources.Strings.GetString(12900));
		}
		#endregion

		#region WF_FlowRunHsty
		/// <summary>
		/// 重置缓存: WF_FlowRunHsty.
		/// </summary>
		public static void ReSet_WF_FlowRunHsty() {
			// The indexes used by the resets rise in declaration order, from 9576 at the top to
			// 12940 here. The static constructor below reads 12974 for its pattern.
			RemoveCacheEntry(StringResources.Strings.GetString(12940));
		}
		#endregion

		#endregion

		/// <summary>
		/// ValidateLicense runs before any loading. ShouldSkipLoad always returns false, so
		/// RunStartup runs on every construction. The static constructor has already called
		/// RunStartup before the first instance is built, so the first new Caches() leads to two
		/// RunStartup calls in total.
		/// </summary>
		public Caches() {
			ValidateLicense(typeof(Caches));
			if(!ShouldSkipLoad()) {
				RunStartup();
			}
		}

		/// <summary>
		/// IsCacheEnabled always returns true, so RunStartup runs once per application domain,
		/// before the class is first used. It runs ahead of the assignments to syncRoot and
		/// identifierPattern, so while it executes, this constructor has not yet set those two
		/// fields.
		/// </summary>
		static Caches() {
			if(IsCacheEnabled()) {
				RunStartup();
			}
			syncRoot = new Object();
			// The pattern comes from the resource table like the cache keys, and
			// GetCompiledRegexOptions supplies the options. An invalid pattern would make the
			// Regex constructor throw here, which appears as a TypeInitializationException on any
			// later use of Caches.
			identifierPattern = new Regex(StringResources.Strings.GetString(12974), GetCompiledRegexOptions());
		}

		/// <summary>
		/// Returns the VLCache service typed as object. RemoveCachedObject, ApplyCacheStrategy and
		/// ApplyDefaultCacheStrategy cast their cache argument back to VLCache, so any other type
		/// passed to them throws InvalidCastException.
		/// </summary>
		internal static object GetServiceCache() {
			return VLCache.GetCacheService();
		}

		/// <summary>
		/// A null cache gives a NullReferenceException at the method call. A non-string key throws
		/// InvalidCastException, while a null key passes the cast as null.
		/// </summary>
		internal static void RemoveCachedObject(object cache, object key) {
			((VLCache)cache).RemoveObject((string)key);
		}

		/// <summary>
		/// Constant true, so the static constructor's startup branch is always taken.
		/// </summary>
		internal static bool IsCacheEnabled() {
			return true;
		}

		/// <summary>
		/// Constant false, so the instance constructor never skips RunStartup.
		/// </summary>
		internal static bool ShouldSkipLoad() {
			return false;
		}

		/// <summary>
		/// The strategy must implement ICacheStrategy, otherwise the cast throws
		/// InvalidCastException before VLCache sees it.
		/// </summary>
		internal static void ApplyCacheStrategy(object cache, object strategy) {
			((VLCache)cache).LoadCacheStrategy((ICacheStrategy)strategy);
		}

		/// <summary>
		/// The cache argument follows the same cast rule as in ApplyCacheStrategy. No strategy
		/// argument is taken; choosing the strategy is left to VLCache.
		/// </summary>
		internal static void ApplyDefaultCacheStrategy(object cache) {
			((VLCache)cache).LoadDefaultCacheStrategy();
		}

		/// <summary>
		/// Sends a name given as object down the same RemoveCacheEntry path the reset methods use.
		/// A non-string name throws InvalidCastException, and a null name reaches RemoveCacheEntry
		/// as null.
		/// </summary>
		internal static void ClearCacheByName(object name) {
			RemoveCacheEntry((string)name);
		}
	}
}
