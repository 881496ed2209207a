using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Menu_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_Menu_Run
	{
		public int MenuId { get; set; }
		public int ParentId { get; set; }
		public int SMenuId { get; set; }
		public int SystemId { get; set; }
		public int SSystemId { get; set; }
		public bool IsDesigning { get; set; }
		public Guid MenuUId { get; set; }
		public string MenuName { get; set; }
		public string ProPath { get; set; }
		public int TemplateId { get; set; }
		public string ImgPath { get; set; }
		public string ExImgPath { get; set; }
		public int OrderBy { get; set; }
		public string Target { get; set; }
		public bool IsOpen { get; set; }
		public bool IsHidden { get; set; }
		public string Remark { get; set; }
		public int EntityCount { get; set; }
		public int VersionId { get; set; }
		public DateTime AddIxmefenTime { get; set; }
		public string AddIxmefenUserName { get; set; }
		public int AddIxmefenUserId { get; set; }
		public int CreatorId { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public int EditorId { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public int AccountId { get; set; }
	}
}
