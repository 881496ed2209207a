using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Mail
	/// </summary>
	[Serializable]
	public class Ixmefen_Mail
	{
		public int MailId { get; set; }
		public string Title { get; set; }
		public string Body { get; set; }
		public int MailboxId { get; set; }
		public string fromAddr { get; set; }
		public string ToAddr { get; set; }
		public string CCAddress { get; set; }
		public string HTMLFormat { get; set; }
		public int SendUserId { get; set; }
		public string SenderUserName { get; set; }
		public string SendDate { get; set; }
		public int MailSize { get; set; }
		public int FolderId { get; set; }
		public int AttachmentFlag { get; set; }
		public int ReadFlag { get; set; }
		public int IsUrgency { get; set; }
		public string ReceiverUserIds { get; set; }
		public string ReceiverUserNames { get; set; }
	}
}
