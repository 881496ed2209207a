using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// LinkManTypeInfo
	/// </summary>
	[Serializable]
	public class LinkManTypeInfo
	{
		public string StaffId { get; set; }
		public string Type { get; set; }
	}
}
