using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// ImgSummyListRun
	/// </summary>
	[Serializable]
	public class ImgSummyListRun
	{
	}
}
