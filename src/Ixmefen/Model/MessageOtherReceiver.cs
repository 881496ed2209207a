using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 消息的其他接收范围
	/// </summary>
	[Serializable]
	public class MessageOtherReceiver
	{
		public bool All { get; set; }
		public bool MyDept { get; set; }
		public bool MySelf { get; set; }
	}
}
