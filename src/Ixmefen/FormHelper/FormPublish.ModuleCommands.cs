using System;
using System.Collections.Generic;
using Ixmefen.BLL;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.FormHelper
{
    /// <summary>
    /// 发布应用时用到的模型取值/赋值与命令构造
    /// </summary>
    public partial class FormPublish
    {
        #region 应用发布(PublishAppRun)
        /// <summary>
        /// Each Set* assigns one property on the in-memory model and saves nothing; each Get*Command
        /// only builds the command that a later ExecuteSqlTran runs.
        /// </summary>
        internal static string GetCurrentUserName()
        {
            return UtilsBLL.GetUserName_FromSession();
        }

        internal static int GetCurrentUserId()
        {
            return UtilsBLL.GetUserId_FromSession();
        }

        internal static int GetCurrentAccountId()
        {
            return UtilsBLL.GetUserAccountId_FromSession();
        }

        /// <summary>
        /// The running system's verify key; publishing stops when it is empty.
        /// </summary>
        internal static string GetPublishCode()
        {
            return Ixmefen.BLL.GalroliaHelper.GetVerifyKey_Run();
        }

        internal static string GetUserName(Ixmefen.Model.Ixmefen_User user)
        {
            return user.UserName;
        }

        internal static int GetFlowSortId(Ixmefen.Model.WF_FlowSort obj)
        {
            return obj.SortId;
        }

        internal static CommandInfo GetDefaultFormInsertCommand(Ixmefen.Model.Ixmefen_DefaultForm_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_DefaultForm_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static void SetFlowSortName(Ixmefen.Model.WF_FlowSort obj, string value)
        {
            obj.SortName = value;
        }

        internal static CommandInfo GetAjaxFormDeleteCommand(int entId)
        {
            return DAL.Ixmefen_AjaxForm_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetAjaxFormFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_AjaxFormField_Run.GetCommandInfo_Delete_byForm_EntId(entId);
        }

        internal static CommandInfo GetAjaxFormFieldInsertCommand(Ixmefen.Model.Ixmefen_AjaxFormField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_AjaxFormField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetAjaxFormInsertCommand(Ixmefen.Model.Ixmefen_AjaxForm_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_AjaxForm_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetBlockListDeleteCommand(int entId)
        {
            return DAL.Ixmefen_BlockList_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetBlockListFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_BlockListField_Run.GetCommandInfo_Delete_byReport_EntId(entId);
        }

        internal static CommandInfo GetBlockListFieldInsertCommand(Ixmefen.Model.Ixmefen_BlockListField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_BlockListField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetBlockListInsertCommand(Ixmefen.Model.Ixmefen_BlockList_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_BlockList_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetBrowseReportDeleteCommand(int entId)
        {
            return DAL.Ixmefen_BrowseReport_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetBrowseReportFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_BrowseReportField_Run.GetCommandInfo_Delete_byReport_EntId(entId);
        }

        internal static CommandInfo GetBrowseReportFieldInsertCommand(Ixmefen.Model.Ixmefen_BrowseReportField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_BrowseReportField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetBrowseReportInsertCommand(Ixmefen.Model.Ixmefen_BrowseReport_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_BrowseReport_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetDefaultBrowseDeleteCommand(int entId)
        {
            return DAL.Ixmefen_DefaultBrowse_Run.GetCommandInfo_Delete(entId);
        }

        internal static int GetDefaultBrowseFieldCount(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_DefaultBrowseField_Run> list)
        {
            return list.Count;
        }

        internal static CommandInfo GetDefaultBrowseFieldInsertCommand(Ixmefen.Model.Ixmefen_DefaultBrowseField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_DefaultBrowseField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetDefaultBrowseInsertCommand(Ixmefen.Model.Ixmefen_DefaultBrowse_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_DefaultBrowse_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetDefaultFormDeleteCommand(int entId)
        {
            return DAL.Ixmefen_DefaultForm_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetDefaultFormFieldInsertCommand(Ixmefen.Model.Ixmefen_DefaultFormField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_DefaultFormField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static int GetFilterViewConditionCount(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_FilterViewCondition_Run> list)
        {
            return list.Count;
        }

        internal static CommandInfo GetFilterViewConditionDeleteCommand(int entId)
        {
            return DAL.Ixmefen_FilterViewCondition_Run.GetCommandInfo_Delete_byEntId(entId);
        }

        internal static CommandInfo GetFilterViewConditionInsertCommand(Ixmefen.Model.Ixmefen_FilterViewCondition_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_FilterViewCondition_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetFilterViewInsertCommand(Ixmefen.Model.Ixmefen_FilterView_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_FilterView_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static int GetFlowNodePrivilegeIdType(Ixmefen.Model.WF_FlowNodePrivilege obj)
        {
            return obj.IdType;
        }

        internal static int GetFlowNodePrivilegeObjectId(Ixmefen.Model.WF_FlowNodePrivilege obj)
        {
            return obj.ObjectId;
        }

        internal static string GetFlowTypeManageNames(Ixmefen.Model.WF_FlowType obj)
        {
            return obj.ManageNames;
        }

        internal static string GetFlowTypeManageUsers(Ixmefen.Model.WF_FlowType obj)
        {
            return obj.ManageUsers;
        }

        internal static bool GetFlowTypePrivilegeCaMonitor(Ixmefen.Model.WF_FlowTypePrivilege obj)
        {
            return obj.CaMonitor;
        }

        internal static bool GetFlowTypePrivilegeCanQuery(Ixmefen.Model.WF_FlowTypePrivilege obj)
        {
            return obj.CanQuery;
        }

        internal static string GetFlowTypeQueryUsers(Ixmefen.Model.WF_FlowType obj)
        {
            return obj.QueryUsers;
        }

        internal static CommandInfo GetImgSummaryListDeleteCommand(int entId)
        {
            return DAL.Ixmefen_ImgSummyList_Run.GetCommandInfo_Delete(entId);
        }

        internal static int GetImgSummaryListFieldCount(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ImgSummyListField_Run> list)
        {
            return list.Count;
        }

        internal static CommandInfo GetImgSummaryListFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_ImgSummyListField_Run.GetCommandInfo_Delete_byReport_EntId(entId);
        }

        internal static CommandInfo GetImgSummaryListFieldInsertCommand(Ixmefen.Model.Ixmefen_ImgSummyListField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_ImgSummyListField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetImgSummaryListInsertCommand(Ixmefen.Model.Ixmefen_ImgSummyList_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_ImgSummyList_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetListFormDeleteCommand(int entId)
        {
            return DAL.Ixmefen_ListForm_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetListFormFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_ListFormField_Run.GetCommandInfo_Delete_byForm_EntId(entId);
        }

        internal static CommandInfo GetListFormFieldInsertCommand(Ixmefen.Model.Ixmefen_ListFormField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_ListFormField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetListReportDeleteCommand(int entId)
        {
            return DAL.Ixmefen_ListReport_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetListReportFieldInsertCommand(Ixmefen.Model.Ixmefen_ListReportField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_ListReportField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetListReportInsertCommand(Ixmefen.Model.Ixmefen_ListReport_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_ListReport_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static int GetMenuAppAreaCount(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_MenuAppArea> list)
        {
            return list.Count;
        }

        internal static int GetMenuAppAreaModuleTypeId(Ixmefen.Model.Ixmefen_MenuAppArea obj)
        {
            return obj.ModuleTypeId;
        }

        internal static CommandInfo GetOutPutDeleteCommand(int entId)
        {
            return DAL.Ixmefen_OutPut_Run.GetCommandInfo_Delete(entId);
        }

        internal static int GetOutPutFieldCount(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_OutPutField_Run> list)
        {
            return list.Count;
        }

        internal static CommandInfo GetOutPutFieldInsertCommand(Ixmefen.Model.Ixmefen_OutPutField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_OutPutField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetOutPutInsertCommand(Ixmefen.Model.Ixmefen_OutPut_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_OutPut_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetSearchFormDeleteCommand(int entId)
        {
            return DAL.Ixmefen_SearchForm_Run.GetCommandInfo_Delete(entId);
        }

        internal static CommandInfo GetSearchFormFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_SearchFormField_Run.GetCommandInfo_Delete_byForm_EntId(entId);
        }

        internal static CommandInfo GetSearchFormFieldInsertCommand(Ixmefen.Model.Ixmefen_SearchFormField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_SearchFormField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetSummaryListFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_SummaryListField_Run.GetCommandInfo_Delete_byReport_EntId(entId);
        }

        internal static CommandInfo GetSummaryListFieldInsertCommand(Ixmefen.Model.Ixmefen_SummaryListField_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_SummaryListField_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static CommandInfo GetSummaryListInsertCommand(Ixmefen.Model.Ixmefen_SummaryList_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_SummaryList_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static int GetTitleListFieldCount(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_TitleListField_Run> list)
        {
            return list.Count;
        }

        internal static CommandInfo GetTitleListFieldDeleteCommand(int entId)
        {
            return DAL.Ixmefen_TitleListField_Run.GetCommandInfo_Delete_byReport_EntId(entId);
        }

        internal static CommandInfo GetTitleListInsertCommand(Ixmefen.Model.Ixmefen_TitleList_Run modelObj, string strInsertSQL)
        {
            return DAL.Ixmefen_TitleList_Run.GetCommandInfo_Insert(modelObj, strInsertSQL);
        }

        internal static void SetAjaxFormCreateTime(Ixmefen.Model.Ixmefen_AjaxForm_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetBlockListAccountId(Ixmefen.Model.Ixmefen_BlockList_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetBlockListCreateTime(Ixmefen.Model.Ixmefen_BlockList_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetBlockListCreator(Ixmefen.Model.Ixmefen_BlockList_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetBlockListCreatorId(Ixmefen.Model.Ixmefen_BlockList_Run obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetBrowseReportAccountId(Ixmefen.Model.Ixmefen_BrowseReport_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetBrowseReportCreateTime(Ixmefen.Model.Ixmefen_BrowseReport_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetBrowseReportCreator(Ixmefen.Model.Ixmefen_BrowseReport_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetBrowseReportCreatorId(Ixmefen.Model.Ixmefen_BrowseReport_Run obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetDefaultBrowseCreateTime(Ixmefen.Model.Ixmefen_DefaultBrowse_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetDefaultBrowseCreator(Ixmefen.Model.Ixmefen_DefaultBrowse_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetDefaultBrowseCreatorId(Ixmefen.Model.Ixmefen_DefaultBrowse_Run obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetDefaultFormCreateTime(Ixmefen.Model.Ixmefen_DefaultForm_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetFilterViewAccountId(Ixmefen.Model.Ixmefen_FilterView_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetFilterViewCreateTime(Ixmefen.Model.Ixmefen_FilterView_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetFilterViewCreator(Ixmefen.Model.Ixmefen_FilterView_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetFlowSortAccountId(Ixmefen.Model.WF_FlowSort obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetFlowSortCreateTime(Ixmefen.Model.WF_FlowSort obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetFlowSortCreator(Ixmefen.Model.WF_FlowSort obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetFlowSortCreatorId(Ixmefen.Model.WF_FlowSort obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetFlowTypeCanManageRoles(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanManageRoles = value;
        }

        internal static void SetFlowTypeCanManageRolesId(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanManageRolesId = value;
        }

        internal static void SetFlowTypeCanQueryRoles(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanQueryRoles = value;
        }

        internal static void SetFlowTypeCanStartNames(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanStartNames = value;
        }

        internal static void SetFlowTypeCanStartRoles(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanStartRoles = value;
        }

        internal static void SetFlowTypeCanStartRolesId(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanStartRolesId = value;
        }

        internal static void SetFlowTypeCanStartUsers(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.CanStartUsers = value;
        }

        internal static void SetFlowTypeManageUsers(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.ManageUsers = value;
        }

        internal static void SetFlowTypeQueryNames(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.QueryNames = value;
        }

        internal static void SetFlowTypeQueryUsers(Ixmefen.Model.WF_FlowType obj, string value)
        {
            obj.QueryUsers = value;
        }

        internal static void SetImgSummaryListCreateTime(Ixmefen.Model.Ixmefen_ImgSummyList_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetImgSummaryListCreator(Ixmefen.Model.Ixmefen_ImgSummyList_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetImgSummaryListCreatorId(Ixmefen.Model.Ixmefen_ImgSummyList_Run obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetListReportAccountId(Ixmefen.Model.Ixmefen_ListReport_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetListReportCreateTime(Ixmefen.Model.Ixmefen_ListReport_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetListReportCreator(Ixmefen.Model.Ixmefen_ListReport_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetOutPutAccountId(Ixmefen.Model.Ixmefen_OutPut_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetOutPutCreateTime(Ixmefen.Model.Ixmefen_OutPut_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetSearchFormAccountId(Ixmefen.Model.Ixmefen_SearchForm_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetSearchFormCreateTime(Ixmefen.Model.Ixmefen_SearchForm_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetSearchFormCreatorId(Ixmefen.Model.Ixmefen_SearchForm_Run obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetSummaryListAccountId(Ixmefen.Model.Ixmefen_SummaryList_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetSummaryListCreateTime(Ixmefen.Model.Ixmefen_SummaryList_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetSummaryListCreator(Ixmefen.Model.Ixmefen_SummaryList_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetSummaryListCreatorId(Ixmefen.Model.Ixmefen_SummaryList_Run obj, int value)
        {
            obj.CreatorId = value;
        }

        internal static void SetTitleListAccountId(Ixmefen.Model.Ixmefen_TitleList_Run obj, int value)
        {
            obj.AccountId = value;
        }

        internal static void SetTitleListCreateTime(Ixmefen.Model.Ixmefen_TitleList_Run obj, DateTime value)
        {
            obj.CreateTime = value;
        }

        internal static void SetTitleListCreator(Ixmefen.Model.Ixmefen_TitleList_Run obj, string value)
        {
            obj.Creator = value;
        }

        internal static void SetTitleListCreatorId(Ixmefen.Model.Ixmefen_TitleList_Run obj, int value)
        {
            obj.CreatorId = value;
        }
        #endregion
    }
}
