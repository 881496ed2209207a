using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_WorkFlowView
	/// </summary>
	[Serializable]
	public class WF_WorkFlowView
	{
		public int SortNo { get; set; }
		public string SortName { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int FlowNo { get; set; }
		public int SortId { get; set; }
		public string Detail { get; set; }
		public string AutoName { get; set; }
		public string ManageUsers { get; set; }
		public string QueryUsers { get; set; }
		public string QueryItem { get; set; }
		public int AttachMaxSize { get; set; }
		public string ManageNames { get; set; }
		public string QueryNames { get; set; }
		public int FlowAttach { get; set; }
		public string CanStartUsers { get; set; }
		public string CanStartRoles { get; set; }
		public string CanStartRolesId { get; set; }
		public string CanStartNames { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public bool ISPigeonhole { get; set; }
		public string PigeonholedSQL { get; set; }
		public bool IsFreeFlow { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public bool LaunchIsOpen { get; set; }
	}
}
