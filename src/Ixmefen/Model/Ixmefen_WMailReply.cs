using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WMailReply
	/// </summary>
	[Serializable]
	public class Ixmefen_WMailReply
	{
		public int ReplyId { get; set; }
		public int SnederId { get; set; }
		public int MId { get; set; }
		public string ReplyContent { get; set; }
		public DateTime ReplyTime { get; set; }
		public DateTime ReadTime { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int ParentId { get; set; }
	}
}
