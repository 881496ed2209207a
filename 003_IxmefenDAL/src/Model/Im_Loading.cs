using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 即时通讯首次加载信息
	/// </summary>
	[Serializable]
	public class Im_Loading
	{
	}
}
