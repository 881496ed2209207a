using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MessageReply
	/// </summary>
	[Serializable]
	public class Ixmefen_MessageReply
	{
		public int ReplyId { get; set; }
		public int SnederId { get; set; }
		public int MsgId { get; set; }
		public int EntId { get; set; }
		public string ReplyContent { get; set; }
		public DateTime ReplyTime { get; set; }
		public DateTime ReadTime { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int ParentId { get; set; }
	}
}
