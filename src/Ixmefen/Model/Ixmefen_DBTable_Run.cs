using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DBTable_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_DBTable_Run
	{
		public int DBTableId { get; set; }
		public int DBConnectId { get; set; }
		public string DBTableName { get; set; }
		public string DBTableByName { get; set; }
		public bool IsForbid { get; set; }
		public bool IsPublic { get; set; }
		public bool IsView { get; set; }
		public bool IsDesigning { get; set; }
		public bool BuildTable { get; set; }
		public bool IsSuportWorkFlow { get; set; }
		public int SystemId { get; set; }
		public int CreatorAccountId { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public string SQL_CreateTable { get; set; }
		public string Remark { get; set; }
		public int SSystemId { get; set; }
		public int SDbTableId { get; set; }
		public bool IsChange { get; set; }
		public bool IsSystem { get; set; }
	}
}
