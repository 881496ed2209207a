using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WMailRcv
	/// </summary>
	[Serializable]
	public class Ixmefen_WMailRcv
	{
		public string Title { get; set; }
		public string MsgContent { get; set; }
		public int RcvId { get; set; }
		public int MId { get; set; }
		public int ReceiverId { get; set; }
		public string ReceiverName { get; set; }
		public DateTime ReadTime { get; set; }
		public bool IsPublic { get; set; }
		public bool IsCollect { get; set; }
		public bool IsTop { get; set; }
		public bool IsRead { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
		public int ColorId { get; set; }
		public string FileJson { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int MenuId { get; set; }
		public string KeyFieldValue { get; set; }
		public int TagId { get; set; }
		public int AccountId { get; set; }
	}
}
