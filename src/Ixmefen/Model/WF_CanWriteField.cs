using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类WF_CanWriteField
	/// </summary>
	[Serializable]
	public class WF_CanWriteField
	{
		public int Id { get; set; }
		public int FlowId { get; set; }
		public int NodeId { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public int FldId { get; set; }
		public string FieldName { get; set; }
		public string CtrlByName { get; set; }
		public string FlowName { get; set; }
		public int TypeId { get; set; }
	}
}
