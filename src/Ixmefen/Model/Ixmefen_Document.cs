using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Document
	/// </summary>
	[Serializable]
	public class Ixmefen_Document
	{
		public int FileId { get; set; }
		public string FilePath { get; set; }
		public string FileName { get; set; }
		public int FileTypeId { get; set; }
		public int FileSize { get; set; }
		public int ParentId { get; set; }
		public bool IsCollect { get; set; }
		public bool IsDelete { get; set; }
		public DateTime DeleteDate { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateDate { get; set; }
		public int GroupId { get; set; }
		public int FileSource { get; set; }
		public string LinkDataJson { get; set; }
		public int DownLoadTimes { get; set; }
		public int AccountId { get; set; }
		public string NewGuid { get; set; }
	}
}
