using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 联系人
	/// </summary>
	[Serializable]
	public class LinkManInfo
	{
		public string Address { get; set; }
		public string Description { get; set; }
		public string Email { get; set; }
		public string Fax { get; set; }
		public int Id { get; set; }
		public string Mobile { get; set; }
		public string Name { get; set; }
		public string Phone { get; set; }
		public string Position { get; set; }
		public string Post { get; set; }
		public int Type { get; set; }
	}
}
