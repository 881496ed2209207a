using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 应用模块发布对象
	/// </summary>
	[Serializable]
	public class AppModule
	{
		public Ixmefen_AjaxForm_Run AFormObj;
		public System.Collections.Generic.List<Ixmefen_AjaxFormField_Run> AFormFieldList;
		public Ixmefen_SearchForm_Run SFormObj;
		public System.Collections.Generic.List<Ixmefen_SearchFormField_Run> SFormFieldList;
		public Ixmefen_DefaultForm_Run DFormObj;
		public System.Collections.Generic.List<Ixmefen_DefaultFormField_Run> DFormFieldList;
		public Ixmefen_ListForm_Run LFormObj;
		public System.Collections.Generic.List<Ixmefen_ListFormField_Run> LFormFieldList;
		public Ixmefen_ListReport_Run ListObj;
		public Ixmefen.Common.Generic.List<Ixmefen_ListReportField_Run> ListFieldList;
		public Ixmefen_TitleList_Run TitleObj;
		public Ixmefen.Common.Generic.List<Ixmefen_TitleListField_Run> TitleFieldList;
		public Ixmefen_BlockList_Run BlockObj;
		public Ixmefen.Common.Generic.List<Ixmefen_BlockListField_Run> BlockFieldList;
		public Ixmefen_SummaryList_Run SumObj;
		public Ixmefen.Common.Generic.List<Ixmefen_SummaryListField_Run> SumFieldList;
		public Ixmefen_ImgSummyList_Run ImgSumObj;
		public Ixmefen.Common.Generic.List<Ixmefen_ImgSummyListField_Run> ImgSumFieldList;
		public Ixmefen_BrowseReport_Run BrowseObj;
		public Ixmefen.Common.Generic.List<Ixmefen_BrowseReportField_Run> BrowseFieldList;
		public Ixmefen_DefaultBrowse_Run DBrowseObj;
		public Ixmefen.Common.Generic.List<Ixmefen_DefaultBrowseField_Run> DBrowseFieldList;
		public Ixmefen_OutPut_Run OutObj;
		public Ixmefen.Common.Generic.List<Ixmefen_OutPutField_Run> OutFieldList;
		public Ixmefen_FilterView_Run FilterViewObj;
		public Ixmefen.Common.Generic.List<Ixmefen_FilterViewCondition_Run> ViewConditionList;
		public int EntId { get; set; }
		public WF_FlowSort wfSortObj { get; set; }
		public WF_FlowType wfObj { get; set; }
		public Ixmefen.Common.Generic.List<WF_FlowTypePrivilege> wfPrvg { get; set; }
		public Ixmefen.Common.Generic.List<WF_FlowNode> wfNodeList { get; set; }
		public Ixmefen.Common.Generic.List<WF_FlowNodePrivilege> wfNodePrvg { get; set; }
		public Ixmefen.Common.Generic.List<WF_NodeCondition> wfNodeCond { get; set; }
		public Ixmefen.Common.Generic.List<WF_CanWriteField> wfCanField { get; set; }
	}
}
