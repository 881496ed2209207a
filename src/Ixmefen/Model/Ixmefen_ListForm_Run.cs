using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_ListForm_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_ListForm_Run : IForm_Run
	{
		public Guid FormId { get; set; }
		public string FormName { get; set; }
		public int EntId { get; set; }
		public int ModuleId { get; set; }
		public string StaticHtml { get; set; }
		public string DropDownHtml { get; set; }
		public bool NoInit { get; set; }
		public string DIYJsCss { get; set; }
		public string DIYJsCss2 { get; set; }
		public string AutoPublicJs { get; set; }
		public string AutoInitJs { get; set; }
		public string AutoOtherJS { get; set; }
		public string LoadingSql { get; set; }
		public string OtherMsg { get; set; }
		public int PageSize { get; set; }
		public string InsertTrigger { get; set; }
		public string UpdateTrigger { get; set; }
		public string DeleteTrigger { get; set; }
		public bool AtServer { get; set; }
		public bool IsIPLimit { get; set; }
		public bool IsSchedule { get; set; }
		public bool IsSupportMsg { get; set; }
		public DateTime BeginTime { get; set; }
		public DateTime EndTime { get; set; }
		public int AccountId { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
	}
}
