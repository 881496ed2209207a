using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_NavMenu_Default
	/// </summary>
	[Serializable]
	public class Ixmefen_NavMenu_Default
	{
		public int Id { get; set; }
		public int MenuId { get; set; }
		public int SortOrder { get; set; }
		public bool ShowAtToolBar { get; set; }
		public string MenuName { get; set; }
		public int ParentId { get; set; }
		public string ImgPath { get; set; }
		public int AccountId { get; set; }
	}
}
