using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DiaryTag
	/// </summary>
	[Serializable]
	public class Ixmefen_DiaryTag
	{
		public int TagId { get; set; }
		public string TagName { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateDate { get; set; }
	}
}
