using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 表单头信息
	/// </summary>
	[Serializable]
	public class FormHead
	{
		public int ChildCount { get; set; }
		public int DataTypeId { get; set; }
		public string DeleteTrigger { get; set; }
		public string DeletedKeyVS { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public string InsertTrigger { get; set; }
		public bool IsMEnt { get; set; }
		public int JKeydtId { get; set; }
		public string JoinKeyField { get; set; } = "";
		public string KeyField { get; set; } = "";
		public string MKeyField { get; set; }
		public string MKeyValue { get; set; }
		public string TableName { get; set; }
		public int TotalRows { get; set; }
		public string UpdateTrigger { get; set; }
	}
}
