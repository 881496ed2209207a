using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Entity_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_Entity_Run
	{
		public int EntId { get; set; }
		public int MenuId { get; set; }
		public string EntName { get; set; }
		public bool MEnt { get; set; }
		public int DBTableId { get; set; }
		public int DBConnectId { get; set; }
		public string DBTableName { get; set; }
		public int ParentId { get; set; }
		public int OrderBy { get; set; }
		public bool CheckPower { get; set; }
		public int SSystemId { get; set; }
		public int SEntId { get; set; }
		public int FSystemId { get; set; }
		public int FEntId { get; set; }
		public int SystemId { get; set; }
		public string Remark { get; set; }
		public bool IsFlow { get; set; }
		public bool IsChecked { get; set; }
		public int FlowId { get; set; }
		public int MaxCount { get; set; }
		public bool IsDesigning { get; set; }
		public bool ShowTag { get; set; }
		public DateTime AddIxmefenTime { get; set; }
		public string AddIxmefenUserName { get; set; }
		public int AddIxmefenUserId { get; set; }
		public string SqlDelete { get; set; }
		public string SqlInsert { get; set; }
		public string SqlUpdate { get; set; }
		public string SqlSelect { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public int AccountId { get; set; }
	}
}
