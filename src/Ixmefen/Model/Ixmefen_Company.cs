using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Company
	/// </summary>
	[Serializable]
	public class Ixmefen_Company
	{
		public int CompanyId { get; set; }
		public string CompanyCode { get; set; }
		public string CompanyName { get; set; }
		public string Telephone { get; set; }
		public string Address { get; set; }
		public string PostalCode { get; set; }
		public string Email { get; set; }
		public string URL { get; set; }
		public string Accounts { get; set; }
		public string Principal { get; set; }
		public int ComOrder { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}
