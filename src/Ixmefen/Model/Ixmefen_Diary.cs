using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Diary
	/// </summary>
	[Serializable]
	public class Ixmefen_Diary
	{
		public int DyId { get; set; }
		public string DyContent { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateDate { get; set; }
		public bool IsPublic { get; set; }
		public bool IsTop { get; set; }
		public bool IsRead { get; set; }
		public DateTime ReadTime { get; set; }
		public int ColorId { get; set; }
		public int TagId { get; set; }
		public string TagName { get; set; }
		public int EditorId { get; set; }
		public DateTime EditDate { get; set; }
		public string FileJson { get; set; }
		public int AccountId { get; set; }
	}
}
