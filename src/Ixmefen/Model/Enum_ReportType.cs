namespace Ixmefen.Model
{
	/// <summary>
	/// 列表报表的显示方式(值即报表的 ModuleTypeId)
	/// </summary>
	public enum Enum_ReportType
	{
		列表式 = 1,
		文章题目式 = 9,
		图文摘要式 = 10,
		图片展示式 = 11,
		图文内容式 = 12
	}
}
