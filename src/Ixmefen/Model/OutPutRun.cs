using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 输出文件发布对象
	/// </summary>
	[Serializable]
	public class OutPutRun
	{
	}
}
