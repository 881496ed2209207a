/*
 * Declares cache keys and two expiry numbers, with no logic run at any point: every member is a
 * public const, so nothing is computed or stored per instance. The keys form families that share a
 * stem and differ by a suffix such as _Design, _Run, _Merge, _CtrlValidate, View, Privilege or
 * Type, so one stem stands for several separate entries. Most keys are complete as written.
 * FORUM_RSS_FORUM, FORUM_TOPIC_LIST_FId and FORUM_TOPIC_LIST_FORMAT hold {n} placeholders and
 * become a usable key only after String.Format fills them. Declaration order carries no meaning;
 * only the values matter.
 */
using System;

namespace Ixmefen.Cache
{
    /// <summary>
    /// Holds only compile-time constants: two expiry lengths and the string keys that cached data
    /// is stored under. Each key value must stay unique across the class, because two members with
    /// the same value would read and overwrite one cache entry. Every value begins with a slash,
    /// and keys are grouped by their leading segment, such as "/Ixmefen_", "/WF_",
    /// "/PublishList_", "/Forum/" and "/Space/". Because these are constants, editing any value
    /// means rebuilding every assembly that refers to it.
    /// </summary>
    public class CacheKeys
    {
        /// <summary>
        /// CacheOutTime_Long is exactly twice CacheOutTime (2 × 43200 = 86400). No unit is stated
        /// here, so the code that hands these integers to a cache decides how they are read. Both
        /// values sit far inside the int range.
        /// </summary>
        public const int CacheOutTime = 43200;
        /// <summary>
        /// Nothing in this class ties the two numbers together, so changing one alone changes the
        /// 2-to-1 ratio between the short and long expiry.
        /// </summary>
        public const int CacheOutTime_Long = 86400;
        /// <summary>
        /// Several plain keys here are string prefixes of longer ones: "/Ixmefen_DBTable" begins
        /// "/Ixmefen_DBTableField" and "/Ixmefen_DBTable_Run", and "/Ixmefen_Menu" begins
        /// "/Ixmefen_MenuType". Lookup by exact key keeps them apart, but a prefix match on the
        /// shorter value also catches the longer ones.
        /// </summary>
        public const string Ixmefen_Analysis = "/Ixmefen_Analysis";
        /// <summary>
        /// The Ixmefen_Analysis value is a string prefix of this key and of the Condition, Field,
        /// Type and Folder keys after it, so a prefix match on the Analysis value reaches all five.
        /// </summary>
        public const string Ixmefen_Analysis_Chart = "/Ixmefen_Analysis_Chart";
        public const string Ixmefen_Analysis_Condition = "/Ixmefen_Analysis_Condition";
        public const string Ixmefen_Analysis_Field = "/Ixmefen_Analysis_Field";
        public const string Ixmefen_Analysis_Type = "/Ixmefen_Analysis_Type";
        public const string Ixmefen_Analysis_Folder = "/Ixmefen_Analysis_Folder";
        public const string Ixmefen_DBTable = "/Ixmefen_DBTable";
        /// <summary>
        /// Prefixes nest in this group: "/Ixmefen_DBTableField" also begins DBTableFieldView,
        /// DBTableFieldExample and DBTableField_Run. A match on the DBTable value therefore reaches
        /// every key from here down to DBTableFieldExample, plus both DBTable _Run keys further
        /// down.
        /// </summary>
        public const string Ixmefen_DBTableField = "/Ixmefen_DBTableField";
        public const string Ixmefen_DBTableView = "/Ixmefen_DBTableView";
        public const string Ixmefen_DBTableFieldView = "/Ixmefen_DBTableFieldView";
        public const string Ixmefen_DBTableType = "/Ixmefen_DBTableType";
        public const string Ixmefen_DBTableExample = "/Ixmefen_DBTableExample";
        public const string Ixmefen_DBTableLog = "/Ixmefen_DBTableLog";
        public const string Ixmefen_DBTableFieldExample = "/Ixmefen_DBTableFieldExample";
        /// <summary>
        /// "/Ixmefen_Entity" begins EntityLeftTree, EntityTask, Entity_Run and the three
        /// EntityPrivilege keys further down, so those entries sit under this stem as well.
        /// </summary>
        public const string Ixmefen_Entity = "/Ixmefen_Entity";
        /// <summary>
        /// Its value is a prefix of Ixmefen_SQLParameter_Run; the "_Run" suffix alone separates the
        /// two entries.
        /// </summary>
        public const string Ixmefen_SQLParameter = "/Ixmefen_SQLParameter";
        public const string Ixmefen_EntityLeftTree = "/Ixmefen_EntityLeftTree";
        public const string Ixmefen_EntityTask = "/Ixmefen_EntityTask";
        /// <summary>
        /// "/Ixmefen_OutPut_Design" is not a prefix of "/Ixmefen_OutPutField_Design", because
        /// "Field" follows the stem in the second value before the suffix. The _Run counterparts
        /// further down follow the same split.
        /// </summary>
        public const string Ixmefen_OutPut_Design = "/Ixmefen_OutPut_Design";
        public const string Ixmefen_OutPutField_Design = "/Ixmefen_OutPutField_Design";
        /// <summary>
        /// None of these four values (Sales, Bank, Recharge, JournalAccount) is a string prefix of
        /// any other key in the class.
        /// </summary>
        public const string Ixmefen_Sales = "/Ixmefen_Sales";
        public const string Ixmefen_Bank = "/Ixmefen_Bank";
        public const string Ixmefen_Recharge = "/Ixmefen_Recharge";
        public const string Ixmefen_JournalAccount = "/Ixmefen_JournalAccount";
        /// <summary>
        /// The member name drops the "Ixmefen_" prefix, but the value keeps it. Search by the
        /// value "/Ixmefen_FormDataSource" to find every user of this entry. The "_Run" suffix on
        /// Ixmefen_FormDataSource_Run is the only thing keeping that key apart from this one.
        /// </summary>
        public const string FormDataSource = "/Ixmefen_FormDataSource";
        public const string Ixmefen_FormTab = "/Ixmefen_FormTab";
        /// <summary>
        /// Each form kind here (DefaultForm, ListForm, AjaxForm, SearchForm) has an X_Design, an
        /// XField_Design and an X_CtrlValidate key, with X_Run and XField_Run keys further down.
        /// The suffix after the stem keeps them apart. "Field" sits before the suffix, so X_Design
        /// is not a prefix of XField_Design.
        /// </summary>
        public const string Ixmefen_DefaultForm_Design = "/Ixmefen_DefaultForm_Design";
        public const string Ixmefen_DefaultFormField_Design = "/Ixmefen_DefaultFormField_Design";
        public const string Ixmefen_DefaultForm_CtrlValidate = "/Ixmefen_DefaultForm_CtrlValidate";
        public const string Ixmefen_ListForm_Design = "/Ixmefen_ListForm_Design";
        public const string Ixmefen_ListFormField_Design = "/Ixmefen_ListFormField_Design";
        public const string Ixmefen_ListForm_CtrlValidate = "/Ixmefen_ListForm_CtrlValidate";
        public const string Ixmefen_AjaxForm_Design = "/Ixmefen_AjaxForm_Design";
        public const string Ixmefen_AjaxFormField_Design = "/Ixmefen_AjaxFormField_Design";
        public const string Ixmefen_AjaxForm_CtrlValidate = "/Ixmefen_AjaxForm_CtrlValidate";
        public const string Ixmefen_SearchForm_Design = "/Ixmefen_SearchForm_Design";
        public const string Ixmefen_SearchFormField_Design = "/Ixmefen_SearchFormField_Design";
        public const string Ixmefen_SearchForm_CtrlValidate = "/Ixmefen_SearchForm_CtrlValidate";
        /// <summary>
        /// These two Merge keys attach "_Merge" to the Field stem. The report Merge keys below
        /// (BrowseReport_Merge, CrossReport_Merge and the others) attach it to the stem without
        /// "Field", so a search for Merge users must try both forms.
        /// </summary>
        public const string Ixmefen_AjaxFormField_Merge = "/Ixmefen_AjaxFormField_Merge";
        public const string Ixmefen_ListFormField_Merge = "/Ixmefen_ListFormField_Merge";
        public const string Ixmefen_Menu = "/Ixmefen_Menu";
        public const string Ixmefen_MenuType = "/Ixmefen_MenuType";
        public const string Ixmefen_MenuExample = "/Ixmefen_MenuExample";
        /// <summary>
        /// "/Ixmefen_Menu" is also a prefix of MenuPrivilege, MenuPrivilegeView,
        /// MenuPrivilegeRoleView, Menu_Run, MenuAppArea and MenuRelated further down. Those keys
        /// sit far from this group yet fall under the same stem.
        /// </summary>
        public const string Ixmefen_MenuLog = "/Ixmefen_MenuLog";
        /// <summary>
        /// "/Ixmefen_UI" begins UICell's value. It does not begin Ixmefen_ModuleUICell, whose value
        /// starts "/Ixmefen_Module".
        /// </summary>
        public const string Ixmefen_UI = "/Ixmefen_UI";
        public const string Ixmefen_UICell = "/Ixmefen_UICell";
        public const string Ixmefen_ReportTab = "/Ixmefen_ReportTab";
        public const string Ixmefen_DesignedModule = "/Ixmefen_DesignedModule";
        /// <summary>
        /// Every report or list kind from here to TitleListField has an X_Design and an
        /// XField_Design key, matched by X_Run and XField_Run keys further down. A design key and
        /// its run key differ only in the final suffix.
        /// </summary>
        public const string Ixmefen_BrowseReport_Design = "/Ixmefen_BrowseReport_Design";
        public const string Ixmefen_BrowseReportField_Design = "/Ixmefen_BrowseReportField_Design";
        public const string Ixmefen_BrowseReport_Merge = "/Ixmefen_BrowseReport_Merge";
        public const string Ixmefen_BlockList_Design = "/Ixmefen_BlockList_Design";
        public const string Ixmefen_BlockListField_Design = "/Ixmefen_BlockListField_Design";
        public const string Ixmefen_CrossReport_Design = "/Ixmefen_CrossReport_Design";
        public const string Ixmefen_CrossReportField_Design = "/Ixmefen_CrossReportField_Design";
        public const string Ixmefen_CrossReport_Merge = "/Ixmefen_CrossReport_Merge";
        public const string Ixmefen_DefaultBrowse_Design = "/Ixmefen_DefaultBrowse_Design";
        public const string Ixmefen_DefaultBrowseField_Design = "/Ixmefen_DefaultBrowseField_Design";
        public const string Ixmefen_GroupInterface_Design = "/Ixmefen_GroupInterface_Design";
        public const string Ixmefen_GroupInterfaceField_Design = "/Ixmefen_GroupInterfaceField_Design";
        public const string Ixmefen_GroupInterface_Merge = "/Ixmefen_GroupInterface_Merge";
        public const string Ixmefen_GroupReport_Design = "/Ixmefen_GroupReport_Design";
        public const string Ixmefen_GroupReportField_Design = "/Ixmefen_GroupReportField_Design";
        public const string Ixmefen_GroupReport_Merge = "/Ixmefen_GroupReport_Merge";
        public const string Ixmefen_ImgSummyList_Design = "/Ixmefen_ImgSummyList_Design";
        public const string Ixmefen_ImgSummyListField_Design = "/Ixmefen_ImgSummyListField_Design";
        public const string Ixmefen_ListReport_Design = "/Ixmefen_ListReport_Design";
        public const string Ixmefen_ListReportField_Design = "/Ixmefen_ListReportField_Design";
        public const string Ixmefen_ListReport_Merge = "/Ixmefen_ListReport_Merge";
        public const string Ixmefen_SummaryList_Design = "/Ixmefen_SummaryList_Design";
        public const string Ixmefen_SummaryListField_Design = "/Ixmefen_SummaryListField_Design";
        public const string Ixmefen_TitleList_Design = "/Ixmefen_TitleList_Design";
        public const string Ixmefen_TitleListField_Design = "/Ixmefen_TitleListField_Design";
        /// <summary>
        /// Here "Condition" takes the place "Field" takes for the form and report kinds. The
        /// matching _Run keys appear further down in the run block.
        /// </summary>
        public const string Ixmefen_FilterView_Design = "/Ixmefen_FilterView_Design";
        public const string Ixmefen_FilterViewCondition_Design = "/Ixmefen_FilterViewCondition_Design";
        public const string Ixmefen_Tree_Design = "/Ixmefen_Tree_Design";
        /// <summary>
        /// "/Ixmefen_Tree_Design" is a prefix of this value, which is the one design key that
        /// continues past "_Design". TreeCell_Design is not under that prefix, because "Cell" comes
        /// before the suffix.
        /// </summary>
        public const string Ixmefen_Tree_DesignView = "/Ixmefen_Tree_DesignView";
        public const string Ixmefen_TreeCell_Design = "/Ixmefen_TreeCell_Design";
        public const string Ixmefen_DevelopDiary = "/Ixmefen_DevelopDiary";
        /// <summary>
        /// The nesting runs two levels deep: "/Ixmefen_SiteDocument" begins the DownLoad, Type and
        /// TypeGroup values, and "/Ixmefen_SiteDocumentType" begins TypeGroup. The Problem keys
        /// below follow the same pattern.
        /// </summary>
        public const string Ixmefen_SiteDocument = "/Ixmefen_SiteDocument";
        public const string Ixmefen_SiteDocumentDownLoad = "/Ixmefen_SiteDocumentDownLoad";
        public const string Ixmefen_SiteDocumentType = "/Ixmefen_SiteDocumentType";
        public const string Ixmefen_SiteDocumentTypeGroup = "/Ixmefen_SiteDocumentTypeGroup";
        public const string Ixmefen_Problem = "/Ixmefen_Problem";
        public const string Ixmefen_ProblemType = "/Ixmefen_ProblemType";
        public const string Ixmefen_ProblemTypeGroup = "/Ixmefen_ProblemTypeGroup";
        /// <summary>
        /// "/Ixmefen_Question" begins "/Ixmefen_QuestionAnwser", so a prefix match on the first
        /// reaches both entries.
        /// </summary>
        public const string Ixmefen_Question = "/Ixmefen_Question";
        public const string Ixmefen_QuestionAnwser = "/Ixmefen_QuestionAnwser";
        public const string Ixmefen_SiteVisit = "/Ixmefen_SiteVisit";
        public const string Ixmefen_SystemPublish = "/Ixmefen_SystemPublish";
        public const string Ixmefen_SystemDownLoad = "/Ixmefen_SystemDownLoad";
        public const string Ixmefen_UpgradePlant = "/Ixmefen_UpgradePlant";
        /// <summary>
        /// Video nests like SiteDocument: VideoType lies between Video and VideoTypeGroup, and
        /// VideoView is reached only by a match on the Video stem itself.
        /// </summary>
        public const string Ixmefen_Video = "/Ixmefen_Video";
        public const string Ixmefen_VideoType = "/Ixmefen_VideoType";
        public const string Ixmefen_VideoTypeGroup = "/Ixmefen_VideoTypeGroup";
        public const string Ixmefen_VideoView = "/Ixmefen_VideoView";
        /// <summary>
        /// SysControlType's value begins SysControlTypeView and SysControlTypePrivilege. In the
        /// same way SysTaskType begins SysTaskTypeView and SysDataType begins SysDataTypeView, each
        /// pair spread apart in this list.
        /// </summary>
        public const string Ixmefen_SysControlType = "/Ixmefen_SysControlType";
        /// <summary>
        /// This value is the value of Ixmefen_System further down plus a trailing "s". Exact lookup
        /// keeps them apart, but a prefix match on "/Ixmefen_System" catches this key too.
        /// </summary>
        public const string Ixmefen_Systems = "/Ixmefen_Systems";
        public const string Ixmefen_SysFieldType = "/Ixmefen_SysFieldType";
        public const string Ixmefen_SysFreUsedTree = "/Ixmefen_SysFreUsedTree";
        public const string Ixmefen_SysColumnType = "/Ixmefen_SysColumnType";
        /// <summary>
        /// "/Ixmefen_Account" begins AccountSystem, AccountSystemView and AccountUsingSystem, and
        /// "/Ixmefen_AccountSystem" in turn begins AccountSystemView.
        /// </summary>
        public const string Ixmefen_Account = "/Ixmefen_Account";
        /// <summary>
        /// "/Ixmefen_App" begins the AppColumn value.
        /// </summary>
        public const string Ixmefen_App = "/Ixmefen_App";
        public const string Ixmefen_AppColumn = "/Ixmefen_AppColumn";
        public const string Ixmefen_Version = "/Ixmefen_Version";
        public const string Ixmefen_SysTaskType = "/Ixmefen_SysTaskType";
        public const string Ixmefen_SystemVariable = "/Ixmefen_SystemVariable";
        public const string Ixmefen_SysDataType = "/Ixmefen_SysDataType";
        public const string Ixmefen_SysControlTypeView = "/Ixmefen_SysControlTypeView";
        public const string Ixmefen_SysDataTypeView = "/Ixmefen_SysDataTypeView";
        public const string Ixmefen_SysRegularExpression = "/Ixmefen_SysRegularExpression";
        public const string Ixmefen_SysTaskTypeView = "/Ixmefen_SysTaskTypeView";
        public const string Ixmefen_SysControlTypePrivilege = "/Ixmefen_SysControlTypePrivilege";
        public const string Ixmefen_UserGroup = "/Ixmefen_UserGroup";
        public const string Ixmefen_SysFieldDeal = "/Ixmefen_SysFieldDeal";
        public const string Ixmefen_AccountSystem = "/Ixmefen_AccountSystem";
        public const string Ixmefen_UserSystemView = "/Ixmefen_UserSystemView";
        /// <summary>
        /// The trailing "2" is the only difference from Ixmefen_UserSystemView, whose value is a
        /// string prefix of this one.
        /// </summary>
        public const string Ixmefen_UserSystemView2 = "/Ixmefen_UserSystemView2";
        public const string Ixmefen_UserInSystem = "/Ixmefen_UserInSystem";
        public const string Ixmefen_AccountSystemView = "/Ixmefen_AccountSystemView";
        public const string Ixmefen_AccountUsingSystem = "/Ixmefen_AccountUsingSystem";
        public const string Ixmefen_SystemType = "/Ixmefen_SystemType";
        public const string Ixmefen_SystemTypeGroup = "/Ixmefen_SystemTypeGroup";
        /// <summary>
        /// "/Ixmefen_Module" begins every ModuleType, ModuleGroup, ModuleView and ModuleUICell
        /// value below. "/Ixmefen_ModuleType" further begins ModuleTypePrivilege and
        /// ModuleTypeView.
        /// </summary>
        public const string Ixmefen_Module = "/Ixmefen_Module";
        /// <summary>
        /// "/Ixmefen_Style" begins the StylePrivilege value.
        /// </summary>
        public const string Ixmefen_Style = "/Ixmefen_Style";
        /// <summary>
        /// "/Ixmefen_Template" begins every Template* key here and Ixmefen_TemplateView_Model
        /// further down. TemplateArea begins TemplateAreaGroup, and TemplateView begins
        /// TemplateView_Model.
        /// </summary>
        public const string Ixmefen_Template = "/Ixmefen_Template";
        public const string Ixmefen_TemplateLayout = "/Ixmefen_TemplateLayout";
        public const string Ixmefen_TemplateArea = "/Ixmefen_TemplateArea";
        public const string Ixmefen_ModuleType = "/Ixmefen_ModuleType";
        public const string Ixmefen_TemplateModuleView = "/Ixmefen_TemplateModuleView";
        public const string Ixmefen_ModuleGroup = "/Ixmefen_ModuleGroup";
        public const string Ixmefen_TemplatePrivilege = "/Ixmefen_TemplatePrivilege";
        public const string Ixmefen_StylePrivilege = "/Ixmefen_StylePrivilege";
        public const string Ixmefen_ModuleTypePrivilege = "/Ixmefen_ModuleTypePrivilege";
        public const string Ixmefen_TemplateMMView = "/Ixmefen_TemplateMMView";
        public const string Ixmefen_TemplateAreaGroup = "/Ixmefen_TemplateAreaGroup";
        public const string Ixmefen_ModuleView = "/Ixmefen_ModuleView";
        public const string Ixmefen_ModuleTypeView = "/Ixmefen_ModuleTypeView";
        public const string Ixmefen_ModuleUICell = "/Ixmefen_ModuleUICell";
        public const string Ixmefen_TemplateView = "/Ixmefen_TemplateView";
        /// <summary>
        /// These two keys carry neither the "Ixmefen_" prefix in their names nor in their values.
        /// Their values start "/Encode_".
        /// </summary>
        public const string Encode_File = "/Encode_File";
        public const string Encode_Replace = "/Encode_Replace";
        /// <summary>
        /// "/Ixmefen_System" begins many values across the class: Systems, SystemPublish,
        /// SystemDownLoad, SystemVariable, SystemType, SystemTypeGroup, SystemChild, SystemObject,
        /// SystemOperateLog, SystemLoginLog, SystemParameter and SystemType_Model. A prefix match
        /// on it therefore removes far more than this one entry.
        /// </summary>
        public const string Ixmefen_System = "/Ixmefen_System";
        public const string Ixmefen_SystemChild = "/Ixmefen_SystemChild";
        public const string Ixmefen_SystemObject = "/Ixmefen_SystemObject";
        public const string Ixmefen_DBConnect = "/Ixmefen_DBConnect";
        public const string Ixmefen_DBTable_Run = "/Ixmefen_DBTable_Run";
        public const string Ixmefen_DBTableField_Run = "/Ixmefen_DBTableField_Run";
        /// <summary>
        /// EntityPrivilege begins EntityPrivilegeView, which begins EntityPrivilegeRoleView. The
        /// three MenuPrivilege keys below nest the same way.
        /// </summary>
        public const string Ixmefen_EntityPrivilege = "/Ixmefen_EntityPrivilege";
        public const string Ixmefen_EntityPrivilegeView = "/Ixmefen_EntityPrivilegeView";
        public const string Ixmefen_EntityPrivilegeRoleView = "/Ixmefen_EntityPrivilegeRoleView";
        public const string Ixmefen_Entity_Run = "/Ixmefen_Entity_Run";
        public const string Ixmefen_OutPut_Run = "/Ixmefen_OutPut_Run";
        public const string Ixmefen_OutPutField_Run = "/Ixmefen_OutPutField_Run";
        public const string Ixmefen_SQLParameter_Run = "/Ixmefen_SQLParameter_Run";
        /// <summary>
        /// From DBTable_Run down, most _Run keys mirror a design-time key by stem, so
        /// DefaultForm_Design and DefaultForm_Run, for example, are two independent entries.
        /// FormDataSource_Run pairs with FormDataSource, which has no "_Design" suffix.
        /// </summary>
        public const string Ixmefen_DefaultForm_Run = "/Ixmefen_DefaultForm_Run";
        public const string Ixmefen_DefaultFormField_Run = "/Ixmefen_DefaultFormField_Run";
        public const string Ixmefen_ListForm_Run = "/Ixmefen_ListForm_Run";
        public const string Ixmefen_ListFormField_Run = "/Ixmefen_ListFormField_Run";
        public const string Ixmefen_AjaxForm_Run = "/Ixmefen_AjaxForm_Run";
        public const string Ixmefen_AjaxFormField_Run = "/Ixmefen_AjaxFormField_Run";
        public const string Ixmefen_SearchForm_Run = "/Ixmefen_SearchForm_Run";
        public const string Ixmefen_SearchFormField_Run = "/Ixmefen_SearchFormField_Run";
        public const string Ixmefen_FormDataSource_Run = "/Ixmefen_FormDataSource_Run";
        public const string Ixmefen_MenuPrivilege = "/Ixmefen_MenuPrivilege";
        public const string Ixmefen_MenuPrivilegeView = "/Ixmefen_MenuPrivilegeView";
        public const string Ixmefen_MenuPrivilegeRoleView = "/Ixmefen_MenuPrivilegeRoleView";
        public const string Ixmefen_Menu_Run = "/Ixmefen_Menu_Run";
        public const string Ixmefen_MenuAppArea = "/Ixmefen_MenuAppArea";
        public const string Ixmefen_MenuRelated = "/Ixmefen_MenuRelated";
        public const string Ixmefen_NewsPrivilege = "/Ixmefen_NewsPrivilege";
        /// <summary>
        /// "/Ixmefen_IMail" and "/Ixmefen_Mail" differ by the leading "I", and neither begins the
        /// other. IMail begins IMail_Attachment and IMailReceiver, and Mail begins Mail_Attachment
        /// and MailReceiver. The two families never share an entry.
        /// </summary>
        public const string Ixmefen_IMail = "/Ixmefen_IMail";
        public const string Ixmefen_Mail = "/Ixmefen_Mail";
        public const string Ixmefen_IMail_Attachment = "/Ixmefen_IMail_Attachment";
        public const string Ixmefen_Mail_Attachment = "/Ixmefen_Mail_Attachment";
        public const string Ixmefen_INote = "/Ixmefen_INote";
        public const string Ixmefen_IMailReceiver = "/Ixmefen_IMailReceiver";
        public const string Ixmefen_MailReceiver = "/Ixmefen_MailReceiver";
        public const string Ixmefen_MessageReceiver = "/Ixmefen_MessageReceiver";
        public const string Ixmefen_MessageReply = "/Ixmefen_MessageReply";
        /// <summary>
        /// "/Ixmefen_Message" begins MessageReceiver and MessageReply above it, but not
        /// "/Ixmefen_IMessage", which begins with "IM".
        /// </summary>
        public const string Ixmefen_Message = "/Ixmefen_Message";
        /// <summary>
        /// IMRoom begins IMRoomMsg and IMRoomLgr. A shorter prefix such as "/Ixmefen_IM" would
        /// reach every IM key here and also the IMail keys, because "IMail" starts with "IM".
        /// </summary>
        public const string Ixmefen_IMRoom = "/Ixmefen_IMRoom";
        public const string Ixmefen_IMAttachment = "/Ixmefen_IMAttachment";
        public const string Ixmefen_IMessage = "/Ixmefen_IMessage";
        public const string Ixmefen_IMRoomMsg = "/Ixmefen_IMRoomMsg";
        public const string Ixmefen_IMRoomLgr = "/Ixmefen_IMRoomLgr";
        /// <summary>
        /// "/Ixmefen_LinkMan" begins "/Ixmefen_LinkManGroup". Schedule and ScheduleType just below
        /// are related in the same way.
        /// </summary>
        public const string Ixmefen_LinkMan = "/Ixmefen_LinkMan";
        public const string Ixmefen_LinkManGroup = "/Ixmefen_LinkManGroup";
        public const string Ixmefen_IMRelationship = "/Ixmefen_IMRelationship";
        public const string Ixmefen_Remind = "/Ixmefen_Remind";
        public const string Ixmefen_Schedule = "/Ixmefen_Schedule";
        public const string Ixmefen_ScheduleType = "/Ixmefen_ScheduleType";
        public const string Ixmefen_WeiBoFile = "/Ixmefen_WeiBoFile";
        public const string Ixmefen_Document = "/Ixmefen_Document";
        /// <summary>
        /// "/Ixmefen_Diary" begins DiaryPrivilege, DiaryTag and DiaryReply. It does not begin
        /// "/Ixmefen_DevelopDiary" near the top of the class.
        /// </summary>
        public const string Ixmefen_Diary = "/Ixmefen_Diary";
        public const string Ixmefen_DiaryPrivilege = "/Ixmefen_DiaryPrivilege";
        public const string Ixmefen_DiaryTag = "/Ixmefen_DiaryTag";
        public const string Ixmefen_DiaryReply = "/Ixmefen_DiaryReply";
        /// <summary>
        /// "/Ixmefen_WeiBo" begins the WeiBoFile value above it, and News just below likewise
        /// begins NewsFile and the earlier NewsPrivilege.
        /// </summary>
        public const string Ixmefen_WeiBo = "/Ixmefen_WeiBo";
        public const string Ixmefen_NewsFile = "/Ixmefen_NewsFile";
        public const string Ixmefen_News = "/Ixmefen_News";
        /// <summary>
        /// WMail begins WMailRcv and WMailReply, and WLetter begins WLetterRcv and WLetterReply.
        /// "/Ixmefen_WMail" stays apart from both the Mail and IMail families.
        /// </summary>
        public const string Ixmefen_WMailRcv = "/Ixmefen_WMailRcv";
        public const string Ixmefen_WMailReply = "/Ixmefen_WMailReply";
        public const string Ixmefen_WMail = "/Ixmefen_WMail";
        public const string Ixmefen_WLetterRcv = "/Ixmefen_WLetterRcv";
        public const string Ixmefen_WLetterReply = "/Ixmefen_WLetterReply";
        public const string Ixmefen_WLetter = "/Ixmefen_WLetter";
        /// <summary>
        /// Each kind in this block pairs with the X_Design and XField_Design keys of the same stem
        /// listed earlier. Only "_Run" separates this entry from its design-time twin.
        /// </summary>
        public const string Ixmefen_BrowseReport_Run = "/Ixmefen_BrowseReport_Run";
        public const string Ixmefen_BrowseReportField_Run = "/Ixmefen_BrowseReportField_Run";
        public const string Ixmefen_BlockList_Run = "/Ixmefen_BlockList_Run";
        public const string Ixmefen_BlockListField_Run = "/Ixmefen_BlockListField_Run";
        public const string Ixmefen_CrossReport_Run = "/Ixmefen_CrossReport_Run";
        public const string Ixmefen_CrossReportField_Run = "/Ixmefen_CrossReportField_Run";
        public const string Ixmefen_DefaultBrowse_Run = "/Ixmefen_DefaultBrowse_Run";
        public const string Ixmefen_DefaultBrowseField_Run = "/Ixmefen_DefaultBrowseField_Run";
        public const string Ixmefen_GroupInterface_Run = "/Ixmefen_GroupInterface_Run";
        public const string Ixmefen_GroupInterfaceField_Run = "/Ixmefen_GroupInterfaceField_Run";
        public const string Ixmefen_GroupReport_Run = "/Ixmefen_GroupReport_Run";
        public const string Ixmefen_GroupReportField_Run = "/Ixmefen_GroupReportField_Run";
        public const string Ixmefen_ImgSummyList_Run = "/Ixmefen_ImgSummyList_Run";
        public const string Ixmefen_ImgSummyListField_Run = "/Ixmefen_ImgSummyListField_Run";
        public const string Ixmefen_ListReport_Run = "/Ixmefen_ListReport_Run";
        public const string Ixmefen_ListReportField_Run = "/Ixmefen_ListReportField_Run";
        public const string Ixmefen_SummaryList_Run = "/Ixmefen_SummaryList_Run";
        public const string Ixmefen_SummaryListField_Run = "/Ixmefen_SummaryListField_Run";
        public const string Ixmefen_TitleList_Run = "/Ixmefen_TitleList_Run";
        public const string Ixmefen_TitleListField_Run = "/Ixmefen_TitleListField_Run";
        public const string Ixmefen_FilterView_Run = "/Ixmefen_FilterView_Run";
        public const string Ixmefen_FilterViewCondition_Run = "/Ixmefen_FilterViewCondition_Run";
        public const string Ixmefen_Tree_Run = "/Ixmefen_Tree_Run";
        public const string Ixmefen_TreeCell_Run = "/Ixmefen_TreeCell_Run";
        /// <summary>
        /// "/Ixmefen_Dept" begins DeptCompanyView, DeptPrivilege and DeptPrivilegeView below, and
        /// DeptPrivilege begins DeptPrivilegeView.
        /// </summary>
        public const string Ixmefen_Dept = "/Ixmefen_Dept";
        public const string Ixmefen_Company = "/Ixmefen_Company";
        public const string Ixmefen_Position = "/Ixmefen_Position";
        public const string Ixmefen_Role = "/Ixmefen_Role";
        public const string Ixmefen_Employee = "/Ixmefen_Employee";
        /// <summary>
        /// "/Ixmefen_User" begins every key whose value continues "User…": UserGroup,
        /// UserSystemView, UserSystemView2, UserInSystem, UserInRole, the User*View keys,
        /// UserVerify, UserTryout, UserTempMsg, UserInvite and UserApply. A prefix match on it
        /// reaches all of them.
        /// </summary>
        public const string Ixmefen_User = "/Ixmefen_User";
        public const string Ixmefen_UserInRole = "/Ixmefen_UserInRole";
        /// <summary>
        /// As with FormDataSource, the name has no "Ixmefen_" prefix while the value
        /// "/Ixmefen_OnlineUser" does. The value, not the member name, is what reaches the cache.
        /// </summary>
        public const string OnlineUser = "/Ixmefen_OnlineUser";
        public const string Ixmefen_SystemOperateLog = "/Ixmefen_SystemOperateLog";
        public const string Ixmefen_SystemLoginLog = "/Ixmefen_SystemLoginLog";
        public const string Ixmefen_BannedIP = "/Ixmefen_BannedIP";
        public const string Ixmefen_UserView = "/Ixmefen_UserView";
        public const string Ixmefen_UserDeptView = "/Ixmefen_UserDeptView";
        public const string Ixmefen_UserEmployeeView = "/Ixmefen_UserEmployeeView";
        public const string Ixmefen_UserPositionView = "/Ixmefen_UserPositionView";
        public const string Ixmefen_UserRoleView = "/Ixmefen_UserRoleView";
        public const string Ixmefen_DeptCompanyView = "/Ixmefen_DeptCompanyView";
        /// <summary>
        /// EW_fscom is the only key whose value starts "/EW_", so it cannot collide with any
        /// "/Ixmefen_" key even though it sits among them.
        /// </summary>
        public const string EW_fscom = "/EW_fscom";
        public const string Ixmefen_DeptPrivilege = "/Ixmefen_DeptPrivilege";
        public const string Ixmefen_DeptPrivilegeView = "/Ixmefen_DeptPrivilegeView";
        public const string Ixmefen_SysCtrl_Address = "/Ixmefen_SysCtrl_Address";
        public const string Ixmefen_UserVerify = "/Ixmefen_UserVerify";
        public const string Ixmefen_SystemParameter = "/Ixmefen_SystemParameter";
        /// <summary>
        /// "/Ixmefen_Publish" is a string prefix of Ixmefen_PublishList's value further down, but
        /// not of any "/PublishList_" key.
        /// </summary>
        public const string Ixmefen_Publish = "/Ixmefen_Publish";
        public const string Ixmefen_RuningSysParam = "/Ixmefen_RuningSysParam";
        /// <summary>
        /// "/Ixmefen_HomePage" begins the HomePagePlug value.
        /// </summary>
        public const string Ixmefen_HomePage = "/Ixmefen_HomePage";
        public const string Ixmefen_HomePagePlug = "/Ixmefen_HomePagePlug";
        /// <summary>
        /// "/Ixmefen_NavMenu" begins NavMenu_Default. It lies outside the "/Ixmefen_Menu" stem
        /// because "Nav" comes first.
        /// </summary>
        public const string Ixmefen_NavMenu = "/Ixmefen_NavMenu";
        public const string Ixmefen_NavMenu_Default = "/Ixmefen_NavMenu_Default";
        /// <summary>
        /// "/Ixmefen_SearchItem" begins SearchItemInUser and has no overlap with the SearchForm
        /// keys, which continue with "Form".
        /// </summary>
        public const string Ixmefen_SearchItem = "/Ixmefen_SearchItem";
        public const string Ixmefen_SearchItemInUser = "/Ixmefen_SearchItemInUser";
        public const string Ixmefen_UserTryout = "/Ixmefen_UserTryout";
        public const string Ixmefen_UserTempMsg = "/Ixmefen_UserTempMsg";
        public const string Ixmefen_UserInvite = "/Ixmefen_UserInvite";
        public const string Ixmefen_UserApply = "/Ixmefen_UserApply";
        public const string Ixmefen_Trade = "/Ixmefen_Trade";
        /// <summary>
        /// Workflow keys use the leading segment "/WF_" instead of "/Ixmefen_". Names such as
        /// WF_FlowRun and WF_FlowRunPrcs are prefixes of one another in the same way as the DBTable
        /// keys.
        /// </summary>
        public const string WF_FlowType = "/WF_FlowType";
        public const string WF_FlowSort = "/WF_FlowSort";
        public const string WF_WorkFlowView = "/WF_WorkFlowView";
        /// <summary>
        /// WF_FlowNode begins WF_FlowNodePrivilege and WF_FlowNodeView, and WF_FlowType above
        /// begins WF_FlowTypePrivilege.
        /// </summary>
        public const string WF_FlowNode = "/WF_FlowNode";
        public const string WF_NodeCondition = "/WF_NodeCondition";
        public const string WF_CanWriteField = "/WF_CanWriteField";
        /// <summary>
        /// Besides FlowRunPrcs, "/WF_FlowRun" begins FlowRunFile, FlowRunPrcsPrivilege,
        /// FlowRunAttention, FlowRunCollect and FlowRunHsty, so a prefix match on it reaches seven
        /// keys.
        /// </summary>
        public const string WF_FlowRun = "/WF_FlowRun";
        public const string WF_FlowRunPrcs = "/WF_FlowRunPrcs";
        public const string WF_YiJian = "/WF_YiJian";
        public const string WF_FlowRunFile = "/WF_FlowRunFile";
        /// <summary>
        /// "/WF_Depute" and "/WF_FlowDepute" are separate values, and neither begins the other.
        /// </summary>
        public const string WF_Depute = "/WF_Depute";
        public const string WF_FlowTypePrivilege = "/WF_FlowTypePrivilege";
        public const string WF_FlowNodePrivilege = "/WF_FlowNodePrivilege";
        public const string WF_FlowRunPrcsPrivilege = "/WF_FlowRunPrcsPrivilege";
        public const string WF_Rebut = "/WF_Rebut";
        public const string WF_FlowNodeView = "/WF_FlowNodeView";
        public const string WF_TakeBackPrcs = "/WF_TakeBackPrcs";
        public const string WF_FlowDepute = "/WF_FlowDepute";
        public const string WF_FlowRunAttention = "/WF_FlowRunAttention";
        public const string WF_FlowRunCollect = "/WF_FlowRunCollect";
        public const string WF_FlowOperateLog = "/WF_FlowOperateLog";
        public const string WF_FlowRunHsty = "/WF_FlowRunHsty";
        /// <summary>
        /// The "_Model" suffix is the only difference from Ixmefen_TemplateView,
        /// Ixmefen_SystemType and Ixmefen_Trade. Without it, each pair would share one entry.
        /// </summary>
        public const string Ixmefen_TemplateView_Model = "/Ixmefen_TemplateView_Model";
        public const string Ixmefen_SystemType_Model = "/Ixmefen_SystemType_Model";
        public const string Ixmefen_Trade_Model = "/Ixmefen_Trade_Model";
        /// <summary>
        /// This key's value starts "/Ixmefen_PublishList", while the PublishList_ keys below start
        /// "/PublishList_". Neither value is a prefix of the other.
        /// </summary>
        public const string Ixmefen_PublishList = "/Ixmefen_PublishList";
        /// <summary>
        /// PublishList_ keys have their own leading segment, so none of them can equal a
        /// "/Ixmefen_" key even where the rest of the name matches, such as PublishList_Menu and
        /// Ixmefen_Menu.
        /// </summary>
        public const string PublishList_Form = "/PublishList_Form";
        public const string PublishList_Report = "/PublishList_Report";
        public const string PublishList_DefaultForm = "/PublishList_DefaultForm";
        public const string PublishList_AjaxForm = "/PublishList_AjaxForm";
        public const string PublishList_SearchForm = "/PublishList_SearchForm";
        public const string PublishList_ListForm = "/PublishList_ListForm";
        public const string PublishList_DefaultBrowse = "/PublishList_DefaultBrowse";
        public const string PublishList_BrowseReport = "/PublishList_BrowseReport";
        public const string PublishList_ListReport = "/PublishList_ListReport";
        public const string PublishList_SummaryList = "/PublishList_SummaryList";
        public const string PublishList_ImgSummyList = "/PublishList_ImgSummyList";
        public const string PublishList_BlockList = "/PublishList_BlockList";
        public const string PublishList_TitleList = "/PublishList_TitleList";
        public const string PublishList_View = "/PublishList_View";
        public const string PublishList_Tree = "/PublishList_Tree";
        public const string PublishList_OutPut = "/PublishList_OutPut";
        public const string PublishList_GroupReport = "/PublishList_GroupReport";
        public const string PublishList_CrossReport = "/PublishList_CrossReport";
        public const string PublishList_GroupInterface = "/PublishList_GroupInterface";
        public const string PublishList_GraphReport = "/PublishList_GraphReport";
        public const string PublishList_DBTable = "/PublishList_DBTable";
        public const string PublishList_Entity = "/PublishList_Entity";
        /// <summary>
        /// "/PublishList_Menu" begins "/PublishList_MenuAll"; the trailing "All" alone separates
        /// the two entries.
        /// </summary>
        public const string PublishList_Menu = "/PublishList_Menu";
        public const string PublishList_MenuAll = "/PublishList_MenuAll";
        /// <summary>
        /// Forum keys use slash-separated path segments rather than underscores. Every key from
        /// here through FORUM_UI_JAMMER shares "/Forum/UI/", so a match on that segment reaches the
        /// whole UI group.
        /// </summary>
        public const string FORUM_UI_FORUM_LIST_BOX_OPTIONS = "/Forum/UI/ForumListBoxOptions";
        public const string FORUM_UI_SMILIES_LIST_WITH_INFO = "/Forum/UI/SmiliesListWithInfo";
        public const string FORUM_UI_CUSTOM_EDIT_BUTTON_LIST = "/Forum/UI/CustomEditButtonList";
        public const string FORUM_UI_CUSTOM_EDIT_BUTTON_INFO = "/Forum/UI/CustomEditButtonInfo";
        /// <summary>
        /// "/Forum/UI/SmiliesList" begins "/Forum/UI/SmiliesListWithInfo" above, so the two entries
        /// differ only by the trailing "WithInfo".
        /// </summary>
        public const string FORUM_UI_SMILIES_LIST = "/Forum/UI/SmiliesList";
        public const string FORUM_UI_ICONS_LIST = "/Forum/UI/IconsList";
        public const string FORUM_UI_TEMPLATE_LIST_BOX_OPTIONS = "/Forum/UI/TemplateListBoxOptions";
        public const string FORUM_UI_ONLINE_ICON_LIST = "/Forum/UI/OnlineIconList";
        public const string FORUM_UI_MEDALS_LIST = "/Forum/UI/MedalsList";
        public const string FORUM_UI_JAMMER = "/Forum/UI/Jammer";
        /// <summary>
        /// "/Forum/Scoreset" has no trailing slash and begins every "/Forum/Scoreset/…" key below.
        /// It does not begin "/Forum/RateScoreSet", whose segment is spelled differently.
        /// </summary>
        public const string FORUM_SCORESET = "/Forum/Scoreset";
        public const string FORUM_SCORESET_CREDITS_TAX = "/Forum/Scoreset/CreditsTax";
        public const string FORUM_SCORESET_CREDITS_TRANS = "/Forum/Scoreset/CreditsTrans";
        public const string FORUM_SCORESET_TRANSFER_MIN_CREDITS = "/Forum/Scoreset/TransferMinCredits";
        public const string FORUM_SCORESET_EXCHANGE_MIN_CREDITS = "/Forum/Scoreset/ExchangeMinCredits";
        public const string FORUM_SCORESET_MAX_INC_PER_THREAD = "/Forum/Scoreset/MaxIncPerThread";
        public const string FORUM_SCORESET_MAX_CHARGE_SPAN = "/Forum/Scoreset/MaxChargeSpan";
        public const string FORUM_RATESCORESET = "/Forum/RateScoreSet";
        /// <summary>
        /// This value sits under "/Forum/ForumSetting/" and does not begin with FORUM_SETTING's
        /// "/Forum/Setting".
        /// </summary>
        public const string FORUM_FORUM_SETTING_ATTACHMENT_TYPE = "/Forum/ForumSetting/AttachmentType";
        /// <summary>
        /// The trailing slash makes this value a prefix of FORUM_RSS_INDEX and of every formatted
        /// FORUM_RSS_FORUM key.
        /// </summary>
        public const string FORUM_RSS = "/Forum/RSS/";
        public const string FORUM_RSS_INDEX = "/Forum/RSS/Index";
        /// <summary>
        /// A composite format string: String.Format(FORUM_RSS_FORUM, 5) gives "/Forum/RSS/Forum5".
        /// Used without formatting, the literal "{0}" stays in the key. Formatted ids can be
        /// prefixes of each other: "/Forum/RSS/Forum1" begins "/Forum/RSS/Forum12".
        /// </summary>
        public const string FORUM_RSS_FORUM = "/Forum/RSS/Forum{0}";
        /// <summary>
        /// Both BaseSetting keys share the "/Forum/BaseSetting/" segment and differ only in their
        /// last segment.
        /// </summary>
        public const string FORUM_BASE_SETTING_DBCONNECTSTRING = "/Forum/BaseSetting/Dbconnectstring";
        public const string FORUM_BASE_SETTING_TABLE_PREFIX = "/Forum/BaseSetting/TablePrefix";
        /// <summary>
        /// String.Format(FORUM_TOPIC_LIST_FId, 7) gives "/Forum/TopicList/7". The slash after
        /// TopicList keeps these keys distinct from FORUM_TOPIC_LIST_FORMAT's hyphenated ones,
        /// though both begin "/Forum/TopicList".
        /// </summary>
        public const string FORUM_TOPIC_LIST_FId = "/Forum/TopicList/{0}";
        public const string FORUM_ADMIN_GROUP_LIST = "/Forum/AdminGroupList";
        public const string FORUM_USER_GROUP_LIST = "/Forum/UserGroupList";
        public const string FORUM_MODERATOR_LIST = "/Forum/ModeratorList";
        public const string FORUM_ANNOUNCEMENT_LIST = "/Forum/AnnouncementList";
        public const string FORUM_SIMPLIFIED_ANNOUNCEMENT_LIST = "/Forum/SimplifiedAnnouncementList";
        public const string FORUM_SETTING = "/Forum/Setting";
        public const string FORUM_VALId_SCORE_NAME = "/Forum/ValidScoreName";
        public const string FORUM_VALId_SCORE_UNIT = "/Forum/ValidScoreUnit";
        public const string FORUM_URLS = "/Forum/Urls";
        /// <summary>
        /// With no slash between the segments, "/Forum/Statistics" begins
        /// "/Forum/StatisticsSearchtime" and "/Forum/StatisticsSearchcount" below.
        /// </summary>
        public const string FORUM_STATISTICS = "/Forum/Statistics";
        public const string FORUM_ONLINE_ICON_TABLE = "/Forum/OnlineIconTable";
        public const string FORUM_FORUM_LINK_LIST = "/Forum/ForumLinkList";
        public const string FORUM_BAN_WORD_LIST = "/Forum/BanWordList";
        /// <summary>
        /// "/Forum/ForumList" begins FORUM_FORUM_LIST_MENU_DIV's value at the end of the class, but
        /// not "/Forum/ForumLinkList".
        /// </summary>
        public const string FORUM_FORUM_LIST = "/Forum/ForumList";
        public const string FORUM_TEMPLATE_Id_LIST = "/Forum/TemplateIdList";
        public const string FORUM_LAST_POST_TABLE_NAME = "/Forum/LastPostTableName";
        public const string FORUM_POST_TABLE_NAME = "/Forum/PostTableName";
        public const string FORUM_ADVERTISEMENTS = "/Forum/Advertisements";
        public const string FORUM_STATISTICS_SEARCHTIME = "/Forum/StatisticsSearchtime";
        public const string FORUM_STATISTICS_SEARCHCOUNT = "/Forum/StatisticsSearchcount";
        public const string FORUM_COMMON_AVATAR_LIST = "/Forum/CommonAvatarList";
        public const string FORUM_MAGIC_LIST = "/Forum/MagicList";
        public const string FORUM_SCORE_PAY_SET = "/Forum/ScorePaySet";
        /// <summary>
        /// Needs six arguments, and String.Format throws FormatException if fewer are passed. For
        /// example, arguments 3, 1, 20, 0, 1, 2 give "/Forum/TopicList-3-1-20-0-1-2". An argument
        /// that itself contains a hyphen can produce the same key as a different set of arguments.
        /// </summary>
        public const string FORUM_TOPIC_LIST_FORMAT = "/Forum/TopicList-{0}-{1}-{2}-{3}-{4}-{5}";
        /// <summary>
        /// The only key with the "/Space/" leading segment, so it cannot match any forum key
        /// despite sitting among them.
        /// </summary>
        public const string SPACE_ALBUM_CATEGORY = "/Space/AlbumCategory";
        /// <summary>
        /// Differs from FORUM_FORUM_LIST only by the trailing "MenuDiv", so exact lookup separates
        /// the two, while a prefix match on "/Forum/ForumList" reaches both.
        /// </summary>
        public const string FORUM_FORUM_LIST_MENU_DIV = "/Forum/ForumListMenuDiv";
    }
}
