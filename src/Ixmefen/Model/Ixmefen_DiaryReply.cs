using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DiaryReply
	/// </summary>
	[Serializable]
	public class Ixmefen_DiaryReply
	{
		public int ReplyId { get; set; }
		public int DyId { get; set; }
		public int ParentId { get; set; }
		public string ReplyContent { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateTime { get; set; }
		public string CreatorName { get; set; }
	}
}
