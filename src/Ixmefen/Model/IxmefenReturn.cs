using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 发布返回的新旧Id对照
	/// </summary>
	[Serializable]
	public class IxmefenReturn
	{
		public System.Collections.Generic.List<IxmefenReturnItem> NewEnt { get; set; }
		public System.Collections.Generic.List<IxmefenReturnItem> NewMenu { get; set; }
		public System.Collections.Generic.List<IxmefenReturnItem> NewDbTable { get; set; }
		public System.Collections.Generic.List<IxmefenReturnItem> NewTree { get; set; }
	}
}
