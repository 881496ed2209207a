using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 接口IFormField_Run
	/// </summary>
	public interface IFormField_Run
	{
		string BeforeHtml { get; set; }
		string CompareOperatorType { get; set; }
		string CtrlBeforeHtml { get; set; }
		string CtrlLastHtml { get; set; }
		int CtrlStyleId { get; set; }
		int CtrlTypeId { get; set; }
		string CtrlbackHtml { get; set; }
		string CtrlfrontHtml { get; set; }
		int DBFieldId { get; set; }
		string DefaultValue { get; set; }
		string Div_DropDownHtml { get; set; }
		int EntId { get; set; }
		Guid EntUId { get; set; }
		int FieldDataTypeId { get; set; }
		int FieldNO { get; set; }
		string FieldName { get; set; }
		int FieldTypeId { get; set; }
		int FldId { get; set; }
		Guid FldUId { get; set; }
		int Form_EntId { get; set; }
		bool HaveChildEntity { get; set; }
		bool IsPostToDB { get; set; }
		bool IsSingleChoice { get; set; }
		string LastHtml { get; set; }
		string ParentFields { get; set; }
		int Parent_RowIndex { get; set; }
		int Parent_TableIndex { get; set; }
		bool Reflash { get; set; }
		int RepeatColumns { get; set; }
		int RowIndex { get; set; }
		int RunDataTypeId { get; set; }
		int RunValueType { get; set; }
		string SameRowChildEntId { get; set; }
		string SystemVariables { get; set; }
		int TableIndex { get; set; }
		int TreeId { get; set; }
		string UploadFileType { get; set; }
		string UploadPath { get; set; }
		bool ValueLock { get; set; }
		int ValueType { get; set; }
	}
}
