using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 查询参数
	/// </summary>
	[Serializable]
	public class SqlParam
	{
		public SqlParam()
		{
		}
		public SqlParam(string fieldName, string value, int dataTypeId, int length, string compareOperatorType, string logicOperator, bool isPostToDB)
		{
			FieldName = fieldName;
			Value = value;
			DataTypeId = dataTypeId;
			Length = length;
			CompareOperatorType = compareOperatorType;
			LogicOperator = logicOperator;
			IsPostToDB = isPostToDB;
		}
		public string FieldName { get; set; }
		public string Value { get; set; }
		public int DataTypeId { get; set; }
		public int Length { get; set; }
		public string CompareOperatorType { get; set; }
		public string LogicOperator { get; set; }
		public bool IsPostToDB { get; set; }
	}
}
