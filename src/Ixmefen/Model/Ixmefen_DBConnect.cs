using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DBConnect
	/// </summary>
	[Serializable]
	public class Ixmefen_DBConnect
	{
		public int DBConnectId { get; set; }
		public string DBConnectName { get; set; }
		public string DBConnectStr { get; set; }
		public string DBType { get; set; }
		public string DBDrive { get; set; }
		public string DBPassword { get; set; }
		public string DBUserName { get; set; }
		public int DBConnectOutTime { get; set; }
		public int CreatorAccountId { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}
