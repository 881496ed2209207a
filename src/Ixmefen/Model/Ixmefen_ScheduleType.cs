using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_ScheduleType
	/// </summary>
	[Serializable]
	public class Ixmefen_ScheduleType
	{
		public int TypeId { get; set; }
		public string TypeName { get; set; }
		public int OrderNO { get; set; }
		public int CreatorId { get; set; }
		public string CreatorName { get; set; }
		public DateTime CreateTime { get; set; }
	}
}
