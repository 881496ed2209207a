using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Analysis_Condition
	/// </summary>
	[Serializable]
	public class Ixmefen_Analysis_Condition
	{
		public int Id { get; set; }
		public int AnalysisId { get; set; }
		public string AnalysisNo { get; set; }
		public string AnalysisName { get; set; }
		public string FieldName { get; set; }
		public string ConditionRelation { get; set; }
		public string CompareType { get; set; }
		public string DataType { get; set; }
		public string CompareValue { get; set; }
		public string SQLExpression { get; set; }
	}
}
