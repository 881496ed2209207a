using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 消息公共信息
	/// </summary>
	[Serializable]
	public class MsgCommon
	{
		public string FileJson { get; set; }
		public string MsgContent { get; set; }
		public int MsgId { get; set; }
		public int RcvId { get; set; }
		public int TagId { get; set; }
		public string Title { get; set; }
	}
}
