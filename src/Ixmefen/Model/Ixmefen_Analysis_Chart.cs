using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Analysis_Chart
	/// </summary>
	[Serializable]
	public class Ixmefen_Analysis_Chart
	{
		public int Id { get; set; }
		public int AnalysisId { get; set; }
		public string AnalysisNo { get; set; }
		public string AnalysisName { get; set; }
		public string ChartType { get; set; }
		public string YFieldName { get; set; }
		public string XFieldName { get; set; }
		public string ChartSize { get; set; }
		public string ChartPoint { get; set; }
		public string ChartTitle { get; set; }
		public string ChartColor { get; set; }
		public string TitleSize { get; set; }
		public string BgShadowColor { get; set; }
		public string BgShadowStartColor { get; set; }
		public string BgShadowEndColor { get; set; }
	}
}
