using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_OutPutField_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_OutPutField_Run
	{
		public Guid FldUId { get; set; }
		public int Report_EntId { get; set; }
		public int EntId { get; set; }
		public string ColumnByname { get; set; }
		public int DBFieldId { get; set; }
		public string FieldName { get; set; }
		public int ColumnTypeId { get; set; }
		public int RunDataTypeId { get; set; }
		public int FieldTypeId { get; set; }
		public string SystemVariable { get; set; }
		public string CalculateFormula { get; set; }
		public int ColumnWidth { get; set; }
		public int ColumnHeight { get; set; }
		public bool IsMerge { get; set; }
		public bool TotalUp { get; set; }
		public string TotalUpUnit { get; set; }
		public string TotalUpType { get; set; }
		public int FieldNO { get; set; }
		public int TableIndex { get; set; }
		public int RowIndex { get; set; }
		public int RowSpan { get; set; }
		public int ColSpan { get; set; }
		public int ColumnIndex { get; set; }
		public int Parent_RowIndex { get; set; }
		public int Parent_TableIndex { get; set; }
		public bool HaveChildEntity { get; set; }
		public string BeforeHtml { get; set; }
		public string LastHtml { get; set; }
	}
}
