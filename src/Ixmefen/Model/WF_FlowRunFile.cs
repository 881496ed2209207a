using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowRunFile
	/// </summary>
	[Serializable]
	public class WF_FlowRunFile
	{
		public int FileId { get; set; }
		public int FlowId { get; set; }
		public int RunId { get; set; }
		public int PrcsId { get; set; }
		public string FilePath { get; set; }
		public string FileName { get; set; }
		public int FileTypeId { get; set; }
		public int FileSize { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateDate { get; set; }
		public int DownLoadTimes { get; set; }
	}
}
