using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SystemParameter
	/// </summary>
	[Serializable]
	public class Ixmefen_SystemParameter
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
		public int ParentId { get; set; }
		public int GroupId { get; set; }
		public string GroupName { get; set; }
		public string Value2 { get; set; }
		public string Value3 { get; set; }
		public string Value4 { get; set; }
	}
}
