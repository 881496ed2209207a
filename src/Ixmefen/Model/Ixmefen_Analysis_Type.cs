using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Analysis_Type
	/// </summary>
	[Serializable]
	public class Ixmefen_Analysis_Type
	{
		public int TypeId { get; set; }
		public string TypeName { get; set; }
		public int FoldId { get; set; }
		public int OrderNo { get; set; }
		public int ParentId { get; set; }
		public string ParentName { get; set; }
		public string DbTableName1 { get; set; }
		public string DbTableName2 { get; set; }
		public string FieldName1 { get; set; }
		public string FieldName2 { get; set; }
		public string Creator { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public DateTime EditorTime { get; set; }
		public string BelongUser { get; set; }
		public int BelongUserId { get; set; }
		public int BelongDeptId { get; set; }
		public string BelongDeptName { get; set; }
	}
}
