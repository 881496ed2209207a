using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_UserView
	/// </summary>
	[Serializable]
	public class Ixmefen_UserView
	{
		public int UserId { get; set; }
		public int AccountId { get; set; }
		public Guid UserGuId { get; set; }
		public string UserName { get; set; }
		public int GroupId { get; set; }
		public int CurSystemId { get; set; }
		public string RealName { get; set; }
		public int EmployeeId { get; set; }
		public string EmployeeCode { get; set; }
		public int PositionId { get; set; }
		public bool SuperAdmin { get; set; }
		public bool CanLogin { get; set; }
		public string IP { get; set; }
		public bool RestrictIp { get; set; }
		public int VisitTime { get; set; }
		public bool Online { get; set; }
		public string PWD { get; set; }
		public DateTime LoginDate { get; set; }
		public int UserOrder { get; set; }
		public string Sex { get; set; }
		public string Telephone { get; set; }
		public string Email { get; set; }
		public string Status { get; set; }
		public DateTime RegistedDate { get; set; }
		public string Phone { get; set; }
		public DateTime Birthday { get; set; }
		public int Style { get; set; }
		public bool IsNeedKey { get; set; }
		public int Caste { get; set; }
		public string Http { get; set; }
		public string IconPath { get; set; }
		public string Creator { get; set; }
		public DateTime CreateTime { get; set; }
		public string Editor { get; set; }
		public DateTime EditTime { get; set; }
		public int DeptId { get; set; }
		public string DeptName { get; set; }
		public string DeptCode { get; set; }
		public string PositionCode { get; set; }
		public string PositionName { get; set; }
		public int RoleId { get; set; }
		public string RoleName { get; set; }
		public string UpperName { get; set; }
		public string IxmefenUserName { get; set; }
		public bool SelftHomePage { get; set; }
		public bool SelftNavMenu { get; set; }
		public bool SelftSearch { get; set; }
		public int StyleId { get; set; }
		public bool AcceptStrangerIM { get; set; }
		public string Remark { get; set; }
		public int DiskSize { get; set; }
		public string InviteCode { get; set; }
		public int EditorId { get; set; }
		public int CreatorId { get; set; }
		public bool IsAccountCreator { get; set; }
		public string Address { get; set; }
		public int TopMenuId { get; set; }
	}
}
