using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// FieldDefine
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
