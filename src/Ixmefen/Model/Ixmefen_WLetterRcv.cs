using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WLetterRcv
	/// </summary>
	[Serializable]
	public class Ixmefen_WLetterRcv
	{
		public int LId { get; set; }
		public string MsgContent { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
		public int RcvId { get; set; }
		public bool IsPublic { get; set; }
		public bool IsRead { get; set; }
		public DateTime ReadTime { get; set; }
		public bool IsTop { get; set; }
		public int ColorId { get; set; }
		public int TagId { get; set; }
		public string FileJson { get; set; }
		public int ReceiverId { get; set; }
		public string ReceiverName { get; set; }
		public int AccountId { get; set; }
	}
}
