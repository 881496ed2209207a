using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMail
	/// </summary>
	[Serializable]
	public class Ixmefen_IMail
	{
		public int MailId { get; set; }
		public int SenderUserId { get; set; }
		public string SenderUserName { get; set; }
		public string Title { get; set; }
		public string Body { get; set; }
		public DateTime SenderDate { get; set; }
		public bool SendSms { get; set; }
		public bool SendEMail { get; set; }
		public string SenderMsgFlag { get; set; }
		public string ReceiverUserIds { get; set; }
		public string ReceiverUserNames { get; set; }
		public string ReadUserIds { get; set; }
		public string ReadUserNames { get; set; }
		public string DelUserIds { get; set; }
		public string DeleteUseIds { get; set; }
		public bool IsDeleted { get; set; }
		public bool MeetReceipt { get; set; }
		public bool SendIxmefenSms { get; set; }
		public bool HaveAttachment { get; set; }
		public int Flag { get; set; }
		public int EntId { get; set; }
		public int MenuId { get; set; }
		public string KeyFieldValue { get; set; }
	}
}
