using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 待发送的消息
	/// </summary>
	[Serializable]
	public class Message
	{
		public int MainUserId { get; set; }
		public string MsgContent { get; set; }
		public int MsgId { get; set; }
		public MessageOtherReceiver OtherReceiver { get; set; } = new MessageOtherReceiver();
		public MessageReceiver Receiver { get; set; } = new MessageReceiver();
		public MessageSendOther SendOther { get; set; } = new MessageSendOther();
		public int SenderAccountId { get; set; }
		public int SenderDeptId { get; set; }
		public int SenderUserId { get; set; }
		public string SenderUserName { get; set; }
		public bool SupportMsg { get; set; }
		public int intVal1 { get; set; }
		public Ixmefen_Message sendMsgObj { get; set; }
		public string strVal1 { get; set; }
		public string strVal2 { get; set; }
	}
}
