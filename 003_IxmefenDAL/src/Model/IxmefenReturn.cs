using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 发布返回的新旧Id对照
	/// </summary>
	[Serializable]
	public class IxmefenReturn
	{
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewEnt { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewMenu { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewDbTable { get; set; }
		public Ixmefen.Common.Generic.List<IxmefenReturnItem> NewTree { get; set; }
	}
}
