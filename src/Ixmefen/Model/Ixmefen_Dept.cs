using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Dept
	/// </summary>
	[Serializable]
	public class Ixmefen_Dept
	{
		public string DeptCode { get; set; }
		public string DeptName { get; set; }
		public int CompanyId { get; set; }
		public int ParentId { get; set; }
		public int DeptId { get; set; }
		public int DeptOrder { get; set; }
		public string Telephone { get; set; }
		public string PostalCode { get; set; }
		public string Address { get; set; }
		public string Email { get; set; }
		public string URL { get; set; }
		public string Accounts { get; set; }
		public string Principal { get; set; }
		public string Remark { get; set; }
		public int AccountId { get; set; }
	}
}
