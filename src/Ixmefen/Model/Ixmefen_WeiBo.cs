using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_WeiBo
	/// </summary>
	[Serializable]
	public class Ixmefen_WeiBo
	{
		public bool IsTop { get; set; }
		public int CreatorId { get; set; }
		public int WId { get; set; }
		public int ColorId { get; set; }
		public int TagId { get; set; }
		public int AccountId { get; set; }
		public DateTime CreateDate { get; set; }
		public string CreatorName { get; set; }
		public string FileJson { get; set; }
		public bool HasFile { get; set; }
		public bool IsPublic { get; set; }
		public string MsgContent { get; set; }
		public string TagName { get; set; }
		public int TypeId { get; set; }
	}
}
