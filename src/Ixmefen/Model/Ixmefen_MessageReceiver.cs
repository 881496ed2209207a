using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MessageReceiver
	/// </summary>
	[Serializable]
	public class Ixmefen_MessageReceiver
	{
		public int RcvId { get; set; }
		public int EntId { get; set; }
		public int MsgId { get; set; }
		public string MsgContent { get; set; }
		public int ReceiverId { get; set; }
		public string ReceiverName { get; set; }
		public bool IsPublic { get; set; }
		public bool IsCollect { get; set; }
		public bool IsTop { get; set; }
		public bool IsRead { get; set; }
		public bool IsProcessed { get; set; }
		public DateTime ReadTime { get; set; }
		public DateTime ProcessTime { get; set; }
		public string SenderAvatar { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
		public string KeyFieldValue { get; set; }
		public string EntName { get; set; }
		public bool ShowEditBtn { get; set; }
		public bool IsFlow { get; set; }
		public bool IsMain { get; set; }
		public int FlowId { get; set; }
		public int NodeId { get; set; }
		public int RunId { get; set; }
		public int PrcsId { get; set; }
		public int MenuId { get; set; }
		public int ColorId { get; set; }
		public string FileJson { get; set; }
		public bool IsNote { get; set; }
		public int AccountId { get; set; }
	}
}
