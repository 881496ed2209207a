using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_NewsFile
	/// </summary>
	[Serializable]
	public class Ixmefen_NewsFile
	{
		public int FileId { get; set; }
		public string FilePath { get; set; }
		public string FileName { get; set; }
		public string FileExt { get; set; }
		public int FileTypeId { get; set; }
		public int FileSize { get; set; }
		public int DownLoadTimes { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateDate { get; set; }
		public int NId { get; set; }
	}
}
