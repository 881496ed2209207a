using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SysCtrl_Address
	/// </summary>
	[Serializable]
	public class Ixmefen_SysCtrl_Address
	{
		public int Id { get; set; }
		public string Value { get; set; }
		public string Name { get; set; }
		public int ParentId { get; set; }
		public int Label { get; set; }
	}
}
