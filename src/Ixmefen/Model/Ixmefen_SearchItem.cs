using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SearchItem
	/// </summary>
	[Serializable]
	public class Ixmefen_SearchItem
	{
		public int SearchId { get; set; }
		public string Title { get; set; }
		public int EntId { get; set; }
		public string MenuName { get; set; }
		public int MenuId { get; set; }
		public int SortOrder { get; set; }
		public string FieldName { get; set; }
		public string CompareOperatorType { get; set; }
		public int RunDataTypeId { get; set; }
		public int FldId { get; set; }
		public int OpenMode { get; set; }
		public bool IsDefault { get; set; }
		public int AccountId { get; set; }
	}
}
