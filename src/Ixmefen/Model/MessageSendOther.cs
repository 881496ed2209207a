using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 消息的其他发送方式
	/// </summary>
	[Serializable]
	public class MessageSendOther
	{
		public bool Email { get; set; }
		public bool Note { get; set; }
		public bool Sms { get; set; }
	}
}
