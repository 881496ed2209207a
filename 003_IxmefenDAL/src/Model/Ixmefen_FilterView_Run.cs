using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// Ixmefen_FilterView_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_FilterView_Run
	{
		public int AccountId { get; set; }
		public string AutoInitJs { get; set; }
		public string AutoOtherJS { get; set; }
		public DateTime CreateTime { get; set; }
		public string Creator { get; set; }
		public int CreatorId { get; set; }
		public string DIYJsCss { get; set; }
		public DateTime EditTime { get; set; }
		public string Editor { get; set; }
		public int EditorId { get; set; }
		public int EntId { get; set; }
		public int ModuleId { get; set; }
		public Guid ReportId { get; set; }
		public string StaticHtml { get; set; }
	}
}
