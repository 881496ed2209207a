using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_GroupInterfaceField_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_GroupInterfaceField_Run
	{
		public int FldId { get; set; }
		public Guid FldUId { get; set; }
		public int Report_EntId { get; set; }
		public int EntId { get; set; }
		public Guid EntUId { get; set; }
		public int DBFieldId { get; set; }
		public string FieldName { get; set; }
		public int FieldNO { get; set; }
		public int ColumnTypeId { get; set; }
		public string FieldDataType { get; set; }
		public int FieldDataTypeId { get; set; }
		public int FieldTypeId { get; set; }
		public bool TotalUp { get; set; }
		public string SystemVariable { get; set; }
		public string CalculateFormula { get; set; }
		public string FrontHtml { get; set; }
		public string BeforeHtml { get; set; }
		public string LastHtml { get; set; }
		public int RowIndex { get; set; }
		public int TableIndex { get; set; }
		public int Parent_RowIndex { get; set; }
		public int Parent_TableIndex { get; set; }
		public bool HaveChildEntity { get; set; }
		public string SameRowChildEntId { get; set; }
		public string GroupHeadIdS { get; set; }
		public string GroupTailIdS { get; set; }
		public string GroupFieldS { get; set; }
		public int LoopTimes { get; set; }
	}
}
