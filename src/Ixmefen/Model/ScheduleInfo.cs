using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 日程
	/// </summary>
	[Serializable]
	public class ScheduleInfo
	{
		public string Content { get; set; }
		public DateTime CreateTime { get; set; }
		public string Creator { get; set; }
		public DateTime EndTime { get; set; }
		public string Place { get; set; }
		public int PriFlag { get; set; }
		public int RemindDay { get; set; }
		public int RemindFlag { get; set; }
		public int RepeatFlag { get; set; }
		public int RequenCate { get; set; }
		public int SchId { get; set; }
		public string SchType { get; set; }
		public string StaffId { get; set; }
		public DateTime StartTime { get; set; }
		public string Subject { get; set; }
		public DateTime UpToDate { get; set; }
	}
}
