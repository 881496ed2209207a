using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Analysis_Field
	/// </summary>
	[Serializable]
	public class Ixmefen_Analysis_Field
	{
		public int Id { get; set; }
		public int AnalysisId { get; set; }
		public string AnalysisNo { get; set; }
		public string AnalysisName { get; set; }
		public string FieldName { get; set; }
		public string StatisType { get; set; }
		public bool IsOrderField { get; set; }
		public string OrderType { get; set; }
	}
}
