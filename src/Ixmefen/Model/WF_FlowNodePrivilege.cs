using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowNodePrivilege
	/// </summary>
	[Serializable]
	public class WF_FlowNodePrivilege
	{
		public int PrivilegeId { get; set; }
		public int FlowId { get; set; }
		public int NodeId { get; set; }
		public int ObjectId { get; set; }
		public string ObjectName { get; set; }
		public int IdType { get; set; }
		public int AccountId { get; set; }
	}
}
