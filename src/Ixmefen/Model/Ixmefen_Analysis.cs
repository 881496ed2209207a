using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Analysis
	/// </summary>
	[Serializable]
	public class Ixmefen_Analysis
	{
		public int AnalysisId { get; set; }
		public string AnalysisNo { get; set; }
		public string AnalysisName { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int OrderNo { get; set; }
		public int TypeId { get; set; }
		public string TypeName { get; set; }
		public int FoldId { get; set; }
		public string FoldName { get; set; }
		public string RowFieldName1 { get; set; }
		public string RowSort1 { get; set; }
		public string RowDateGroupBy1 { get; set; }
		public string RowFieldName2 { get; set; }
		public string RowSort2 { get; set; }
		public string RowDateGroupBy2 { get; set; }
		public string ColumnFieldName1 { get; set; }
		public string ColumnSort1 { get; set; }
		public string ColumnDateGroupBy1 { get; set; }
		public string ColumnFieldName2 { get; set; }
		public string ColumnSort2 { get; set; }
		public string ColumnDateGroupBy2 { get; set; }
		public string RowDbTableName1 { get; set; }
		public string RowDbTableName2 { get; set; }
		public string ColumnDbTableName1 { get; set; }
		public string ColumnDbTableName2 { get; set; }
		public string Creator { get; set; }
		public int CreatorId { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public DateTime EditorTime { get; set; }
		public string BelongUser { get; set; }
		public int BelongUserId { get; set; }
		public int BelongDeptId { get; set; }
		public string BelongDeptName { get; set; }
		public string OrderFieldName { get; set; }
		public string OrderType { get; set; }
		public int ShowRowCount { get; set; }
		public string OtherRowFieldName { get; set; }
		public bool IsYStatis { get; set; }
		public bool IsXStatis { get; set; }
	}
}
