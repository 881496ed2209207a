using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_FlowSort
	/// </summary>
	[Serializable]
	public class WF_FlowSort
	{
		public int SortId { get; set; }
		public int SortNo { get; set; }
		public string SortName { get; set; }
		public DateTime CreateTime { get; set; }
		public string Creator { get; set; }
		public int CreatorId { get; set; }
		public int AccountId { get; set; }
	}
}
