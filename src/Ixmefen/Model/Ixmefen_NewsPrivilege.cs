using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_NewsPrivilege
	/// </summary>
	[Serializable]
	public class Ixmefen_NewsPrivilege
	{
		public int Id { get; set; }
		public int DeptId { get; set; }
		public int NewsId { get; set; }
	}
}
