using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowRunPrcsPrivilege
	/// </summary>
	[Serializable]
	public class WF_FlowRunPrcsPrivilege
	{
		public int PrivilegeId { get; set; }
		public int RunId { get; set; }
		public int PrcsId { get; set; }
		public int UserId { get; set; }
		public bool IsMain { get; set; }
		public bool IsDeal { get; set; }
	}
}
