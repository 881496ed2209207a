using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DBTableField_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_DBTableField_Run
	{
		public int Id { get; set; }
		public int FieldId { get; set; }
		public int SystemId { get; set; }
		public int DBTableId { get; set; }
		public string FieldDataType { get; set; }
		public int FieldDataTypeId { get; set; }
		public int CtrlTypeId { get; set; }
		public int ColumnTypeId { get; set; }
		public string DBTableName { get; set; }
		public string FieldName { get; set; }
		public string FieldByname { get; set; }
		public string DefaultValue { get; set; }
		public bool IsIdentity { get; set; }
		public bool IsKey { get; set; }
		public bool IsNullAble { get; set; }
		public int Length { get; set; }
		public int Precision { get; set; }
		public int Scale { get; set; }
		public bool ShowAtForm { get; set; }
		public bool ShowAtListReport { get; set; }
		public bool ShowAtSeach { get; set; }
		public int CreatorAccountId { get; set; }
		public int CreatorId { get; set; }
	}
}
