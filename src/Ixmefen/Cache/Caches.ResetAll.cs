/*
 * Runs a fixed list of reset methods of the partial Caches class, one after another, from a single
 * static entry point. ReSetAllCache takes no arguments and returns nothing. All of its work
 * happens in the methods it calls, which are declared in other parts of the same partial class.
 * The calls pass no values to each other, so only their order links them: each call starts after
 * the one before it returns, and an exception from any call ends the run early.
 */
namespace Ixmefen.Cache
{
    public partial class Caches
    {
        /// <summary>
        /// Being static and public, this can be called without a Caches instance. It reports
        /// nothing back, so a caller cannot tell from the return value which resets ran. If any
        /// call below throws, the exception propagates out of this method, and every call listed
        /// after it is skipped for that run. The caches named before the failing call are left in
        /// their reset state, and the rest keep whatever state they had.
        /// </summary>
        public static void ReSetAllCache()
        {
            // The sequence begins here. There is no loop or registry: a reset method that is not
            // named in this list is not run by ReSetAllCache, so adding a new one means adding its
            // call by hand.
            ResetTemplateViewModel();
            ResetSystemTypeModel();
            ResetTradeModel();
            ResetAnalysis();
            ResetAnalysisChart();
            ResetAnalysisCondition();
            // Two spellings appear in this list, ResetX and ReSet_Ixmefen_X. C# identifiers are
            // case-sensitive, so ResetX and ReSetX are different names. Each call must copy the
            // declared method name exactly, or the class will not compile.
            ReSet_Ixmefen_Analysis_Field();
            ResetAnalysisType();
            ResetAnalysisFolder();
            ResetDBTable();
            ResetDBTableField();
            ResetDBTableView();
            ResetDBTableFieldView();
            ResetDBTableType();
            ResetDBTableExample();
            ResetDBTableLog();
            ResetDBTableFieldExample();
            ResetEntity();
            ResetSQLParameter();
            ResetEntityLeftTree();
            ResetEntityTask();
            ResetOutPutDesign();
            ResetOutPutFieldDesign();
            ResetSales();
            ResetBank();
            ResetRecharge();
            ResetJournalAccount();
            ResetFormDataSource();
            ResetFormTab();
            // The design-side entries (DefaultForm, ListForm, AjaxForm, SearchForm and their
            // field, validate and merge calls) sit in this early block. Their _Run counterparts
            // come much later, from ReSet_Ixmefen_DefaultForm_Run onward, so in this method every
            // design call runs before the matching _Run call.
            ResetDefaultFormDesign();
            ResetDefaultFormFieldDesign();
            ResetDefaultFormCtrlValidate();
            ReSet_Ixmefen_ListForm_Design();
            ResetListFormFieldDesign();
            ResetListFormCtrlValidate();
            ResetAjaxFormDesign();
            ResetAjaxFormFieldDesign();
            ResetAjaxFormCtrlValidate();
            ResetSearchFormDesign();
            ResetSearchFormFieldDesign();
            ResetSearchFormCtrlValidate();
            ResetAjaxFormFieldMerge();
            ResetListFormFieldMerge();
            ResetMenu();
            ResetMenuType();
            ResetMenuExample();
            ResetMenuLog();
            ResetUI();
            ResetUICell();
            ResetReportTab();
            // The report and list design calls from here to ResetTreeDesignView are grouped by
            // kind, with the main design call first and then its field design and merge calls.
            // Nothing in this method requires that order, but it is the order in which they
            // execute.
            ResetDesignedModule();
            ResetBrowseReportDesign();
            ResetBrowseReportFieldDesign();
            ResetBrowseReportMerge();
            ResetBlockListDesign();
            ResetBlockListFieldDesign();
            ResetCrossReportDesign();
            ResetCrossReportFieldDesign();
            ResetCrossReportMerge();
            ResetDefaultBrowseDesign();
            ResetDefaultBrowseFieldDesign();
            ResetGroupInterfaceDesign();
            ResetGroupInterfaceFieldDesign();
            ResetGroupInterfaceMerge();
            ResetGroupReportDesign();
            ResetGroupReportFieldDesign();
            ResetGroupReportMerge();
            ResetImgSummyListDesign();
            ResetImgSummyListFieldDesign();
            ResetListReportDesign();
            ResetListReportFieldDesign();
            ResetListReportMerge();
            ResetSummaryListDesign();
            ResetSummaryListFieldDesign();
            ResetTitleListDesign();
            ResetTitleListFieldDesign();
            ResetFilterViewDesign();
            ResetFilterViewConditionDesign();
            ResetTreeDesign();
            ResetTreeDesignView();
            ReSet_Ixmefen_TreeCell_Design();
            ResetDevelopDiary();
            ResetSiteDocument();
            ResetSiteDocumentDownLoad();
            ResetSiteDocumentType();
            ResetSiteDocumentTypeGroup();
            ResetProblem();
            ResetProblemType();
            ReSet_Ixmefen_ProblemTypeGroup();
            ResetQuestion();
            ResetQuestionAnwser();
            ResetSiteVisit();
            ResetSystemPublish();
            ResetSystemDownLoad();
            ResetUpgradePlant();
            ReSet_Ixmefen_Video();
            ReSet_Ixmefen_VideoType();
            ResetVideoTypeGroup();
            ReSet_Ixmefen_VideoView();
            ResetSysControlType();
            ResetSystems();
            ResetSysFieldType();
            ResetSysFreUsedTree();
            ResetSysColumnType();
            ResetAccount();
            ResetApp();
            ResetAppColumn();
            ResetVersion();
            ReSet_Ixmefen_SysTaskType();
            ResetSystemVariable();
            ResetSysDataType();
            ResetSysControlTypeView();
            ReSet_Ixmefen_SysDataTypeView();
            ResetSysRegularExpression();
            ResetSysTaskTypeView();
            ResetSysControlTypePrivilege();
            ReSet_Ixmefen_UserGroup();
            ResetSysFieldDeal();
            ResetAccountSystem();
            ResetUserSystemView();
            // ResetUserSystemView and ResetUserSystemView2 are separate methods, and each is
            // called once here. Removing either one drops only that reset from the sequence.
            ResetUserSystemView2();
            ResetUserInSystem();
            ResetAccountSystemView();
            ReSet_Ixmefen_AccountUsingSystem();
            ResetSystemType();
            ResetSystemTypeGroup();
            ResetModule();
            ResetStyle();
            ResetTemplate();
            ResetTemplateLayout();
            ResetTemplateArea();
            ResetModuleType();
            ReSet_Ixmefen_TemplateModuleView();
            ResetModuleGroup();
            ResetTemplatePrivilege();
            ResetStylePrivilege();
            ResetModuleTypePrivilege();
            ResetTemplateMMView();
            ResetTemplateAreaGroup();
            ResetModuleView();
            ResetModuleTypeView();
            ResetModuleUICell();
            ReSet_Ixmefen_TemplateView();
            // From this point on, most calls use the ReSet_ spelling. Many of the later ones
            // repeat names from the earlier block with an _Run suffix.
            ReSet_Encode_File();
            ReSet_Encode_Replace();
            ReSet_Ixmefen_System();
            ReSet_Ixmefen_SystemChild();
            ReSet_Ixmefen_SystemObject();
            ReSet_Ixmefen_DBConnect();
            ReSet_Ixmefen_DBTable_Run();
            ReSet_Ixmefen_DBTableField_Run();
            ReSet_Ixmefen_EntityPrivilege();
            ReSet_Ixmefen_EntityPrivilegeView();
            ReSet_Ixmefen_EntityPrivilegeRoleView();
            ReSet_Ixmefen_Entity_Run();
            ReSet_Ixmefen_OutPut_Run();
            ReSet_Ixmefen_OutPutField_Run();
            ReSet_Ixmefen_SQLParameter_Run();
            // This block of _Run calls mirrors the earlier form design block, form by form, in the
            // same sequence: DefaultForm, ListForm, AjaxForm, SearchForm, then FormDataSource.
            ReSet_Ixmefen_DefaultForm_Run();
            ReSet_Ixmefen_DefaultFormField_Run();
            ReSet_Ixmefen_ListForm_Run();
            ReSet_Ixmefen_ListFormField_Run();
            ReSet_Ixmefen_AjaxForm_Run();
            ReSet_Ixmefen_AjaxFormField_Run();
            ReSet_Ixmefen_SearchForm_Run();
            ReSet_Ixmefen_SearchFormField_Run();
            ReSet_Ixmefen_FormDataSource_Run();
            ReSet_Ixmefen_MenuPrivilege();
            ReSet_Ixmefen_MenuPrivilegeView();
            ReSet_Ixmefen_MenuPrivilegeRoleView();
            ReSet_Ixmefen_Menu_Run();
            ReSet_Ixmefen_MenuAppArea();
            ReSet_Ixmefen_MenuRelated();
            ReSet_Ixmefen_NewsPrivilege();
            ReSet_Ixmefen_IMail();
            ReSet_Ixmefen_Mail();
            ReSet_Ixmefen_IMail_Attachment();
            ReSet_Ixmefen_Mail_Attachment();
            ReSet_Ixmefen_INote();
            ReSet_Ixmefen_IMailReceiver();
            ReSet_Ixmefen_MailReceiver();
            ReSet_Ixmefen_MessageReceiver();
            ReSet_Ixmefen_MessageReply();
            ReSet_Ixmefen_Message();
            ReSet_Ixmefen_IMRoom();
            ReSet_Ixmefen_IMAttachment();
            ReSet_Ixmefen_IMessage();
            ReSet_Ixmefen_IMRoomMsg();
            ReSet_Ixmefen_IMRoomLgr();
            ReSet_Ixmefen_LinkMan();
            ReSet_Ixmefen_LinkManGroup();
            ReSet_Ixmefen_IMRelationship();
            ReSet_Ixmefen_Remind();
            ReSet_Ixmefen_Schedule();
            ReSet_Ixmefen_ScheduleType();
            ReSet_Ixmefen_WeiBoFile();
            ReSet_Ixmefen_Document();
            ReSet_Ixmefen_Diary();
            ReSet_Ixmefen_DiaryPrivilege();
            ReSet_Ixmefen_DiaryTag();
            ReSet_Ixmefen_DiaryReply();
            ReSet_Ixmefen_WeiBo();
            ReSet_Ixmefen_NewsFile();
            ReSet_Ixmefen_News();
            ReSet_Ixmefen_WMailRcv();
            ReSet_Ixmefen_WMailReply();
            ReSet_Ixmefen_WMail();
            ReSet_Ixmefen_WLetterRcv();
            ReSet_Ixmefen_WLetterReply();
            ReSet_Ixmefen_WLetter();
            // The report _Run calls follow the same kind-by-kind grouping as the design calls in
            // the earlier block, ending with FilterView and Tree.
            ReSet_Ixmefen_BrowseReport_Run();
            ReSet_Ixmefen_BrowseReportField_Run();
            ReSet_Ixmefen_BlockList_Run();
            ReSet_Ixmefen_BlockListField_Run();
            ReSet_Ixmefen_CrossReport_Run();
            ReSet_Ixmefen_CrossReportField_Run();
            ReSet_Ixmefen_DefaultBrowse_Run();
            ReSet_Ixmefen_DefaultBrowseField_Run();
            ReSet_Ixmefen_GroupInterface_Run();
            ReSet_Ixmefen_GroupInterfaceField_Run();
            ReSet_Ixmefen_GroupReport_Run();
            ReSet_Ixmefen_GroupReportField_Run();
            ReSet_Ixmefen_ImgSummyList_Run();
            ReSet_Ixmefen_ImgSummyListField_Run();
            ReSet_Ixmefen_ListReport_Run();
            ReSet_Ixmefen_ListReportField_Run();
            ReSet_Ixmefen_SummaryList_Run();
            ReSet_Ixmefen_SummaryListField_Run();
            ReSet_Ixmefen_TitleList_Run();
            ReSet_Ixmefen_TitleListField_Run();
            ReSet_Ixmefen_FilterView_Run();
            ReSet_Ixmefen_FilterViewCondition_Run();
            ReSet_Ixmefen_Tree_Run();
            ReSet_Ixmefen_TreeCell_Run();
            ReSet_Ixmefen_Dept();
            ReSet_Ixmefen_Company();
            ReSet_Ixmefen_Position();
            ReSet_Ixmefen_Role();
            ReSet_Ixmefen_Employee();
            ReSet_Ixmefen_User();
            ReSet_Ixmefen_UserInRole();
            // ReSet_OnlineUser uses neither the Reset prefix nor the Ixmefen segment. It is called
            // in the same way as the others and is not treated any differently here.
            ReSet_OnlineUser();
            ReSet_Ixmefen_SystemOperateLog();
            ReSet_Ixmefen_SystemLoginLog();
            ReSet_Ixmefen_BannedIP();
            ReSet_Ixmefen_UserView();
            ReSet_Ixmefen_UserDeptView();
            ReSet_Ixmefen_UserEmployeeView();
            ReSet_Ixmefen_UserPositionView();
            ReSet_Ixmefen_UserRoleView();
            ReSet_Ixmefen_DeptCompanyView();
            ReSet_EW_fscom();
            ReSet_Ixmefen_DeptPrivilege();
            ReSet_Ixmefen_DeptPrivilegeView();
            ReSet_Ixmefen_SysCtrl_Address();
            ReSet_Ixmefen_UserVerify();
            ReSet_Ixmefen_SystemParameter();
            ReSet_Ixmefen_Publish();
            ReSet_Ixmefen_RuningSysParam();
            ReSet_Ixmefen_HomePage();
            ReSet_Ixmefen_HomePagePlug();
            ReSet_Ixmefen_NavMenu();
            ReSet_Ixmefen_NavMenu_Default();
            ReSet_Ixmefen_SearchItem();
            ReSet_Ixmefen_SearchItemInUser();
            ReSet_Ixmefen_UserTryout();
            ReSet_Ixmefen_UserTempMsg();
            ReSet_Ixmefen_UserInvite();
            ReSet_Ixmefen_UserApply();
            ReSet_Ixmefen_Trade();
            // The WF_ calls run as one contiguous block after all Ixmefen calls. Because each call
            // runs only after the previous one returns, the WF_ block runs only if every call
            // above it finished without throwing.
            ReSet_WF_FlowType();
            ReSet_WF_FlowSort();
            ReSet_WF_WorkFlowView();
            ReSet_WF_FlowNode();
            ReSet_WF_NodeCondition();
            ReSet_WF_CanWriteField();
            ReSet_WF_FlowRun();
            ReSet_WF_FlowRunPrcs();
            ReSet_WF_YiJian();
            ReSet_WF_FlowRunFile();
            ReSet_WF_Depute();
            ReSet_WF_FlowTypePrivilege();
            ReSet_WF_FlowNodePrivilege();
            ReSet_WF_FlowRunPrcsPrivilege();
            ReSet_WF_Rebut();
            ReSet_WF_FlowNodeView();
            ReSet_WF_TakeBackPrcs();
            // The final five calls go back to the ResetX spelling. They are still part of the same
            // single sequence.
            ResetFlowDepute();
            ResetFlowAttention();
            ResetFlowCollect();
            ResetFlowOperateLog();
            // This is the last call. When it returns, ReSetAllCache returns with no further work.
            // It runs only if none of the calls before it threw an exception.
            ResetFlowRunHsty();
        }
    }
}
