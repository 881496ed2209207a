using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// TitleListRun
	/// </summary>
	[Serializable]
	public class TitleListRun
	{
	}
}
