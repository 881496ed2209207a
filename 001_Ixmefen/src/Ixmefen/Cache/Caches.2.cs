namespace Ixmefen.Cache
{
    public partial class Caches
    {
        /// <summary>
        /// Calls each set's reset one after another on the calling thread and loads no data itself.
        /// If a call throws, every set after it keeps its cached data and the exception reaches the
        /// caller, so a partial clear is possible. Only the sets named here are cleared, so a new
        /// cached set needs its own call added to this list.
        /// </summary>
        public static void ReSetAllCache()
        {
            // Template-view, system-type and trade models are cleared first, before the analysis
            // sets.
            ResetTemplateViewModel();
            ResetSystemTypeModel();
            ResetTradeModel();
            // Analysis sets: the analysis itself, charts, conditions, fields, types and folders.
            ResetAnalysis();
            ResetAnalysisChart();
            ResetAnalysisCondition();
            ReSet_Ixmefen_Analysis_Field();
            ResetAnalysisType();
            ResetAnalysisFolder();
            // Design sets for tables, fields, views, entities, SQL parameters and outputs. Their
            // runtime ("Run") counterparts are cleared further down, after the design sets.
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
            // Sales, bank, recharge and journal sets sit between the entity designs and the form
            // designs.
            ResetSales();
            ResetBank();
            ResetRecharge();
            ResetJournalAccount();
            // Form design sets. Each form kind clears its design, then its field design, then its
            // control validation. The two field-merge sets follow all four kinds.
            ResetFormDataSource();
            ResetFormTab();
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
            // Menu sets, then UI and UI cell sets.
            ResetMenu();
            ResetMenuType();
            ResetMenuExample();
            ResetMenuLog();
            ResetUI();
            ResetUICell();
            // Report design sets. Each report kind clears its design, then its field design, then
            // its merge set where it has one.
            ResetReportTab();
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
            // Site content: development diary, documents, problems, questions, visits, publishing,
            // downloads and videos.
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
            // System-level types, accounts, apps, versions, variables and the account-to-system
            // links.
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
            ResetUserSystemView2();
            ResetUserInSystem();
            ResetAccountSystemView();
            ReSet_Ixmefen_AccountUsingSystem();
            // System types, modules, styles and templates, with their privilege and view sets.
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
            ResetIxmefenTemplateView();
            ResetEncodeFile();
            ResetEncodeReplace();
            // Runtime sets for systems, database connections, tables, entities, outputs and forms.
            // They follow the same order as the design sets above.
            ResetIxmefenSystem();
            ResetIxmefenSystemChild();
            ResetIxmefenSystemObject();
            ResetIxmefenDbConnect();
            ResetIxmefenDbTableRun();
            ResetIxmefenDbTableFieldRun();
            ResetIxmefenEntityPrivilege();
            ReSet_Ixmefen_EntityPrivilegeView();
            ResetIxmefenEntityPrivilegeRoleView();
            ResetIxmefenEntityRun();
            ResetIxmefenOutPutRun();
            ResetIxmefenOutPutFieldRun();
            ResetIxmefenSqlParameterRun();
            ResetIxmefenDefaultFormRun();
            ResetIxmefenDefaultFormFieldRun();
            ResetIxmefenListFormRun();
            ReSet_Ixmefen_ListFormField_Run();
            ResetIxmefenAjaxFormRun();
            ResetIxmefenAjaxFormFieldRun();
            ResetIxmefenSearchFormRun();
            ResetIxmefenSearchFormFieldRun();
            ResetIxmefenFormDataSourceRun();
            // Menu privilege and menu runtime sets.
            ResetIxmefenMenuPrivilege();
            ResetIxmefenMenuPrivilegeView();
            ResetIxmefenMenuPrivilegeRoleView();
            ResetIxmefenMenuRun();
            ReSet_Ixmefen_MenuAppArea();
            ResetIxmefenMenuRelated();
            ResetIxmefenNewsPrivilege();
            // Mail, messages, instant messaging, contacts, reminders, schedules, documents,
            // diaries, news and letters.
            ResetIxmefenIMail();
            ResetIxmefenMail();
            ResetIxmefenIMailAttachment();
            ResetIxmefenMailAttachment();
            ResetIxmefenINote();
            ResetIxmefenIMailReceiver();
            ReSet_Ixmefen_MailReceiver();
            ResetIxmefenMessageReceiver();
            ResetIxmefenMessageReply();
            ReSet_Ixmefen_Message();
            ResetIxmefenIMRoom();
            ResetIxmefenImAttachment();
            ResetIxmefenIMessage();
            ResetIxmefenIMRoomMsg();
            ResetIxmefenIMRoomLgr();
            ResetIxmefenLinkMan();
            ResetIxmefenLinkManGroup();
            ResetIxmefenIMRelationship();
            ResetIxmefenRemind();
            ResetIxmefenSchedule();
            ResetIxmefenScheduleType();
            ResetIxmefenWeiBoFile();
            ResetIxmefenDocument();
            ResetIxmefenDiary();
            ResetIxmefenDiaryPrivilege();
            ResetIxmefenDiaryTag();
            ResetIxmefenDiaryReply();
            ResetIxmefenWeiBo();
            ResetIxmefenNewsFile();
            ResetIxmefenNews();
            ResetIxmefenWMailRcv();
            ResetIxmefenWMailReply();
            ResetIxmefenWMail();
            ResetIxmefenWLetterRcv();
            ResetIxmefenWLetterReply();
            ResetIxmefenWLetter();
            // Runtime report sets, in the same order as the report design sets above.
            ResetIxmefenBrowseReportRun();
            ResetIxmefenBrowseReportFieldRun();
            ResetIxmefenBlockListRun();
            ResetIxmefenBlockListFieldRun();
            ResetIxmefenCrossReportRun();
            ReSet_Ixmefen_CrossReportField_Run();
            ResetIxmefenDefaultBrowseRun();
            ResetIxmefenDefaultBrowseFieldRun();
            ResetIxmefenGroupInterfaceRun();
            ResetIxmefenGroupInterfaceFieldRun();
            ResetIxmefenGroupReportRun();
            ResetIxmefenGroupReportFieldRun();
            ReSet_Ixmefen_ImgSummyList_Run();
            ResetIxmefenImgSummyListFieldRun();
            ResetIxmefenListReportRun();
            ResetIxmefenListReportFieldRun();
            ResetIxmefenSummaryListRun();
            ResetIxmefenSummaryListFieldRun();
            ResetIxmefenTitleListRun();
            ResetIxmefenTitleListFieldRun();
            ResetIxmefenFilterViewRun();
            ResetIxmefenFilterViewConditionRun();
            ResetIxmefenTreeRun();
            ResetIxmefenTreeCellRun();
            // Organisation and user sets: departments, companies, positions, roles, employees and
            // users. Their views, online users, logs and banned addresses come next.
            ResetIxmefenDept();
            ResetIxmefenCompany();
            ResetIxmefenPosition();
            ResetIxmefenRole();
            ResetIxmefenEmployee();
            ResetIxmefenUser();
            ResetIxmefenUserInRole();
            ResetOnlineUser();
            ResetIxmefenSystemOperateLog();
            ResetIxmefenSystemLoginLog();
            ResetIxmefenBannedIp();
            ResetIxmefenUserView();
            ResetIxmefenUserDeptView();
            ResetIxmefenUserEmployeeView();
            ResetIxmefenUserPositionView();
            ReSet_Ixmefen_UserRoleView();
            ResetIxmefenDeptCompanyView();
            ResetEwFscom();
            ResetIxmefenDeptPrivilege();
            ReSet_Ixmefen_DeptPrivilegeView();
            ResetIxmefenSysCtrlAddress();
            ResetIxmefenUserVerify();
            // System parameters, publishing, home page, navigation menus, search items and user
            // trial, invite and apply sets.
            ResetIxmefenSystemParameter();
            ResetIxmefenPublish();
            ResetIxmefenRuningSysParam();
            ResetIxmefenHomePage();
            ResetIxmefenHomePagePlug();
            ReSet_Ixmefen_NavMenu();
            ReSet_Ixmefen_NavMenu_Default();
            ResetIxmefenSearchItem();
            ResetIxmefenSearchItemInUser();
            ResetIxmefenUserTryout();
            ResetIxmefenUserTempMsg();
            ResetIxmefenUserInvite();
            ResetIxmefenUserApply();
            ResetIxmefenTrade();
            // Workflow sets are cleared last: flow types, nodes, runs, opinions, files, deputies,
            // privileges, rebuttals, take-backs and history.
            ResetWfFlowType();
            ResetWfFlowSort();
            ResetWfWorkFlowView();
            ResetWfFlowNode();
            ResetWfNodeCondition();
            ResetWfCanWriteField();
            ResetWfFlowRun();
            ResetWfFlowRunPrcs();
            ResetWfYiJian();
            ResetWfFlowRunFile();
            ResetWfDepute();
            ResetWfFlowTypePrivilege();
            ResetWfFlowNodePrivilege();
            ResetWfFlowRunPrcsPrivilege();
            ResetWfRebut();
            ReSet_WF_FlowNodeView();
            ResetWfTakeBackPrcs();
            ResetFlowDepute();
            ResetFlowAttention();
            ResetFlowCollect();
            ResetFlowOperateLog();
            ResetFlowRunHsty();
        }
    }
}
