using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Analysis_Folder
	/// </summary>
	[Serializable]
	public class Ixmefen_Analysis_Folder
	{
		public int FoldId { get; set; }
		public string FoldName { get; set; }
		public int ParentId { get; set; }
		public string ParentName { get; set; }
	}
}
