using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Position
	/// </summary>
	[Serializable]
	public class Ixmefen_Position
	{
		public int PositionId { get; set; }
		public string PositionCode { get; set; }
		public string PositionName { get; set; }
		public int ParentId { get; set; }
		public int OrderNO { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}
