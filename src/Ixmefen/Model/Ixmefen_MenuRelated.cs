using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MenuRelated
	/// </summary>
	[Serializable]
	public class Ixmefen_MenuRelated
	{
		public int AccountId { get; set; }
		public string CodeContent { get; set; }
		public int EntId { get; set; }
		public string FilePath { get; set; }
		public int Id { get; set; }
		public bool IsBefore { get; set; }
		public int MenuId { get; set; }
		public int ObjectId { get; set; }
		public string ObjectName { get; set; }
		public int OrderNo { get; set; }
		public string Remark { get; set; }
		public int SystemId { get; set; }
		public int TypeId { get; set; }
		public string TypeName { get; set; }
	}
}
