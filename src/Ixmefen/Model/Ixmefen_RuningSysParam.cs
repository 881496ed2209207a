using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_RuningSysParam
	/// </summary>
	[Serializable]
	public class Ixmefen_RuningSysParam
	{
		public int Id { get; set; }
		public int DefautStyleId { get; set; }
		public int SystemId { get; set; }
		public string SystemKey { get; set; }
		public int TopMenuId { get; set; }
		public string SystemName { get; set; }
		public string CompanyName { get; set; }
		public int HomePageMenuId { get; set; }
		public string BigLogoUrl { get; set; }
		public string SmallLogoUrl { get; set; }
		public string LoginPageUrl { get; set; }
		public string MainPageUrl { get; set; }
		public string HomePageUrl { get; set; }
		public string IxmefenUserName { get; set; }
		public DateTime InstallDate { get; set; }
		public string RegisterCode { get; set; }
		public DateTime EditTime { get; set; }
		public int SSystemId { get; set; }
		public string SSystemKey { get; set; }
		public int AccountId { get; set; }
	}
}
