using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 联系人与分组
	/// </summary>
	[Serializable]
	public class LinkManAndGroup
	{
		public LinkManAndGroup(int deptId, int userId, Ixmefen.Common.Generic.List<Ixmefen_LinkMan> linkMans, Ixmefen.Common.Generic.List<Ixmefen_LinkManGroup> groups)
		{
			DeptId = deptId;
			UserId = userId;
			LinkMans = linkMans;
			Groups = groups;
		}
		public int DeptId { get; set; }
		public int UserId { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_LinkMan> LinkMans { get; set; }
		public Ixmefen.Common.Generic.List<Ixmefen_LinkManGroup> Groups { get; set; }
	}
}
