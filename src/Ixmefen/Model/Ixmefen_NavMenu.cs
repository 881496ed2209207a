using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_NavMenu
	/// </summary>
	[Serializable]
	public class Ixmefen_NavMenu
	{
		public int Id { get; set; }
		public int UserId { get; set; }
		public string UserName { get; set; }
		public int MenuId { get; set; }
		public int SortOrder { get; set; }
		public bool ShowAtTop { get; set; }
		public bool AfterSeparate { get; set; }
		public string MenuName { get; set; }
		public int ParentId { get; set; }
		public string ImgPath { get; set; }
		public string ProPath { get; set; }
		public int AccountId { get; set; }
	}
}
