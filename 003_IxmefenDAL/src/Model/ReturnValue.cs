using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// ReturnValue
	/// </summary>
	[Serializable]
	public class ReturnValue
	{
		public ReturnMsg ErrObj { get; set; }
	}
}
