using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 接口IReport_Run
	/// </summary>
	public interface IReport_Run
	{
		int AccountId { get; set; }
		bool AtServer { get; set; }
		string AutoInitJs { get; set; }
		string AutoOtherJS { get; set; }
		string AutoPublicJs { get; set; }
		DateTime CreateTime { get; set; }
		string Creator { get; set; }
		int CreatorId { get; set; }
		string DIYJsCss { get; set; }
		DateTime EditTime { get; set; }
		string Editor { get; set; }
		int EditorId { get; set; }
		int EntId { get; set; }
		string LoadingSql { get; set; }
		int ModuleId { get; set; }
		string OtherMsg { get; set; }
		int PageSize { get; set; }
		Guid ReportId { get; set; }
		string ReportName { get; set; }
		bool StartUsingJs { get; set; }
		string StaticHtml { get; set; }
	}
}
