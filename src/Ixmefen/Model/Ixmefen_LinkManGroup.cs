using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 联系人分组
	/// </summary>
	[Serializable]
	public class Ixmefen_LinkManGroup
	{
		public int GroupId { get; set; }
		public string GroupName { get; set; }
		public int CreatorId { get; set; }
	}
}
