using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 消息与条数
	/// </summary>
	[Serializable]
	public class MessageAndCount
	{
		public Ixmefen.Common.Generic.List<Ixmefen_IMessage2> MsgList { get; set; }
		public int Count { get; set; }
	}
}
