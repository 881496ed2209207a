/*
 * Gives the Caches class one parameterless internal entry point per cache area, each a static void
 * method whose whole body is a single call to a matching ReSet_ method of the same partial class.
 * The wrappers hold no state, take no arguments and add no checks, locking or ordering, so
 * anything the target throws passes straight out to the caller. A wrapper's name is its target's
 * name with ReSet_, any Ixmefen_ segment and every remaining underscore removed and Reset put in
 * front, so each side can be found from the other. Every wrapper carries
 * MethodImplOptions.NoInlining, which keeps each one a separate method with its own stack frame
 * instead of being merged into its caller by the JIT.
 */
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Ixmefen.Common;
namespace Ixmefen.Cache
{
	/// <summary>
	/// 缓存统一管理类
	/// </summary>
	public partial class Caches
	{
		/// <summary>
		/// NoInlining here, as on every wrapper below, stops the JIT from folding this call into
		/// whoever calls it, so the method keeps its own frame in stack traces. Being internal, it
		/// can be called from anywhere in this assembly, or from a friend assembly named by
		/// InternalsVisibleTo, but not from other code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplateViewModel()
		{
			// The target keeps an underscore before Model that the wrapper name drops:
			// TemplateView_Model becomes TemplateViewModel. Apply the same rule in reverse to find
			// the target of any wrapper in this class.
			ReSet_Ixmefen_TemplateView_Model();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystemTypeModel()
		{
			ReSet_Ixmefen_SystemType_Model();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTradeModel()
		{
			ReSet_Ixmefen_Trade_Model();
		}
		/// <summary>
		/// Calls only ReSet_Ixmefen_Analysis. The Chart, Condition, Type and Folder wrappers that
		/// follow each call their own target, so a caller that needs all five areas cleared must
		/// call all five wrappers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAnalysis()
		{
			ReSet_Ixmefen_Analysis();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAnalysisChart()
		{
			ReSet_Ixmefen_Analysis_Chart();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAnalysisCondition()
		{
			ReSet_Ixmefen_Analysis_Condition();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAnalysisType()
		{
			ReSet_Ixmefen_Analysis_Type();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAnalysisFolder()
		{
			ReSet_Ixmefen_Analysis_Folder();
		}
		/// <summary>
		/// Calls only ReSet_Ixmefen_DBTable. Whether that also reaches the Field, View, Type,
		/// Example or Log entries depends on the target, so call those wrappers explicitly when
		/// they must be cleared as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTable()
		{
			ReSet_Ixmefen_DBTable();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableField()
		{
			ReSet_Ixmefen_DBTableField();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableView()
		{
			ReSet_Ixmefen_DBTableView();
		}
		/// <summary>
		/// ResetDBTableFieldView and ResetDBTableView above call different targets. Despite the
		/// shared View suffix, neither wrapper calls the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableFieldView()
		{
			ReSet_Ixmefen_DBTableFieldView();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableType()
		{
			ReSet_Ixmefen_DBTableType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableExample()
		{
			ReSet_Ixmefen_DBTableExample();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableLog()
		{
			ReSet_Ixmefen_DBTableLog();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDBTableFieldExample()
		{
			ReSet_Ixmefen_DBTableFieldExample();
		}
		/// <summary>
		/// Entity, SQLParameter, EntityLeftTree and EntityTask each map one-to-one to a target. No
		/// wrapper here invokes another, so there is no cascade between them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetEntity()
		{
			ReSet_Ixmefen_Entity();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSQLParameter()
		{
			ReSet_Ixmefen_SQLParameter();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetEntityLeftTree()
		{
			ReSet_Ixmefen_EntityLeftTree();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetEntityTask()
		{
			ReSet_Ixmefen_EntityTask();
		}
		/// <summary>
		/// OutPut keeps the capital P of its target name. A case-sensitive search for Output will
		/// not find this wrapper or its target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetOutPutDesign()
		{
			ReSet_Ixmefen_OutPut_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetOutPutFieldDesign()
		{
			ReSet_Ixmefen_OutPutField_Design();
		}
		/// <summary>
		/// Like every wrapper here, this returns nothing. A caller cannot tell from the call
		/// whether anything was cleared; a failure shows up only as an exception from the target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSales()
		{
			ReSet_Ixmefen_Sales();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetBank()
		{
			ReSet_Ixmefen_Bank();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetRecharge()
		{
			ReSet_Ixmefen_Recharge();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetJournalAccount()
		{
			ReSet_Ixmefen_JournalAccount();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetFormDataSource()
		{
			// This is the one target whose name has no Ixmefen_ segment, so a search or rename
			// that relies on the ReSet_Ixmefen_ prefix will skip it.
			ReSet_FormDataSource();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetFormTab()
		{
			ReSet_Ixmefen_FormTab();
		}
		/// <summary>
		/// Each form kind (Default, List, Ajax, Search) splits into Design, FieldDesign and
		/// CtrlValidate targets. In the target name the underscore marks where the kind ends, for
		/// example DefaultFormField_Design against DefaultForm_Design. The wrapper names no longer
		/// show that boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDefaultFormDesign()
		{
			ReSet_Ixmefen_DefaultForm_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDefaultFormFieldDesign()
		{
			ReSet_Ixmefen_DefaultFormField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDefaultFormCtrlValidate()
		{
			ReSet_Ixmefen_DefaultForm_CtrlValidate();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetListFormFieldDesign()
		{
			ReSet_Ixmefen_ListFormField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetListFormCtrlValidate()
		{
			ReSet_Ixmefen_ListForm_CtrlValidate();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAjaxFormDesign()
		{
			ReSet_Ixmefen_AjaxForm_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAjaxFormFieldDesign()
		{
			ReSet_Ixmefen_AjaxFormField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAjaxFormCtrlValidate()
		{
			ReSet_Ixmefen_AjaxForm_CtrlValidate();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSearchFormDesign()
		{
			ReSet_Ixmefen_SearchForm_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSearchFormFieldDesign()
		{
			ReSet_Ixmefen_SearchFormField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSearchFormCtrlValidate()
		{
			ReSet_Ixmefen_SearchForm_CtrlValidate();
		}
		/// <summary>
		/// The two Merge wrappers call targets separate from the Ajax and List form field design
		/// targets above. Resetting field design through those wrappers does not reach the Merge
		/// entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAjaxFormFieldMerge()
		{
			ReSet_Ixmefen_AjaxFormField_Merge();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetListFormFieldMerge()
		{
			ReSet_Ixmefen_ListFormField_Merge();
		}
		/// <summary>
		/// Menu, MenuType, MenuExample and MenuLog are four independent calls. Clear related menu
		/// entries together by calling each wrapper in turn.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetMenu()
		{
			ReSet_Ixmefen_Menu();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetMenuType()
		{
			ReSet_Ixmefen_MenuType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetMenuExample()
		{
			ReSet_Ixmefen_MenuExample();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetMenuLog()
		{
			ReSet_Ixmefen_MenuLog();
		}
		/// <summary>
		/// ResetUI and ResetUICell call different targets. ResetModuleUICell at the end of the
		/// class is a third, unrelated one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetUI()
		{
			ReSet_Ixmefen_UI();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetUICell()
		{
			ReSet_Ixmefen_UICell();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetReportTab()
		{
			ReSet_Ixmefen_ReportTab();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDesignedModule()
		{
			ReSet_Ixmefen_DesignedModule();
		}
		/// <summary>
		/// From here to TitleList each report or list kind has a Design and a FieldDesign wrapper.
		/// Among these, only BrowseReport, CrossReport, GroupInterface, GroupReport and ListReport
		/// also have a Merge wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetBrowseReportDesign()
		{
			ReSet_Ixmefen_BrowseReport_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetBrowseReportFieldDesign()
		{
			ReSet_Ixmefen_BrowseReportField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetBrowseReportMerge()
		{
			ReSet_Ixmefen_BrowseReport_Merge();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetBlockListDesign()
		{
			ReSet_Ixmefen_BlockList_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetBlockListFieldDesign()
		{
			ReSet_Ixmefen_BlockListField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetCrossReportDesign()
		{
			ReSet_Ixmefen_CrossReport_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetCrossReportFieldDesign()
		{
			ReSet_Ixmefen_CrossReportField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetCrossReportMerge()
		{
			ReSet_Ixmefen_CrossReport_Merge();
		}
		/// <summary>
		/// DefaultBrowse has Design and FieldDesign wrappers only. Its target names follow the same
		/// Kind_Design and KindField_Design split as the report kinds above.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDefaultBrowseDesign()
		{
			ReSet_Ixmefen_DefaultBrowse_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDefaultBrowseFieldDesign()
		{
			ReSet_Ixmefen_DefaultBrowseField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetGroupInterfaceDesign()
		{
			ReSet_Ixmefen_GroupInterface_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetGroupInterfaceFieldDesign()
		{
			ReSet_Ixmefen_GroupInterfaceField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetGroupInterfaceMerge()
		{
			ReSet_Ixmefen_GroupInterface_Merge();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetGroupReportDesign()
		{
			ReSet_Ixmefen_GroupReport_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetGroupReportFieldDesign()
		{
			ReSet_Ixmefen_GroupReportField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetGroupReportMerge()
		{
			ReSet_Ixmefen_GroupReport_Merge();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetImgSummyListDesign()
		{
			ReSet_Ixmefen_ImgSummyList_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetImgSummyListFieldDesign()
		{
			ReSet_Ixmefen_ImgSummyListField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetListReportDesign()
		{
			ReSet_Ixmefen_ListReport_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetListReportFieldDesign()
		{
			ReSet_Ixmefen_ListReportField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetListReportMerge()
		{
			ReSet_Ixmefen_ListReport_Merge();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSummaryListDesign()
		{
			ReSet_Ixmefen_SummaryList_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSummaryListFieldDesign()
		{
			ReSet_Ixmefen_SummaryListField_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTitleListDesign()
		{
			ReSet_Ixmefen_TitleList_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTitleListFieldDesign()
		{
			ReSet_Ixmefen_TitleListField_Design();
		}
		/// <summary>
		/// ResetFilterViewDesign and ResetFilterViewConditionDesign call separate targets, and
		/// neither calls the other. Both must be called to clear both sets of entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetFilterViewDesign()
		{
			ReSet_Ixmefen_FilterView_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetFilterViewConditionDesign()
		{
			ReSet_Ixmefen_FilterViewCondition_Design();
		}
		/// <summary>
		/// Tree_Design and Tree_DesignView are distinct targets. Their wrapper names differ only by
		/// the trailing View, so check the target before picking one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTreeDesign()
		{
			ReSet_Ixmefen_Tree_Design();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTreeDesignView()
		{
			ReSet_Ixmefen_Tree_DesignView();
		}
		/// <summary>
		/// DevelopDiary and the SiteDocument wrappers that follow are plain one-call wrappers. The
		/// DownLoad, Type and TypeGroup targets are each cleared only through their own wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetDevelopDiary()
		{
			ReSet_Ixmefen_DevelopDiary();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSiteDocument()
		{
			ReSet_Ixmefen_SiteDocument();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSiteDocumentDownLoad()
		{
			ReSet_Ixmefen_SiteDocumentDownLoad();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSiteDocumentType()
		{
			ReSet_Ixmefen_SiteDocumentType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSiteDocumentTypeGroup()
		{
			ReSet_Ixmefen_SiteDocumentTypeGroup();
		}
		/// <summary>
		/// Problem, ProblemType, Question and QuestionAnwser each call their own target. Names are
		/// used exactly as they appear in the target, so renaming a wrapper does not rename its
		/// target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetProblem()
		{
			ReSet_Ixmefen_Problem();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetProblemType()
		{
			ReSet_Ixmefen_ProblemType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetQuestion()
		{
			ReSet_Ixmefen_Question();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetQuestionAnwser()
		{
			ReSet_Ixmefen_QuestionAnwser();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSiteVisit()
		{
			ReSet_Ixmefen_SiteVisit();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystemPublish()
		{
			ReSet_Ixmefen_SystemPublish();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystemDownLoad()
		{
			ReSet_Ixmefen_SystemDownLoad();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetUpgradePlant()
		{
			ReSet_Ixmefen_UpgradePlant();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetVideoTypeGroup()
		{
			ReSet_Ixmefen_VideoTypeGroup();
		}
		/// <summary>
		/// The Sys-prefixed wrappers are spread through this part of the list rather than kept
		/// together. Their order carries no meaning, because no wrapper depends on another being
		/// called first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysControlType()
		{
			ReSet_Ixmefen_SysControlType();
		}
		/// <summary>
		/// ResetSystems calls ReSet_Ixmefen_Systems. It is separate from the SystemType,
		/// SystemTypeGroup and SystemVariable wrappers, which each have their own target.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystems()
		{
			ReSet_Ixmefen_Systems();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysFieldType()
		{
			ReSet_Ixmefen_SysFieldType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysFreUsedTree()
		{
			ReSet_Ixmefen_SysFreUsedTree();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysColumnType()
		{
			ReSet_Ixmefen_SysColumnType();
		}
		/// <summary>
		/// Account, AccountSystem and AccountSystemView are three separate targets. Clearing one
		/// through its wrapper leaves the others to their own wrappers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAccount()
		{
			ReSet_Ixmefen_Account();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetApp()
		{
			ReSet_Ixmefen_App();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAppColumn()
		{
			ReSet_Ixmefen_AppColumn();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetVersion()
		{
			ReSet_Ixmefen_Version();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystemVariable()
		{
			ReSet_Ixmefen_SystemVariable();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysDataType()
		{
			ReSet_Ixmefen_SysDataType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysControlTypeView()
		{
			ReSet_Ixmefen_SysControlTypeView();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysRegularExpression()
		{
			ReSet_Ixmefen_SysRegularExpression();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysTaskTypeView()
		{
			ReSet_Ixmefen_SysTaskTypeView();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysControlTypePrivilege()
		{
			ReSet_Ixmefen_SysControlTypePrivilege();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSysFieldDeal()
		{
			ReSet_Ixmefen_SysFieldDeal();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAccountSystem()
		{
			ReSet_Ixmefen_AccountSystem();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetUserSystemView()
		{
			ReSet_Ixmefen_UserSystemView();
		}
		/// <summary>
		/// UserSystemView2 is a separate target from UserSystemView above. The trailing 2 is part
		/// of both the wrapper and target names.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetUserSystemView2()
		{
			ReSet_Ixmefen_UserSystemView2();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetUserInSystem()
		{
			ReSet_Ixmefen_UserInSystem();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetAccountSystemView()
		{
			ReSet_Ixmefen_AccountSystemView();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystemType()
		{
			// This is separate from ResetSystemTypeModel above; it calls ReSet_Ixmefen_SystemType
			// without the _Model suffix.
			ReSet_Ixmefen_SystemType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetSystemTypeGroup()
		{
			ReSet_Ixmefen_SystemTypeGroup();
		}
		/// <summary>
		/// The Module group (Module, ModuleType, ModuleGroup, ModuleTypePrivilege, ModuleView,
		/// ModuleTypeView, ModuleUICell) is spread among the Template and Style wrappers. Each
		/// member is still a single independent call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModule()
		{
			ReSet_Ixmefen_Module();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetStyle()
		{
			ReSet_Ixmefen_Style();
		}
		/// <summary>
		/// Template, TemplateLayout, TemplateArea, TemplatePrivilege, TemplateMMView and
		/// TemplateAreaGroup each call their own target. ResetTemplateViewModel at the top of the
		/// class is a separate one as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplate()
		{
			ReSet_Ixmefen_Template();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplateLayout()
		{
			ReSet_Ixmefen_TemplateLayout();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplateArea()
		{
			ReSet_Ixmefen_TemplateArea();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModuleType()
		{
			ReSet_Ixmefen_ModuleType();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModuleGroup()
		{
			ReSet_Ixmefen_ModuleGroup();
		}
		/// <summary>
		/// The Privilege wrappers for Template, Style and ModuleType clear only their privilege
		/// targets. Clearing the Template, Style or ModuleType targets themselves needs their own
		/// wrappers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplatePrivilege()
		{
			ReSet_Ixmefen_TemplatePrivilege();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetStylePrivilege()
		{
			ReSet_Ixmefen_StylePrivilege();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModuleTypePrivilege()
		{
			ReSet_Ixmefen_ModuleTypePrivilege();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplateMMView()
		{
			ReSet_Ixmefen_TemplateMMView();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetTemplateAreaGroup()
		{
			ReSet_Ixmefen_TemplateAreaGroup();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModuleView()
		{
			ReSet_Ixmefen_ModuleView();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModuleTypeView()
		{
			ReSet_Ixmefen_ModuleTypeView();
		}
		/// <summary>
		/// A new wrapper should keep the same shape: internal static void, NoInlining and one call.
		/// Name it from its target by the same rule so it stays findable. Because underscores are
		/// dropped, two targets can map to the same wrapper name, and the compiler rejects that as
		/// a duplicate member.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResetModuleUICell()
		{
			ReSet_Ixmefen_ModuleUICell();
		}

	}
}
