using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowTypePrivilege
	/// </summary>
	[Serializable]
	public class WF_FlowTypePrivilege
	{
		public int PrivilegeId { get; set; }
		public int FlowId { get; set; }
		public int ObjectId { get; set; }
		public bool CanQuery { get; set; }
		public bool CanStart { get; set; }
		public bool CanDesign { get; set; }
		public bool CaMonitor { get; set; }
		public int IdType { get; set; }
		public string ObjectName { get; set; }
		public int AccountId { get; set; }
	}
}
