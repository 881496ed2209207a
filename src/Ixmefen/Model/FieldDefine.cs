using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 字段定义
	/// </summary>
	[Serializable]
	public class FieldDefine
	{
		public int CtrlTypeId { get; set; }
		public int DataTypeId { get; set; }
		public int FieldMaxLength { get; set; }
		public bool IsDbField { get; set; }
	}
}
