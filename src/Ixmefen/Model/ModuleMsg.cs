using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 页面模块信息
	/// </summary>
	[Serializable]
	public class ModuleMsg
	{
		public ModuleMsg()
		{
		}
		public ModuleMsg(int moduleTypeId, int areaId, int entId, string entName, string moduleHtml)
		{
			ModuleTypeId = moduleTypeId;
			AreaId = areaId;
			EntId = entId;
			EntName = entName;
			ModuleHtml = moduleHtml;
		}
		public int ModuleTypeId { get; set; }
		public int AreaId { get; set; }
		public int EntId { get; set; }
		public string EntName { get; set; }
		public string ModuleHtml { get; set; }
	}
}
