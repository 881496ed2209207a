using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMailReceiver
	/// </summary>
	[Serializable]
	public class Ixmefen_IMailReceiver
	{
		public int Id { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int MailId { get; set; }
		public DateTime ReadDate { get; set; }
		public DateTime DeleteDate { get; set; }
		public bool IsRemoved { get; set; }
		public bool IsDeleted { get; set; }
		public bool IsRead { get; set; }
		public bool IsReply { get; set; }
		public DateTime ReplyDate { get; set; }
		public string ReplyContent { get; set; }
		public DateTime SenderDate { get; set; }
		public string Title { get; set; }
		public int SenderUserId { get; set; }
		public string SenderUserName { get; set; }
		public bool HaveAttachment { get; set; }
		public int Flag { get; set; }
	}
}
