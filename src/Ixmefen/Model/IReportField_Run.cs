using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 接口IReportField_Run
	/// </summary>
	public interface IReportField_Run
	{
		string BeforeHtml { get; set; }
		string CalculateFormula { get; set; }
		int ColumnTypeId { get; set; }
		int DBFieldId { get; set; }
		int EntId { get; set; }
		Guid EntUId { get; set; }
		string FieldDataType { get; set; }
		int FieldDataTypeId { get; set; }
		int FieldNO { get; set; }
		string FieldName { get; set; }
		int FieldTypeId { get; set; }
		int FldId { get; set; }
		Guid FldUId { get; set; }
		string FrontHtml { get; set; }
		bool HaveChildEntity { get; set; }
		string LastHtml { get; set; }
		int Parent_RowIndex { get; set; }
		int Parent_TableIndex { get; set; }
		int Report_EntId { get; set; }
		int RowIndex { get; set; }
		string SameRowChildEntId { get; set; }
		string SystemVariable { get; set; }
		int TableIndex { get; set; }
		bool TotalUp { get; set; }
	}
}
