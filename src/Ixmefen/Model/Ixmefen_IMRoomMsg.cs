using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMRoomMsg
	/// </summary>
	[Serializable]
	public class Ixmefen_IMRoomMsg
	{
		public int MsgId { get; set; }
		public int RoomId { get; set; }
		public int SenderId { get; set; }
		public string SenderName { get; set; }
		public string MsgContent { get; set; }
		public DateTime SentDate { get; set; }
		public bool Sms { get; set; }
		public string FileJson { get; set; }
		public int AccountId { get; set; }
	}
}
