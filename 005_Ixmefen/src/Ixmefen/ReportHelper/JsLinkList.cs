namespace Ixmefen.ReportHelper
{
	/// <summary>
	/// 页面按模块加入的样式与脚本(值即模块的 ModuleTypeId,Template.Main 按它取 JsCssList 中的链接)
	/// </summary>
	public enum JsLinkList
	{
		列表框相关 = 1,
		搜索框相关 = 2,
		表单框动态相关 = 3,
		表单框静态相关 = 18
	}
}
