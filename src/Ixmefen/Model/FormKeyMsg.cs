using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 表单主键信息
	/// </summary>
	[Serializable]
	public class FormKeyMsg
	{
	}
}
