using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_HomePagePlug
	/// </summary>
	[Serializable]
	public class Ixmefen_HomePagePlug
	{
		public int PlugId { get; set; }
		public string PlugName { get; set; }
		public string PlugUrl { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int SortOrder { get; set; }
		public string Remark { get; set; }
	}
}
