using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// Ixmefen_User_Simple3
	/// </summary>
	[Serializable]
	public class Ixmefen_User_Simple3
	{
	}
}
