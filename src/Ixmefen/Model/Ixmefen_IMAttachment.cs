using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_IMAttachment
	/// </summary>
	[Serializable]
	public class Ixmefen_IMAttachment
	{
		public int AttId { get; set; }
		public int MsgId { get; set; }
		public string FilePath { get; set; }
		public string FileName { get; set; }
		public string FileType { get; set; }
		public int ContainLenth { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateTime { get; set; }
		public bool IsImg { get; set; }
		public bool IsGroup { get; set; }
	}
}
