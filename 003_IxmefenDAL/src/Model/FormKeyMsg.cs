using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// FormKeyMsg
	/// </summary>
	[Serializable]
	public class FormKeyMsg
	{
	}
}
