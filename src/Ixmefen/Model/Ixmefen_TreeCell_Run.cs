using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_TreeCell_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_TreeCell_Run
	{
		public int CellId { get; set; }
		public int SystemId { get; set; }
		public int TreeId { get; set; }
		public int CellTypeId { get; set; }
		public string BeforeHtml { get; set; }
		public string LastHtml { get; set; }
		public int CellNo { get; set; }
	}
}
