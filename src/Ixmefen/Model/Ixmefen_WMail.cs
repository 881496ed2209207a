using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WMail
	/// </summary>
	[Serializable]
	public class Ixmefen_WMail
	{
		public int MId { get; set; }
		public string Title { get; set; }
		public string MsgContent { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
		public bool SenderDelete { get; set; }
		public bool IsTop { get; set; }
		public int ColorId { get; set; }
		public string ReceiverUserIds { get; set; }
		public string ReceiverUserNames { get; set; }
		public bool MeetReceipt { get; set; }
		public bool HaveAttachment { get; set; }
		public string FileJson { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int MenuId { get; set; }
		public string KeyFieldValue { get; set; }
		public int TagId { get; set; }
		public int AccountId { get; set; }
	}
}
