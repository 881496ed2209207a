using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_HomePage
	/// </summary>
	[Serializable]
	public class Ixmefen_HomePage
	{
		public int Id { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int SortOrder { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int UserId { get; set; }
	}
}
