using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Trade
	/// </summary>
	[Serializable]
	public class Ixmefen_Trade
	{
		public int TradeId { get; set; }
		public string TradeName { get; set; }
		public int SortOrder { get; set; }
	}
}
