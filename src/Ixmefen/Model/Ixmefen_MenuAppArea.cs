using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_MenuAppArea
	/// </summary>
	[Serializable]
	public class Ixmefen_MenuAppArea
	{
		public int AccountId { get; set; }
		public int AreaId { get; set; }
		public string AreaUrl { get; set; }
		public int EntId { get; set; }
		public int GroupId { get; set; }
		public int MenuId { get; set; }
		public int MenuModuleId { get; set; }
		public int ModuleId { get; set; }
		public int ModuleTypeId { get; set; }
		public int ShowMode { get; set; }
		public int SystemId { get; set; }
		public int TaskId { get; set; }
		public int TemplateId { get; set; }
	}
}
