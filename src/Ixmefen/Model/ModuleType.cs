namespace Ixmefen.Model
{
	/// <summary>
	/// 模块类型(值即 ModuleTypeId;同值的名字是同一模块的别名)
	/// </summary>
	public enum ModuleType
	{
		ListReport = 1,
		Report = 1,
		SearchForm = 2,
		Search = 2,
		AjaxForm = 3,
		AddPrintPreviewForm = 3,
		View = 4,
		Tree = 5,
		Header = 9,
		SummaryReport = 10,
		ImgSummaryReport = 11,
		BlockList = 12,
		RowPageFormReport = 12,
		BrowseReport = 16,
		ListForm = 17,
		Form = 17,
		DefaultForm = 18,
		CustomForm = 18,
		BrowseForm = 19
	}
}
