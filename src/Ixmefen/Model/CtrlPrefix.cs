namespace Ixmefen.Model
{
	/// <summary>
	/// 控件Id前缀
	/// </summary>
	public enum CtrlPrefix
	{
		CTRL,
		Ps,
		Ft,
		fc,
		Form,
		List,
		Report,
		form,
		list,
		Forms,
		ListForm,
		DefaultFormArea,
		AjaxFormArea,
		ListFormArea,
		ReportCategory,
		ListReportArea,
		TitleArea,
		BlockReportArea,
		SummaryReportArea,
		ImgSummaryReportArea,
		BrowseFormArea,
		BrowseReportArea,
		AjaxForm,
		Form_Ajax,
		Form_List,
		Form_ListDesigner,
		Form_S,
		CtrlPrex_Form,
		CtrlPrex_FormView,
		CtrlPrex_RList,
		CtrlPrex_Tag
	}
}
