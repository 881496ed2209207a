using System;

namespace Ixmefen.Model
{
	/// <summary>
	/// 实体类Ixmefen_Employee
	/// </summary>
	[Serializable]
	public class Ixmefen_Employee
	{
		public int EmployeeId { get; set; }
		public string EmployeeCode { get; set; }
		public string Name { get; set; }
		public string Sex { get; set; }
		public DateTime Birthday { get; set; }
		public int Age { get; set; }
		public string Nation { get; set; }
		public string NativePlace { get; set; }
		public string Marriage { get; set; }
		public string Membership { get; set; }
		public decimal WageLevel { get; set; }
		public string UserName { get; set; }
		public int UserId { get; set; }
		public int DeptId { get; set; }
		public int PositionId { get; set; }
		public string PositionName { get; set; }
		public string State { get; set; }
		public string Email { get; set; }
		public string Telephone { get; set; }
		public DateTime EntryDate { get; set; }
		public int ServiceYear { get; set; }
		public DateTime PermanentDate { get; set; }
		public DateTime LeaveOfficeDate { get; set; }
		public decimal BaseWage { get; set; }
		public decimal MeritWage { get; set; }
		public decimal ProbationWage { get; set; }
		public decimal ProbationMeritWage { get; set; }
		public bool ComputerAllowance { get; set; }
		public decimal ComputerAllowanceAmount { get; set; }
		public bool CameraAllowance { get; set; }
		public decimal CameraAllowanceAmount { get; set; }
		public bool SocialInsurance { get; set; }
		public decimal SocialInsuranceAmount { get; set; }
		public bool PersonalCapitalReserve { get; set; }
		public decimal PersonalCapitalReserveAmount { get; set; }
		public bool CompanyReserve { get; set; }
		public decimal CompanyReserveAmount { get; set; }
		public decimal SocialInsuranceAmountByCompany { get; set; }
		public decimal AresAllowance { get; set; }
		public string PlaceOfSocialInsurance { get; set; }
		public string BankAccount { get; set; }
		public string Contract { get; set; }
		public DateTime ContractDate { get; set; }
		public DateTime MaturityDate { get; set; }
		public int ContractPeriod { get; set; }
		public string Education { get; set; }
		public string College { get; set; }
		public DateTime GraduationDate { get; set; }
		public string Speciality { get; set; }
		public string SpecialSkill { get; set; }
		public string QualificationCertificate { get; set; }
		public string PositionalTitles { get; set; }
		public int InsurancePeriod { get; set; }
		public DateTime InsuranceDeadline { get; set; }
		public string Address { get; set; }
		public string Remark { get; set; }
		public string QQ { get; set; }
		public string Qualifications { get; set; }
		public int ExperienceGrade { get; set; }
		public int MarketingGrade { get; set; }
		public int CraftsmanshipGrade { get; set; }
		public int manageGrade { get; set; }
		public int PerformanceGrade { get; set; }
		public int CheckUpMonthCount { get; set; }
		public int AccountId { get; set; }
		public string Photo { get; set; }
	}
}
