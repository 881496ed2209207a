using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_SQLParameter_Run
	/// </summary>
	[Serializable]
	public class Ixmefen_SQLParameter_Run
	{
		public int PId { get; set; }
		public int SystemId { get; set; }
		public int EntId { get; set; }
		public string ParameterName { get; set; }
		public string ParameterValue { get; set; }
		public int ParamType { get; set; }
		public int ValueType { get; set; }
		public int ModuleTypeId { get; set; }
	}
}
