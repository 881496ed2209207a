using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Remind
	/// </summary>
	[Serializable]
	public class Ixmefen_Remind
	{
		public int RmId { get; set; }
		public string RmContent { get; set; }
		public int TypeId { get; set; }
		public DateTime RemindDate { get; set; }
		public int RepeatType { get; set; }
		public int RemindType { get; set; }
		public int RemindValue { get; set; }
		public bool SendEmail { get; set; }
		public bool SendSms { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateDate { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int KeyFieldValue { get; set; }
		public bool IsRead { get; set; }
		public int AccountId { get; set; }
	}
}
