using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_FormDataSource_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_FormDataSource_Run
	{
		public int DsId { get; set; }
		public string DsName { get; set; }
		public int EntId { get; set; }
		public int SystemId { get; set; }
		public string SelectSQL { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public int ModuleTypeId { get; set; }
		public string Remark { get; set; }
	}
}
