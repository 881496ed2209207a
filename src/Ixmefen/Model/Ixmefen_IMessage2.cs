using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 即时消息(含群Id)
	/// </summary>
	[Serializable]
	public class Ixmefen_IMessage2
	{
		public string FileJson { get; set; }
		public string MsgContent { get; set; }
		public int MsgId { get; set; }
		public bool ReadFlag { get; set; }
		public int RoomId { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public DateTime SentDate { get; set; }
	}
}
