using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// OutPutRun
	/// </summary>
	[Serializable]
	public class OutPutRun
	{
	}
}
