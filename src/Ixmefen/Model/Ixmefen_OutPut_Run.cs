using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_OutPut_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_OutPut_Run
	{
		public Guid ReportId { get; set; }
		public int EntId { get; set; }
		public string ReportName { get; set; }
		public string WorkBookName { get; set; }
		public string LoadingSql { get; set; }
		public int PageSize { get; set; }
		public string OtherMsg { get; set; }
		public int ModuleId { get; set; }
		public bool ShowTitle { get; set; }
		public bool ShowPageHead { get; set; }
		public bool ShowHead { get; set; }
		public bool ShowTotalUp { get; set; }
		public bool ShowPageFoot { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateTime { get; set; }
		public int AccountId { get; set; }
		public DateTime EditTime { get; set; }
		public int EditorId { get; set; }
		public string TitleFontColor { get; set; }
		public int TitleFontSize { get; set; }
		public string HeadFontColor { get; set; }
		public int HeadFontSize { get; set; }
		public int HeadAlign { get; set; }
		public bool HeadFontBolder { get; set; }
		public string ItemFontColor { get; set; }
		public int ItemFontSize { get; set; }
		public int ItemAlign { get; set; }
	}
}
