using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SearchItemInUser
	/// </summary>
	[Serializable]
	public class Ixmefen_SearchItemInUser
	{
		public int Id { get; set; }
		public int SearchId { get; set; }
		public string Title { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int SortOrder { get; set; }
		public int AccountId { get; set; }
	}
}
