using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WLetterReply
	/// </summary>
	[Serializable]
	public class Ixmefen_WLetterReply
	{
		public int ReplyId { get; set; }
		public int SnederId { get; set; }
		public int LId { get; set; }
		public string ReplyContent { get; set; }
		public DateTime ReplyTime { get; set; }
		public DateTime ReadTime { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int ParentId { get; set; }
	}
}
