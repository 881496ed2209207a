using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowType
	/// </summary>
	[Serializable]
	public class WF_FlowType
	{
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public int FlowNo { get; set; }
		public int SortId { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public string AutoName { get; set; }
		public string ManageUsers { get; set; }
		public string ManageNames { get; set; }
		public string QueryUsers { get; set; }
		public string QueryNames { get; set; }
		public string CanQueryRoles { get; set; }
		public string CanQueryRolesId { get; set; }
		public string CanManageRoles { get; set; }
		public string CanManageRolesId { get; set; }
		public string CanStartUsers { get; set; }
		public string CanStartNames { get; set; }
		public string CanStartRoles { get; set; }
		public string CanStartRolesId { get; set; }
		public int AttachMaxSize { get; set; }
		public int FlowAttach { get; set; }
		public bool IsPigeonhole { get; set; }
		public string PigeonholedSQL { get; set; }
		public bool IsFreeFlow { get; set; }
		public string QueryItem { get; set; }
		public bool LaunchIsOpen { get; set; }
		public string FormUrl { get; set; }
		public string BrowseUrl { get; set; }
		public string ListUrl { get; set; }
		public string Detail { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public DateTime EditTime { get; set; }
		public string Editor { get; set; }
		public int EditorId { get; set; }
		public int AccountId { get; set; }
	}
}
