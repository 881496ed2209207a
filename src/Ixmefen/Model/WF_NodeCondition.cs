using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_NodeCondition
	/// </summary>
	[Serializable]
	public class WF_NodeCondition
	{
		public int Id { get; set; }
		public int NodeId { get; set; }
		public string NodeName { get; set; }
		public int FlowId { get; set; }
		public string FlowName { get; set; }
		public string InOutType { get; set; }
		public string FieldName { get; set; }
		public string ConditionRelation { get; set; }
		public string CompareType { get; set; }
		public string DataType { get; set; }
		public string CompareValue { get; set; }
		public string SQLExpression { get; set; }
		public string PromptContent { get; set; }
	}
}
