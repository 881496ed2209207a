using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DefaultFormField_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_DefaultFormField_Run : IFormField_Run
	{
		public int FldId { get; set; }
		public Guid FldUId { get; set; }
		public int Form_EntId { get; set; }
		public int EntId { get; set; }
		public Guid EntUId { get; set; }
		public int FieldNO { get; set; }
		public string FieldName { get; set; }
		public int FieldDataTypeId { get; set; }
		public int RunDataTypeId { get; set; }
		public int DBFieldId { get; set; }
		public string DefaultValue { get; set; }
		public int ValueType { get; set; }
		public int RunValueType { get; set; }
		public bool IsSingleChoice { get; set; }
		public int CtrlStyleId { get; set; }
		public int CtrlTypeId { get; set; }
		public int FieldTypeId { get; set; }
		public int RepeatColumns { get; set; }
		public int TreeId { get; set; }
		public bool Reflash { get; set; }
		public bool ValueLock { get; set; }
		public string UploadPath { get; set; }
		public string UploadFileType { get; set; }
		public string ParentFields { get; set; }
		public string SystemVariables { get; set; }
		public string BeforeHtml { get; set; }
		public string LastHtml { get; set; }
		public string Div_DropDownHtml { get; set; }
		public string CtrlBeforeHtml { get; set; }
		public string CtrlfrontHtml { get; set; }
		public string CtrlbackHtml { get; set; }
		public string CtrlLastHtml { get; set; }
		public int TableIndex { get; set; }
		public int RowIndex { get; set; }
		public int Parent_TableIndex { get; set; }
		public int Parent_RowIndex { get; set; }
		public bool HaveChildEntity { get; set; }
		public string SameRowChildEntId { get; set; }
		public string CompareOperatorType { get; set; }
		public bool IsPostToDB { get; set; }
	}
}
