using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_News
	/// </summary>
	[Serializable]
	public class Ixmefen_News
	{
		public int NId { get; set; }
		public string NewsContent { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime? CreateDate { get; set; }
		public bool IsPublic { get; set; }
		public int TagId { get; set; }
		public string TagName { get; set; }
		public string FileJson { get; set; }
		public string Title { get; set; }
		public int TypeId { get; set; }
		public bool IsTop { get; set; }
		public int ColorId { get; set; }
		public int ReadTimes { get; set; }
		public string Summary { get; set; }
		public DateTime BeginDate { get; set; }
		public DateTime EndDate { get; set; }
		public DateTime EditTime { get; set; }
		public string Editor { get; set; }
		public int EditorId { get; set; }
		public int AccountId { get; set; }
	}
}
