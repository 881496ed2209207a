using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 新旧Id对照项
	/// </summary>
	[Serializable]
	public class IxmefenReturnItem
	{
		public int o { get; set; }
		public int n { get; set; }
		public int p { get; set; }
		public int s { get; set; }
		public int ExId { get; set; }
		public int NewMstEntId { get; set; }
		public int NewFldEntId { get; set; }
	}
}
