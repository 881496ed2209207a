using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_FilterViewCondition_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_FilterViewCondition_Run
	{
		public int Id { get; set; }
		public int EntId { get; set; }
		public int ViewOptionId { get; set; }
		public string ConditionRelation { get; set; }
		public string SQLExpression { get; set; }
		public int AccountId { get; set; }
	}
}
