using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// Ixmefen_LinkManGroup
	/// </summary>
	[Serializable]
	public class Ixmefen_LinkManGroup
	{
		public int GroupId { get; set; }
	}
}
