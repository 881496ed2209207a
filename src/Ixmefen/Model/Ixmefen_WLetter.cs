using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WLetter
	/// </summary>
	[Serializable]
	public class Ixmefen_WLetter
	{
		public int LId { get; set; }
		public string MsgContent { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
		public bool SenderDelete { get; set; }
		public string ReceiverUserIds { get; set; }
		public string ReceiverUserNames { get; set; }
		public bool IsTop { get; set; }
		public int ColorId { get; set; }
		public string FileJson { get; set; }
		public int TagId { get; set; }
		public int AccountId { get; set; }
	}
}
