using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_GroupReport_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_GroupReport_Run
	{
		public Guid ReportId { get; set; }
		public string ReportName { get; set; }
		public int EntId { get; set; }
		public int ModuleId { get; set; }
		public string StaticHtml { get; set; }
		public string LoadingSql { get; set; }
		public bool StartUsingJs { get; set; }
		public bool AtServer { get; set; }
		public int PageSize { get; set; }
		public string DIYJsCss { get; set; }
		public string AutoPublicJs { get; set; }
		public string AutoInitJs { get; set; }
		public string AutoOtherJS { get; set; }
		public string OtherMsg { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public int AccountId { get; set; }
	}
}
