using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Schedule
	/// </summary>
	[Serializable]
	public class Ixmefen_Schedule
	{
		public int AccountId { get; set; }
		public string Address { get; set; }
		public string ClientId { get; set; }
		public string ClientName { get; set; }
		public DateTime CreateTime { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime EditTime { get; set; }
		public DateTime EndTime { get; set; }
		public bool IsAllDay { get; set; }
		public bool IsPriv { get; set; }
		public int LeaderId { get; set; }
		public string LeaderName { get; set; }
		public string LinkManId { get; set; }
		public string LinkManName { get; set; }
		public int RemindMode { get; set; }
		public int RemindType { get; set; }
		public int RemindValue { get; set; }
		public int RepeatSId { get; set; }
		public int RepeatType { get; set; }
		public int SId { get; set; }
		public bool SendEmail { get; set; }
		public bool SendSms { get; set; }
		public DateTime StartTime { get; set; }
		public string Title { get; set; }
		public int TypeId { get; set; }
		public string TypeName { get; set; }
	}
}
