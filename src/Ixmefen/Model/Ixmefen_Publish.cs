using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Publish
	/// </summary>
	[Serializable]
	public class Ixmefen_Publish
	{
		public int Id { get; set; }
		public string PublishId { get; set; }
		public int KeyDataType { get; set; }
		public int ModuleTypeId { get; set; }
		public string ModuleTypeName { get; set; }
		public string ModuleName { get; set; }
		public int MenuId { get; set; }
		public string MenuName { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public DateTime PublishTime { get; set; }
		public DateTime ReceiveTime { get; set; }
		public int Ixmefen_UserId { get; set; }
		public string Ixmefen_UserName { get; set; }
		public string Ixmefen_Email { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public int SystemId { get; set; }
		public string SystemName { get; set; }
		public string SendUrl { get; set; }
		public string SystemKey { get; set; }
		public string ReceiveUserName { get; set; }
		public bool IsPublish { get; set; }
		public DateTime EditTime { get; set; }
		public string Editor { get; set; }
		public bool IsSafe { get; set; }
		public string Remark { get; set; }
		public string PlsContent { get; set; }
		public int AccountId { get; set; }
		public int ModuleType { get; set; }
		public string PublishID { get; set; }
	}
}
