using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 图片墙发布对象
	/// </summary>
	[Serializable]
	public class ImgSummyListRun
	{
	}
}
