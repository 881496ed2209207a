using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMessage
	/// </summary>
	[Serializable]
	public class Ixmefen_IMessage
	{
		public int MsgId { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public int ReceiverId { get; set; }
		public string ReceiverName { get; set; }
		public string MsgContent { get; set; }
		public DateTime SentDate { get; set; }
		public DateTime ReadDate { get; set; }
		public bool ReadFlag { get; set; }
		public bool Sms { get; set; }
		public bool SenderDelete { get; set; }
		public bool ReceiverDelete { get; set; }
		public string FileJson { get; set; }
		public int AccountId { get; set; }
	}
}
