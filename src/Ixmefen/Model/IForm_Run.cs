using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 接口IForm_Run
	/// </summary>
	public interface IForm_Run
	{
		int AccountId { get; set; }
		bool AtServer { get; set; }
		string AutoInitJs { get; set; }
		string AutoOtherJS { get; set; }
		string AutoPublicJs { get; set; }
		DateTime BeginTime { get; set; }
		DateTime CreateTime { get; set; }
		string Creator { get; set; }
		int CreatorId { get; set; }
		string DIYJsCss { get; set; }
		string DIYJsCss2 { get; set; }
		string DeleteTrigger { get; set; }
		string DropDownHtml { get; set; }
		DateTime EditTime { get; set; }
		string Editor { get; set; }
		int EditorId { get; set; }
		DateTime EndTime { get; set; }
		int EntId { get; set; }
		Guid FormId { get; set; }
		string FormName { get; set; }
		string InsertTrigger { get; set; }
		bool IsIPLimit { get; set; }
		bool IsSchedule { get; set; }
		bool IsSupportMsg { get; set; }
		string LoadingSql { get; set; }
		int ModuleId { get; set; }
		bool NoInit { get; set; }
		string OtherMsg { get; set; }
		int PageSize { get; set; }
		string StaticHtml { get; set; }
		string UpdateTrigger { get; set; }
	}
}
