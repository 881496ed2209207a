using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_DeptCompanyView
	/// </summary>
	[Serializable]
	public class Ixmefen_DeptCompanyView
	{
		public int DeptId { get; set; }
		public string DeptCode { get; set; }
		public string DeptName { get; set; }
		public int CompanyId { get; set; }
		public int DeptOrder { get; set; }
		public int ParentId { get; set; }
		public string Telephone { get; set; }
		public string PostalCode { get; set; }
		public string Address { get; set; }
		public string Email { get; set; }
		public string URL { get; set; }
		public string Accounts { get; set; }
		public string Principal { get; set; }
		public string Remark { get; set; }
		public string CompanyCode { get; set; }
		public string CompanyName { get; set; }
		public string CompanyTelephone { get; set; }
		public string CompanyAddress { get; set; }
		public string CompanyPostalCode { get; set; }
		public string CompanyEmail { get; set; }
		public string CompanyURL { get; set; }
		public string CompanyAccounts { get; set; }
		public string CompanyPrincipal { get; set; }
		public int ComOrder { get; set; }
		public string CompanyRemark { get; set; }
	}
}
