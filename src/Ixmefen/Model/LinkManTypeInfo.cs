using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 联系人类别
	/// </summary>
	[Serializable]
	public class LinkManTypeInfo
	{
		public string StaffId { get; set; }
		public string Type { get; set; }
	}
}
