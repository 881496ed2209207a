using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 日程(简要)
	/// </summary>
	[Serializable]
	public class Ixmefen_Schedule2
	{
		public string Address { get; set; }
		public DateTime EndTime { get; set; }
		public int RepeatType { get; set; }
		public int SId { get; set; }
		public DateTime StartTime { get; set; }
		public string Title { get; set; }
		public int TypeId { get; set; }
	}
}
