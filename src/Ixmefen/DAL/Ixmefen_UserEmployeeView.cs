/*
 * Provides static and instance data-access methods for the Ixmefen_UserEmployeeView view on SQL
 * Server. Each method builds a T-SQL string with the same 89-column list, then either binds
 * SqlParameter values or splices in a where clause that has passed through a GalroliaHelper
 * routine, and hands the SQL to Ixmefen.DBUtility.DbHelperSQL. ConvertToObj maps a DataRow onto
 * the Ixmefen.Model entity. GetSqlParameter and GetSqlCommand_SetParameters map the entity back to
 * positional parameters and turn DateTime.MinValue into DBNull. Nearly every static method takes
 * myConnectionString and falls back to DbHelperSQL's default connection when it is null or empty;
 * the instance methods forward the ConnectionString field instead. A final group answers lookups
 * from a whole-view DataTable held under one cache key, loaded on the first miss and filtered in
 * memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Common;
using System.Collections.Generic;
namespace Ixmefen.DAL
{	
	/// <summary>
	/// 数据访问类:Ixmefen_UserEmployeeView
	/// </summary>
	public class Ixmefen_UserEmployeeView
	{
		#region  BasicMethod
        // 排序
		public const string OrderByStr="  order by  UserOrder ";

		//主键
		public const string KeyField = "UserId";

		//类名
		public const string TableName = "Ixmefen_UserEmployeeView";

		//Ixmefen_UserEmployeeView 的数据库连接字符串
        public string ConnectionString = "";

		/// <summary>
		/// 构造函数，默认采用默认的数据库连接字符串
		/// </summary>
        public Ixmefen_UserEmployeeView()
        {
            // Left empty on purpose: the static methods test for null or empty and then call the
            // DbHelperSQL overload that takes no connection argument.
            ConnectionString = "";
        }
		/// <summary>
		/// 构造函数，使用指定数据库连接字符串
		/// </summary>
        public Ixmefen_UserEmployeeView(string connectionString)
        {
            // Stored as given. Null behaves like empty in the static methods that test it, but
            // GetModel passes the value straight to DbHelperSQL.Query without that test.
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 返回表的最大ID值
        /// </summary>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // This null-or-empty test recurs in most static methods below. A non-empty string
            // selects the DbHelperSQL overload that takes a connection string; anything else
            // selects the default-connection overload.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 返回符合条件的记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts matching rows by running the full 89-column select and reading Rows.Count of
            // the returned table. Every matching row, Photo bytes included, is therefore loaded
            // into memory just to produce the number.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append("from [Ixmefen_UserEmployeeView]");
            // The cleaned text is then trimmed on the next line, so this call must hand back a
            // non-null string for the method to proceed.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
			{
				// strWhere is raw T-SQL without the keyword. For example, "[DeptId]=3" yields "...
				// from [Ixmefen_UserEmployeeView] where [DeptId]=3", with no ordering added.
				strSql.Append(" where "+strWhere);
			}
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());

            // Tables[0] is read without a null or count check, so the helper's Query must return a
            // DataSet that holds at least one table.
            return ds.Tables[0].Rows.Count;
		}
		
		

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int userId, string myConnectionString)
		{
			// Checks one UserId with a parameterized count(1) query. Turning that count into a
			// bool is left to DbHelperSQL.Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_UserEmployeeView]");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			// The id is bound as a typed Int parameter, so it never becomes part of the SQL text.
			parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 通过字段的值判断是否存在该记录
        /// </summary>
        /// <param name="fieldName">要判断的字段名称</param>
        /// <param name="fieldValue">要判断的字段的值</param>
        /// <param name="myConnectionString">自定义的连接字符串</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {

            // 防止注入
            fieldName   = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // The name and the value go through different helpers, RemoveUnSafeOfSqlName and
            // RemoveUnSafeOfSqlValue, because one ends up as an identifier and the other as a
            // literal. isInt is passed on unchanged together with TableName.
            fieldValue   = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        
		/// <summary>
		/// 是否存在该记录，根据条件
		/// </summary>
		public static bool Exists(string strWhere)
		{
            // Has no connection-string parameter. It always uses the string from
            // ConnectString.GetConnectionString_ByWebConfig, unlike the other Exists overloads,
            // and the cleaned where text goes to the helper along with TableName.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
		}
		
        /// <summary>
        /// 将实体类的值通过DataRow赋值给Model
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_UserEmployeeView ConvertToObj(DataRow dr)
        {
            // A null row yields null rather than an empty entity, which lets the cache lookups
            // pass a missing DataRow straight through to their callers.
            if (dr != null)
            {
                // Every column is read as ToString().Trim(), so a DBNull becomes an empty string
                // before conversion. The TypeConverter helpers then decide what an empty or
                // unparsable string turns into.
                Ixmefen.Model.Ixmefen_UserEmployeeView modelObj = new Ixmefen.Model.Ixmefen_UserEmployeeView();

                // Columns are looked up by name. The row must therefore come from a select that
                // includes every column mapped here, or the DataRow indexer throws
                // ArgumentException for the first missing one.
                modelObj.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                modelObj.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                // UserGuId is parsed from its string form by StrToGuid. For a NULL column that
                // helper receives an empty string.
                modelObj.UserGuId = TypeConverter.StrToGuid(dr["UserGuId"].ToString().Trim());
                // Text columns are only trimmed, so a NULL text value becomes an empty string in
                // the model, not null. Trailing spaces stored in the database are lost.
                modelObj.UserName = dr["UserName"].ToString().Trim();
                modelObj.RealName = dr["RealName"].ToString().Trim();
                modelObj.DeptId = TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                modelObj.EmployeeId = TypeConverter.StrToInt(dr["EmployeeId"].ToString().Trim());
                modelObj.PositionId = TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
                // Bit columns come out of ToString as "True" or "False", and StrToBool converts
                // that text back to a bool.
                modelObj.SuperAdmin = TypeConverter.StrToBool(dr["SuperAdmin"].ToString().Trim());
                modelObj.CanLogin = TypeConverter.StrToBool(dr["CanLogin"].ToString().Trim());
                modelObj.IP = dr["IP"].ToString().Trim();
                modelObj.CurSystemId = TypeConverter.StrToInt(dr["CurSystemId"].ToString().Trim());
                modelObj.RestrictIp = TypeConverter.StrToBool(dr["RestrictIp"].ToString().Trim());
                modelObj.VisitTime = TypeConverter.StrToInt(dr["VisitTime"].ToString().Trim());
                modelObj.Online = TypeConverter.StrToBool(dr["Online"].ToString().Trim());
                modelObj.PWD = dr["PWD"].ToString().Trim();
                // DateTime.MinValue is the fallback for an empty or unparsable date.
                // GetSqlParameter turns that same value back into DBNull, so a NULL date survives
                // a read-then-write round trip as NULL.
                modelObj.LoginDate = TypeConverter.StrToDateTime(dr["LoginDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.UserOrder = TypeConverter.StrToInt(dr["UserOrder"].ToString().Trim());
                modelObj.Sex = dr["Sex"].ToString().Trim();
                modelObj.Telephone = dr["Telephone"].ToString().Trim();
                modelObj.Email = dr["Email"].ToString().Trim();
                modelObj.Status = dr["Status"].ToString().Trim();
                modelObj.RegistedDate = TypeConverter.StrToDateTime(dr["RegistedDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.Phone = dr["Phone"].ToString().Trim();
                modelObj.Birthday = TypeConverter.StrToDateTime(dr["Birthday"].ToString().Trim(), DateTime.MinValue);
                modelObj.Style = TypeConverter.StrToInt(dr["Style"].ToString().Trim());
                modelObj.IsNeedKey = TypeConverter.StrToBool(dr["IsNeedKey"].ToString().Trim());
                modelObj.Caste = TypeConverter.StrToInt(dr["Caste"].ToString().Trim());
                modelObj.Http = dr["Http"].ToString().Trim();
                modelObj.IconPath = dr["IconPath"].ToString().Trim();
                modelObj.Creator = dr["Creator"].ToString().Trim();
                modelObj.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                modelObj.Editor = dr["Editor"].ToString().Trim();
                modelObj.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                modelObj.EmployeeCode = dr["EmployeeCode"].ToString().Trim();
                modelObj.Age = TypeConverter.StrToInt(dr["Age"].ToString().Trim());
                modelObj.Nation = dr["Nation"].ToString().Trim();
                modelObj.NativePlace = dr["NativePlace"].ToString().Trim();
                modelObj.Marriage = dr["Marriage"].ToString().Trim();
                modelObj.Membership = dr["Membership"].ToString().Trim();
                modelObj.WageLevel = dr["WageLevel"].ToString().Trim();
                modelObj.PositionName = dr["PositionName"].ToString().Trim();
                modelObj.State = dr["State"].ToString().Trim();
                modelObj.EntryDate = TypeConverter.StrToDateTime(dr["EntryDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.ServiceYear = TypeConverter.StrToInt(dr["ServiceYear"].ToString().Trim());
                modelObj.PermanentDate = TypeConverter.StrToDateTime(dr["PermanentDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.LeaveOfficeDate = TypeConverter.StrToDateTime(dr["LeaveOfficeDate"].ToString().Trim(), DateTime.MinValue);
                // Money columns come back as decimals and are converted through their string form.
                // For example, 3500.0000 becomes "3500.0000" before StrToDecimal parses it.
                modelObj.BaseWage = TypeConverter.StrToDecimal(dr["BaseWage"].ToString().Trim());
                modelObj.MeritWage = TypeConverter.StrToDecimal(dr["MeritWage"].ToString().Trim());
                modelObj.ProbationWage = TypeConverter.StrToDecimal(dr["ProbationWage"].ToString().Trim());
                modelObj.ProbationMeritWage = TypeConverter.StrToDecimal(dr["ProbationMeritWage"].ToString().Trim());
                modelObj.ComputerAllowance = TypeConverter.StrToBool(dr["ComputerAllowance"].ToString().Trim());
                modelObj.ComputerAllowanceAmount = TypeConverter.StrToDecimal(dr["ComputerAllowanceAmount"].ToString().Trim());
                modelObj.CameraAllowance = TypeConverter.StrToBool(dr["CameraAllowance"].ToString().Trim());
                modelObj.CameraAllowanceAmount = TypeConverter.StrToDecimal(dr["CameraAllowanceAmount"].ToString().Trim());
                modelObj.SocialInsurance = TypeConverter.StrToBool(dr["SocialInsurance"].ToString().Trim());
                modelObj.SocialInsuranceAmount = TypeConverter.StrToDecimal(dr["SocialInsuranceAmount"].ToString().Trim());
                modelObj.PersonalCapitalReserve = TypeConverter.StrToBool(dr["PersonalCapitalReserve"].ToString().Trim());
                modelObj.PersonalCapitalReserveAmount = TypeConverter.StrToDecimal(dr["PersonalCapitalReserveAmount"].ToString().Trim());
                modelObj.CompanyReserve = TypeConverter.StrToBool(dr["CompanyReserve"].ToString().Trim());
                modelObj.CompanyReserveAmount = TypeConverter.StrToDecimal(dr["CompanyReserveAmount"].ToString().Trim());
                modelObj.SocialInsuranceAmountByCompany = TypeConverter.StrToDecimal(dr["SocialInsuranceAmountByCompany"].ToString().Trim());
                modelObj.AresAllowance = TypeConverter.StrToDecimal(dr["AresAllowance"].ToString().Trim());
                modelObj.PlaceOfSocialInsurance = dr["PlaceOfSocialInsurance"].ToString().Trim();
                modelObj.BankAccount = dr["BankAccount"].ToString().Trim();
                modelObj.Contract = dr["Contract"].ToString().Trim();
                modelObj.ContractDate = TypeConverter.StrToDateTime(dr["ContractDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.MaturityDate = TypeConverter.StrToDateTime(dr["MaturityDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.ContractPeriod = TypeConverter.StrToInt(dr["ContractPeriod"].ToString().Trim());
                modelObj.Education = dr["Education"].ToString().Trim();
                modelObj.College = dr["College"].ToString().Trim();
                modelObj.GraduationDate = TypeConverter.StrToDateTime(dr["GraduationDate"].ToString().Trim(), DateTime.MinValue);
                modelObj.Speciality = dr["Speciality"].ToString().Trim();
                modelObj.SpecialSkill = dr["SpecialSkill"].ToString().Trim();
                modelObj.QualificationCertificate = dr["QualificationCertificate"].ToString().Trim();
                modelObj.PositionalTitles = dr["PositionalTitles"].ToString().Trim();
                modelObj.InsurancePeriod = TypeConverter.StrToInt(dr["InsurancePeriod"].ToString().Trim());
                modelObj.InsuranceDeadline = TypeConverter.StrToDateTime(dr["InsuranceDeadline"].ToString().Trim(), DateTime.MinValue);
                modelObj.Address = dr["Address"].ToString().Trim();
                modelObj.Remark = dr["Remark"].ToString().Trim();
                // Photo cannot use the ToString-and-convert pattern. DBNull.ToString() is empty,
                // which leaves Photo null. A byte array's ToString() returns its type name, which
                // is non-empty, so the raw value is cast to Byte[] instead.
                if (dr["Photo"].ToString().Trim() != "")
                {
                    modelObj.Photo = (Byte[])dr["Photo"];
                }
                else
                {
                    modelObj.Photo = null; 
                }
                modelObj.QQ = dr["QQ"].ToString().Trim();
                modelObj.Qualifications = dr["Qualifications"].ToString().Trim();
                modelObj.ExperienceGrade = TypeConverter.StrToInt(dr["ExperienceGrade"].ToString().Trim());
                modelObj.MarketingGrade = TypeConverter.StrToInt(dr["MarketingGrade"].ToString().Trim());
                modelObj.CraftsmanshipGrade = TypeConverter.StrToInt(dr["CraftsmanshipGrade"].ToString().Trim());
                modelObj.manageGrade = TypeConverter.StrToInt(dr["manageGrade"].ToString().Trim());
                modelObj.PerformanceGrade = TypeConverter.StrToInt(dr["PerformanceGrade"].ToString().Trim());
                modelObj.CheckUpMonthCount = TypeConverter.StrToInt(dr["CheckUpMonthCount"].ToString().Trim());
				return modelObj;
            }
            else
            {
                return null;
            }
        }
		
		
		/// <summary>
		/// Converts each row in array order with ConvertToObj and adds the result. A null element
		/// therefore adds a null entry, an empty array gives an empty list, and drs itself must be
		/// non-null because its Length is read.
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView>();
            Ixmefen.Model.Ixmefen_UserEmployeeView t = new Ixmefen.Model.Ixmefen_UserEmployeeView();
            for (int n = 0; n < drs.Length; n++)
            {
                t = ConvertToObj(drs[n]);
                modelList.Add(t);
            }
            return modelList;
        }

        /// <summary>
        /// 从 Model 生成 SqlParameter[] 参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserEmployeeView model)
        {
            // Builds all 89 parameters in the same order as the INSERT column list, and the
            // numeric indexes below rely on that order. Adding or moving a column means changing
            // this array, the index assignments, GetSqlCommand_AddParameters and
            // GetSqlCommand_SetParameters together.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@EmployeeId", SqlDbType.Int,4),
					new SqlParameter("@PositionId", SqlDbType.Int,4),
					new SqlParameter("@SuperAdmin", SqlDbType.Bit,1),
					new SqlParameter("@CanLogin", SqlDbType.Bit,1),
					new SqlParameter("@IP", SqlDbType.VarChar,100),
					new SqlParameter("@CurSystemId", SqlDbType.Int,4),
					new SqlParameter("@RestrictIp", SqlDbType.Bit,1),
					new SqlParameter("@VisitTime", SqlDbType.Int,4),
					new SqlParameter("@Online", SqlDbType.Bit,1),
					new SqlParameter("@PWD", SqlDbType.VarChar,100),
					new SqlParameter("@LoginDate", SqlDbType.DateTime),
					new SqlParameter("@UserOrder", SqlDbType.Int,4),
					new SqlParameter("@Sex", SqlDbType.VarChar,50),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@RegistedDate", SqlDbType.DateTime),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Style", SqlDbType.Int,4),
					new SqlParameter("@IsNeedKey", SqlDbType.Bit,1),
					new SqlParameter("@Caste", SqlDbType.Int,4),
					new SqlParameter("@Http", SqlDbType.VarChar,100),
					new SqlParameter("@IconPath", SqlDbType.VarChar,200),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@EmployeeCode", SqlDbType.VarChar,50),
					new SqlParameter("@Age", SqlDbType.Int,4),
					new SqlParameter("@Nation", SqlDbType.VarChar,50),
					new SqlParameter("@NativePlace", SqlDbType.VarChar,50),
					new SqlParameter("@Marriage", SqlDbType.VarChar,50),
					new SqlParameter("@Membership", SqlDbType.VarChar,50),
					new SqlParameter("@WageLevel", SqlDbType.VarChar,50),
					new SqlParameter("@PositionName", SqlDbType.VarChar,50),
					new SqlParameter("@State", SqlDbType.VarChar,50),
					new SqlParameter("@EntryDate", SqlDbType.DateTime),
					new SqlParameter("@ServiceYear", SqlDbType.Int,4),
					new SqlParameter("@PermanentDate", SqlDbType.DateTime),
					new SqlParameter("@LeaveOfficeDate", SqlDbType.DateTime),
					new SqlParameter("@BaseWage", SqlDbType.Money,8),
					new SqlParameter("@MeritWage", SqlDbType.Money,8),
					new SqlParameter("@ProbationWage", SqlDbType.Money,8),
					new SqlParameter("@ProbationMeritWage", SqlDbType.Money,8),
					new SqlParameter("@ComputerAllowance", SqlDbType.Bit,1),
					new SqlParameter("@ComputerAllowanceAmount", SqlDbType.Money,8),
					new SqlParameter("@CameraAllowance", SqlDbType.Bit,1),
					new SqlParameter("@CameraAllowanceAmount", SqlDbType.Money,8),
					new SqlParameter("@SocialInsurance", SqlDbType.Bit,1),
					new SqlParameter("@SocialInsuranceAmount", SqlDbType.Money,8),
					new SqlParameter("@PersonalCapitalReserve", SqlDbType.Bit,1),
					new SqlParameter("@PersonalCapitalReserveAmount", SqlDbType.Money,8),
					new SqlParameter("@CompanyReserve", SqlDbType.Bit,1),
					new SqlParameter("@CompanyReserveAmount", SqlDbType.Money,8),
					new SqlParameter("@SocialInsuranceAmountByCompany", SqlDbType.Money,8),
					new SqlParameter("@AresAllowance", SqlDbType.Money,8),
					new SqlParameter("@PlaceOfSocialInsurance", SqlDbType.VarChar,50),
					new SqlParameter("@BankAccount", SqlDbType.VarChar,50),
					new SqlParameter("@Contract", SqlDbType.VarChar,50),
					new SqlParameter("@ContractDate", SqlDbType.DateTime),
					new SqlParameter("@MaturityDate", SqlDbType.DateTime),
					new SqlParameter("@ContractPeriod", SqlDbType.Int,4),
					new SqlParameter("@Education", SqlDbType.VarChar,50),
					new SqlParameter("@College", SqlDbType.VarChar,200),
					new SqlParameter("@GraduationDate", SqlDbType.DateTime),
					new SqlParameter("@Speciality", SqlDbType.VarChar,50),
					new SqlParameter("@SpecialSkill", SqlDbType.VarChar,50),
					new SqlParameter("@QualificationCertificate", SqlDbType.VarChar,50),
					new SqlParameter("@PositionalTitles", SqlDbType.VarChar,50),
					new SqlParameter("@InsurancePeriod", SqlDbType.Int,4),
					new SqlParameter("@InsuranceDeadline", SqlDbType.DateTime),
					new SqlParameter("@Address", SqlDbType.NChar,100),
					new SqlParameter("@Remark", SqlDbType.NChar,100),
					new SqlParameter("@Photo", SqlDbType.Image,model.Photo==null ? 0 : model.Photo.Length),
					new SqlParameter("@QQ", SqlDbType.VarChar,50),
					new SqlParameter("@Qualifications", SqlDbType.VarChar,50),
					new SqlParameter("@ExperienceGrade", SqlDbType.Int,4),
					new SqlParameter("@MarketingGrade", SqlDbType.Int,4),
					new SqlParameter("@CraftsmanshipGrade", SqlDbType.Int,4),
					new SqlParameter("@manageGrade", SqlDbType.Int,4),
					new SqlParameter("@PerformanceGrade", SqlDbType.Int,4),
					new SqlParameter("@CheckUpMonthCount", SqlDbType.Int,4)};
			// @UserId is always filled. The default UPDATE uses it only in its where clause, while
			// the default INSERT writes it into the UserId column.
			parameters[0].Value = model.UserId;
			parameters[1].Value = model.AccountId;
			// The Guid from the model goes to a UniqueIdentifier parameter without any conversion.
			parameters[2].Value = model.UserGuId;
			parameters[3].Value = model.UserName;
			parameters[4].Value = model.RealName;
			parameters[5].Value = model.DeptId;
			parameters[6].Value = model.EmployeeId;
			parameters[7].Value = model.PositionId;
			// Bool model values are assigned to Bit parameters as they are; the sizes of 1
			// declared above do not change them.
			parameters[8].Value = model.SuperAdmin;
			parameters[9].Value = model.CanLogin;
			parameters[10].Value = model.IP;
			parameters[11].Value = model.CurSystemId;
			parameters[12].Value = model.RestrictIp;
			parameters[13].Value = model.VisitTime;
			parameters[14].Value = model.Online;
			parameters[15].Value = model.PWD;

            // DateTime.MinValue stands for "no date" in the model, so it is sent as DBNull and
            // stored as NULL. The same test is repeated for each DateTime column that follows.
            if (model.LoginDate != DateTime.MinValue)
                parameters[16].Value = model.LoginDate;
            else
                parameters[16].Value = DBNull.Value;

			parameters[17].Value = model.UserOrder;
			parameters[18].Value = model.Sex;
			parameters[19].Value = model.Telephone;
			parameters[20].Value = model.Email;
			parameters[21].Value = model.Status;

            if (model.RegistedDate != DateTime.MinValue)
                parameters[22].Value = model.RegistedDate;
            else
                parameters[22].Value = DBNull.Value;

			parameters[23].Value = model.Phone;

            if (model.Birthday != DateTime.MinValue)
                parameters[24].Value = model.Birthday;
            else
                parameters[24].Value = DBNull.Value;

			parameters[25].Value = model.Style;
			parameters[26].Value = model.IsNeedKey;
			parameters[27].Value = model.Caste;
			parameters[28].Value = model.Http;
			parameters[29].Value = model.IconPath;
			parameters[30].Value = model.Creator;

            if (model.CreateTime != DateTime.MinValue)
                parameters[31].Value = model.CreateTime;
            else
                parameters[31].Value = DBNull.Value;

			parameters[32].Value = model.Editor;

            if (model.EditTime != DateTime.MinValue)
                parameters[33].Value = model.EditTime;
            else
                parameters[33].Value = DBNull.Value;

			parameters[34].Value = model.EmployeeCode;
			parameters[35].Value = model.Age;
			parameters[36].Value = model.Nation;
			parameters[37].Value = model.NativePlace;
			parameters[38].Value = model.Marriage;
			parameters[39].Value = model.Membership;
			parameters[40].Value = model.WageLevel;
			parameters[41].Value = model.PositionName;
			parameters[42].Value = model.State;

            if (model.EntryDate != DateTime.MinValue)
                parameters[43].Value = model.EntryDate;
            else
                parameters[43].Value = DBNull.Value;

			parameters[44].Value = model.ServiceYear;

            if (model.PermanentDate != DateTime.MinValue)
                parameters[45].Value = model.PermanentDate;
            else
                parameters[45].Value = DBNull.Value;

            if (model.LeaveOfficeDate != DateTime.MinValue)
                parameters[46].Value = model.LeaveOfficeDate;
            else
                parameters[46].Value = DBNull.Value;

			// Decimal amounts are bound to Money parameters with no rounding here; any scale
			// handling is left to SQL Server's money type.
			parameters[47].Value = model.BaseWage;
			parameters[48].Value = model.MeritWage;
			parameters[49].Value = model.ProbationWage;
			parameters[50].Value = model.ProbationMeritWage;
			parameters[51].Value = model.ComputerAllowance;
			parameters[52].Value = model.ComputerAllowanceAmount;
			parameters[53].Value = model.CameraAllowance;
			parameters[54].Value = model.CameraAllowanceAmount;
			parameters[55].Value = model.SocialInsurance;
			parameters[56].Value = model.SocialInsuranceAmount;
			parameters[57].Value = model.PersonalCapitalReserve;
			parameters[58].Value = model.PersonalCapitalReserveAmount;
			parameters[59].Value = model.CompanyReserve;
			parameters[60].Value = model.CompanyReserveAmount;
			parameters[61].Value = model.SocialInsuranceAmountByCompany;
			parameters[62].Value = model.AresAllowance;
			parameters[63].Value = model.PlaceOfSocialInsurance;
			parameters[64].Value = model.BankAccount;
			parameters[65].Value = model.Contract;

            // ContractDate and MaturityDate follow the MinValue-to-DBNull rule. A model that
            // ConvertToObj built from a row with NULL dates therefore writes NULL back, not the
            // year-one date.
            if (model.ContractDate != DateTime.MinValue)
                parameters[66].Value = model.ContractDate;
            else
                parameters[66].Value = DBNull.Value;

            if (model.MaturityDate != DateTime.MinValue)
                parameters[67].Value = model.MaturityDate;
            else
                parameters[67].Value = DBNull.Value;

			parameters[68].Value = model.ContractPeriod;
			parameters[69].Value = model.Education;
			parameters[70].Value = model.College;

            if (model.GraduationDate != DateTime.MinValue)
                parameters[71].Value = model.GraduationDate;
            else
                parameters[71].Value = DBNull.Value;

			parameters[72].Value = model.Speciality;
			parameters[73].Value = model.SpecialSkill;
			parameters[74].Value = model.QualificationCertificate;
			parameters[75].Value = model.PositionalTitles;
			parameters[76].Value = model.InsurancePeriod;

            if (model.InsuranceDeadline != DateTime.MinValue)
                parameters[77].Value = model.InsuranceDeadline;
            else
                parameters[77].Value = DBNull.Value;

			parameters[78].Value = model.Address;
			parameters[79].Value = model.Remark;
			parameters[80].Value = model.Photo;
			parameters[81].Value = model.QQ;
			parameters[82].Value = model.Qualifications;
			parameters[83].Value = model.ExperienceGrade;
			parameters[84].Value = model.MarketingGrade;
			parameters[85].Value = model.CraftsmanshipGrade;
			parameters[86].Value = model.manageGrade;
			parameters[87].Value = model.PerformanceGrade;
			parameters[88].Value = model.CheckUpMonthCount;

            // Returns a fresh array on every call, so each CommandInfo built from it holds its own
            // parameter objects.
            return parameters;
        }

        /// <summary>
        /// 根据自己的需要，生成Insert语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only strSQL selects the generated INSERT of all 89 columns. Any
            // other text is used verbatim, and because the full parameter array is still attached,
            // custom SQL should only reference names that GetSqlParameter creates.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_UserEmployeeView ( \n [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount] \n) values (\n @UserId,@AccountId,@UserGuId,@UserName,@RealName,@DeptId,@EmployeeId,@PositionId,@SuperAdmin,@CanLogin,@IP,@CurSystemId,@RestrictIp,@VisitTime,@Online,@PWD,@LoginDate,@UserOrder,@Sex,@Telephone,@Email,@Status,@RegistedDate,@Phone,@Birthday,@Style,@IsNeedKey,@Caste,@Http,@IconPath,@Creator,@CreateTime,@Editor,@EditTime,@EmployeeCode,@Age,@Nation,@NativePlace,@Marriage,@Membership,@WageLevel,@PositionName,@State,@EntryDate,@ServiceYear,@PermanentDate,@LeaveOfficeDate,@BaseWage,@MeritWage,@ProbationWage,@ProbationMeritWage,@ComputerAllowance,@ComputerAllowanceAmount,@CameraAllowance,@CameraAllowanceAmount,@SocialInsurance,@SocialInsuranceAmount,@PersonalCapitalReserve,@PersonalCapitalReserveAmount,@CompanyReserve,@CompanyReserveAmount,@SocialInsuranceAmountByCompany,@AresAllowance,@PlaceOfSocialInsurance,@BankAccount,@Contract,@ContractDate,@MaturityDate,@ContractPeriod,@Education,@College,@GraduationDate,@Speciality,@SpecialSkill,@QualificationCertificate,@PositionalTitles,@InsurancePeriod,@InsuranceDeadline,@Address,@Remark,@Photo,@QQ,@Qualifications,@ExperienceGrade,@MarketingGrade,@CraftsmanshipGrade,@manageGrade,@PerformanceGrade,@CheckUpMonthCount \n) \n  ";

            // A new StringBuilder is returned each time, so a caller may append to it without
            // affecting other calls.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 根据自己的需要，生成Update语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets every column except UserId and matches the row by
            // [UserId]=@UserId. All 88 other columns, Photo and PWD included, are overwritten from
            // the model, so the model must hold the full current row.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_UserEmployeeView set [AccountId]=@AccountId,[UserGuId]=@UserGuId,[UserName]=@UserName,[RealName]=@RealName,
[DeptId]=@DeptId,[EmployeeId]=@EmployeeId,[PositionId]=@PositionId,[SuperAdmin]=@SuperAdmin,[CanLogin]=@CanLogin,
[IP]=@IP,[CurSystemId]=@CurSystemId,[RestrictIp]=@RestrictIp,[VisitTime]=@VisitTime,[Online]=@Online,
[PWD]=@PWD,[LoginDate]=@LoginDate,[UserOrder]=@UserOrder,[Sex]=@Sex,[Telephone]=@Telephone,
[Email]=@Email,[Status]=@Status,[RegistedDate]=@RegistedDate,[Phone]=@Phone,[Birthday]=@Birthday,
[Style]=@Style,[IsNeedKey]=@IsNeedKey,[Caste]=@Caste,[Http]=@Http,[IconPath]=@IconPath,
[Creator]=@Creator,[CreateTime]=@CreateTime,[Editor]=@Editor,[EditTime]=@EditTime,[EmployeeCode]=@EmployeeCode,
[Age]=@Age,[Nation]=@Nation,[NativePlace]=@NativePlace,[Marriage]=@Marriage,[Membership]=@Membership,
[WageLevel]=@WageLevel,[PositionName]=@PositionName,[State]=@State,[EntryDate]=@EntryDate,[ServiceYear]=@ServiceYear,
[PermanentDate]=@PermanentDate,[LeaveOfficeDate]=@LeaveOfficeDate,[BaseWage]=@BaseWage,[MeritWage]=@MeritWage,[ProbationWage]=@ProbationWage,
[ProbationMeritWage]=@ProbationMeritWage,[ComputerAllowance]=@ComputerAllowance,[ComputerAllowanceAmount]=@ComputerAllowanceAmount,[CameraAllowance]=@CameraAllowance,[CameraAllowanceAmount]=@CameraAllowanceAmount,
[SocialInsurance]=@SocialInsurance,[SocialInsuranceAmount]=@SocialInsuranceAmount,[PersonalCapitalReserve]=@PersonalCapitalReserve,[PersonalCapitalReserveAmount]=@PersonalCapitalReserveAmount,[CompanyReserve]=@CompanyReserve,
[CompanyReserveAmount]=@CompanyReserveAmount,[SocialInsuranceAmountByCompany]=@SocialInsuranceAmountByCompany,[AresAllowance]=@AresAllowance,[PlaceOfSocialInsurance]=@PlaceOfSocialInsurance,[BankAccount]=@BankAccount,
[Contract]=@Contract,[ContractDate]=@ContractDate,[MaturityDate]=@MaturityDate,[ContractPeriod]=@ContractPeriod,[Education]=@Education,
[College]=@College,[GraduationDate]=@GraduationDate,[Speciality]=@Speciality,[SpecialSkill]=@SpecialSkill,[QualificationCertificate]=@QualificationCertificate,
[PositionalTitles]=@PositionalTitles,[InsurancePeriod]=@InsurancePeriod,[InsuranceDeadline]=@InsuranceDeadline,[Address]=@Address,[Remark]=@Remark,
[Photo]=@Photo,[QQ]=@QQ,[Qualifications]=@Qualifications,[ExperienceGrade]=@ExperienceGrade,[MarketingGrade]=@MarketingGrade,
[CraftsmanshipGrade]=@CraftsmanshipGrade,[manageGrade]=@manageGrade,[PerformanceGrade]=@PerformanceGrade,[CheckUpMonthCount]=@CheckUpMonthCount
 where [UserId]=@UserId";

            // The text is wrapped the same way as in GetSqlString_Insert, so a caller can extend
            // the statement before use.
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 获取Insert语句的，用于和其他表一起做事务处理
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserEmployeeView modelObj, string strInsertSQL)
        {
            // Wraps the insert in a one-element list so callers can concatenate it with command
            // lists built for other tables.
            List<Ixmefen.DBUtility.CommandInfo> sqlList = new List<Ixmefen.DBUtility.CommandInfo>();
            sqlList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return sqlList;
        }

        /// <summary>
        /// 获取Update语句的，用于和其他表一起做事务处理
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserEmployeeView modelObj, string strUpdateSQL)
        {
             List<Ixmefen.DBUtility.CommandInfo> sqlList = new List<Ixmefen.DBUtility.CommandInfo>();
             // Unlike the insert variants, update and delete CommandInfo objects carry
             // EffentNextType.WhenHaveContine. What that flag changes is decided by the code that
             // executes the list.
             sqlList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine));

             return sqlList;
        }

        /// <summary>
        /// 根据model,生成 SqlCommand 的 Parameters
        /// 并对SqlCommand 的 Parameters 赋值
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserEmployeeView model)
        {
            // Order matters. AddParameters clears the collection and appends the 89 parameters,
            // then SetParameters assigns values by position 0 to 88, so calling SetParameters
            // alone on a command without those parameters throws at the first missing index.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // Always returns true; problems surface as exceptions from the two calls.
            return true;
        }

        /// <summary> 
        /// 根据model,生成 SqlCommand 的 Parameters
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserEmployeeView model)
        {
            // Because cmd is passed by ref, a null command is replaced by a new SqlCommand that
            // the caller receives back. The caller still has to set its CommandText and
            // Connection.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first lets the method run repeatedly on the same command and keeps the
            // positional indexes used by SetParameters valid.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserGuId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SuperAdmin", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanLogin", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IP", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CurSystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@RestrictIp", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@VisitTime", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Online", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PWD", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@LoginDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@UserOrder", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Status", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@RegistedDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Birthday", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Style", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@IsNeedKey", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Caste", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Http", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@IconPath", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Age", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Nation", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@NativePlace", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Marriage", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Membership", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@WageLevel", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@PositionName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntryDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ServiceYear", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PermanentDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@LeaveOfficeDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@BaseWage", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@MeritWage", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@ProbationWage", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@ProbationMeritWage", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@ComputerAllowance", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@ComputerAllowanceAmount", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@CameraAllowance", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CameraAllowanceAmount", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@SocialInsurance", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SocialInsuranceAmount", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@PersonalCapitalReserve", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PersonalCapitalReserveAmount", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@CompanyReserve", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CompanyReserveAmount", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@SocialInsuranceAmountByCompany", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@AresAllowance", SqlDbType.Money, 8));
            cmd.Parameters.Add(new SqlParameter("@PlaceOfSocialInsurance", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@BankAccount", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Contract", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ContractDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@MaturityDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@ContractPeriod", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Education", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@College", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@GraduationDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Speciality", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@SpecialSkill", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@QualificationCertificate", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@PositionalTitles", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@InsurancePeriod", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@InsuranceDeadline", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.NChar, 100));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.NChar, 100));
            // The Image size is fixed from model.Photo at this point. SetParameters only assigns
            // Value, so a command reused with another model keeps the size taken here.
            cmd.Parameters.Add(new SqlParameter("@Photo", SqlDbType.Image, model.Photo == null ? 0 : model.Photo.Length));
            cmd.Parameters.Add(new SqlParameter("@QQ", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Qualifications", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ExperienceGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MarketingGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CraftsmanshipGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@manageGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PerformanceGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CheckUpMonthCount", SqlDbType.Int, 4));
            // Returns true unconditionally, like GetSqlCommand.
            return true;
        }

        /// <summary>
        /// 根据model,对SqlCommand 的 Parameters 赋值
        /// 如果你是调用 GetSqlCommand() 则还会调用 GetSqlCommand_AddParameters
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserEmployeeView model)
        {
            // Assigns by numeric index rather than by name, so this order must mirror
            // GetSqlCommand_AddParameters exactly. cmd must already hold those parameters and must
            // not be null.
            cmd.Parameters[0].Value = model.UserId;
            cmd.Parameters[1].Value = model.AccountId;
            cmd.Parameters[2].Value = model.UserGuId;
            cmd.Parameters[3].Value = model.UserName;
            cmd.Parameters[4].Value = model.RealName;
            cmd.Parameters[5].Value = model.DeptId;
            cmd.Parameters[6].Value = model.EmployeeId;
            cmd.Parameters[7].Value = model.PositionId;
            cmd.Parameters[8].Value = model.SuperAdmin;
            cmd.Parameters[9].Value = model.CanLogin;
            cmd.Parameters[10].Value = model.IP;
            cmd.Parameters[11].Value = model.CurSystemId;
            cmd.Parameters[12].Value = model.RestrictIp;
            cmd.Parameters[13].Value = model.VisitTime;
            cmd.Parameters[14].Value = model.Online;
            cmd.Parameters[15].Value = model.PWD;
            // Applies the same MinValue-to-DBNull rule as GetSqlParameter, which keeps the two
            // binding paths storing identical values for an unset date.
            if (model.LoginDate != DateTime.MinValue)
                cmd.Parameters[16].Value = model.LoginDate;
            else
                cmd.Parameters[16].Value = DBNull.Value;
            cmd.Parameters[17].Value = model.UserOrder;
            cmd.Parameters[18].Value = model.Sex;
            cmd.Parameters[19].Value = model.Telephone;
            cmd.Parameters[20].Value = model.Email;
            cmd.Parameters[21].Value = model.Status;
            if (model.RegistedDate != DateTime.MinValue)
                cmd.Parameters[22].Value = model.RegistedDate;
            else
                cmd.Parameters[22].Value = DBNull.Value;
            cmd.Parameters[23].Value = model.Phone;
            if (model.Birthday != DateTime.MinValue)
                cmd.Parameters[24].Value = model.Birthday;
            else
                cmd.Parameters[24].Value = DBNull.Value;
            cmd.Parameters[25].Value = model.Style;
            cmd.Parameters[26].Value = model.IsNeedKey;
            cmd.Parameters[27].Value = model.Caste;
            cmd.Parameters[28].Value = model.Http;
            cmd.Parameters[29].Value = model.IconPath;
            cmd.Parameters[30].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[31].Value = model.CreateTime;
            else
                cmd.Parameters[31].Value = DBNull.Value;
            cmd.Parameters[32].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[33].Value = model.EditTime;
            else
                cmd.Parameters[33].Value = DBNull.Value;
            cmd.Parameters[34].Value = model.EmployeeCode;
            cmd.Parameters[35].Value = model.Age;
            cmd.Parameters[36].Value = model.Nation;
            cmd.Parameters[37].Value = model.NativePlace;
            cmd.Parameters[38].Value = model.Marriage;
            cmd.Parameters[39].Value = model.Membership;
            cmd.Parameters[40].Value = model.WageLevel;
            cmd.Parameters[41].Value = model.PositionName;
            cmd.Parameters[42].Value = model.State;
            if (model.EntryDate != DateTime.MinValue)
                cmd.Parameters[43].Value = model.EntryDate;
            else
                cmd.Parameters[43].Value = DBNull.Value;
            cmd.Parameters[44].Value = model.ServiceYear;
            if (model.PermanentDate != DateTime.MinValue)
                cmd.Parameters[45].Value = model.PermanentDate;
            else
                cmd.Parameters[45].Value = DBNull.Value;
            if (model.LeaveOfficeDate != DateTime.MinValue)
                cmd.Parameters[46].Value = model.LeaveOfficeDate;
            else
                cmd.Parameters[46].Value = DBNull.Value;
            cmd.Parameters[47].Value = model.BaseWage;
            cmd.Parameters[48].Value = model.MeritWage;
            cmd.Parameters[49].Value = model.ProbationWage;
            cmd.Parameters[50].Value = model.ProbationMeritWage;
            cmd.Parameters[51].Value = model.ComputerAllowance;
            cmd.Parameters[52].Value = model.ComputerAllowanceAmount;
            cmd.Parameters[53].Value = model.CameraAllowance;
            cmd.Parameters[54].Value = model.CameraAllowanceAmount;
            cmd.Parameters[55].Value = model.SocialInsurance;
            cmd.Parameters[56].Value = model.SocialInsuranceAmount;
            cmd.Parameters[57].Value = model.PersonalCapitalReserve;
            cmd.Parameters[58].Value = model.PersonalCapitalReserveAmount;
            cmd.Parameters[59].Value = model.CompanyReserve;
            cmd.Parameters[60].Value = model.CompanyReserveAmount;
            cmd.Parameters[61].Value = model.SocialInsuranceAmountByCompany;
            cmd.Parameters[62].Value = model.AresAllowance;
            cmd.Parameters[63].Value = model.PlaceOfSocialInsurance;
            cmd.Parameters[64].Value = model.BankAccount;
            cmd.Parameters[65].Value = model.Contract;
            if (model.ContractDate != DateTime.MinValue)
                cmd.Parameters[66].Value = model.ContractDate;
            else
                cmd.Parameters[66].Value = DBNull.Value;
            if (model.MaturityDate != DateTime.MinValue)
                cmd.Parameters[67].Value = model.MaturityDate;
            else
                cmd.Parameters[67].Value = DBNull.Value;
            cmd.Parameters[68].Value = model.ContractPeriod;
            cmd.Parameters[69].Value = model.Education;
            cmd.Parameters[70].Value = model.College;
            if (model.GraduationDate != DateTime.MinValue)
                cmd.Parameters[71].Value = model.GraduationDate;
            else
                cmd.Parameters[71].Value = DBNull.Value;
            cmd.Parameters[72].Value = model.Speciality;
            cmd.Parameters[73].Value = model.SpecialSkill;
            cmd.Parameters[74].Value = model.QualificationCertificate;
            cmd.Parameters[75].Value = model.PositionalTitles;
            cmd.Parameters[76].Value = model.InsurancePeriod;
            if (model.InsuranceDeadline != DateTime.MinValue)
                cmd.Parameters[77].Value = model.InsuranceDeadline;
            else
                cmd.Parameters[77].Value = DBNull.Value;
            cmd.Parameters[78].Value = model.Address;
            cmd.Parameters[79].Value = model.Remark;
            cmd.Parameters[80].Value = model.Photo;
            cmd.Parameters[81].Value = model.QQ;
            cmd.Parameters[82].Value = model.Qualifications;
            cmd.Parameters[83].Value = model.ExperienceGrade;
            cmd.Parameters[84].Value = model.MarketingGrade;
            cmd.Parameters[85].Value = model.CraftsmanshipGrade;
            cmd.Parameters[86].Value = model.manageGrade;
            cmd.Parameters[87].Value = model.PerformanceGrade;
            cmd.Parameters[88].Value = model.CheckUpMonthCount;
            // Returns true unconditionally; there is no validation of the model's values.
            return true;
        }
		
		
        /// <summary>
        /// 获取Delete语句的，用于在循环里面生成多个语句，以便做事务处理
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int userId)
        {
            // Returns a one-element list so that deletes for several ids can be gathered into one
            // list inside a loop.
            List<Ixmefen.DBUtility.CommandInfo> sqlList = new List<Ixmefen.DBUtility.CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(userId));

            return sqlList;
        }

        /// <summary>
        /// 获取Insert语句的，用于和其他表一起做事务处理
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserEmployeeView modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert, with the same rule for choosing the SQL
            // and the same full parameter array.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 获取Update语句的，用于和其他表一起做事务处理
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserEmployeeView modelObj, string strUpdateSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
		
		/// <summary>
        /// 获取Delete语句的，用于和其他表一起做事务处理
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int userId)
        {
            // Same SQL as Delete(userId), but it is returned unexecuted together with its bound
            // @UserId parameter.
            string strDeleteSQL = "delete  From [Ixmefen_UserEmployeeView]  where [UserId]=@UserId ";
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            // Carries WhenHaveContine, like the update CommandInfo and unlike the insert ones.
            return new Ixmefen.DBUtility.CommandInfo(strDeleteSQL, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }

		/// <summary>
        /// 增加一条记录，调用方先给 Model 的非空属性赋值
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_UserEmployeeView model, string strAddSQL, string myConnectionString)
		{
            // Returns -1 without touching the database when UserName, PWD or Email is null. Empty
            // strings pass this check.
            if (model.UserName == null)
                return -1;
            if (model.PWD == null)
                return -1;
            if (model.Email == null)
                return -1;

            // A null strAddSQL, as the two-argument overload passes, selects the generated INSERT.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            // The insert runs through GetSingle, so the result is the first column of the first
            // row the statement produces, if it produces any.
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            if (obj == null)
            {
                // -1 covers both a failed precondition above and a null GetSingle result, so the
                // return value alone does not show which case happened.
                return -1;
            }
            else
            {
                // Convert.ToInt32 accepts any numeric scalar type. A scalar that cannot be
                // converted throws, for example FormatException for non-numeric text.
                return Convert.ToInt32(obj);
            }
		}

        /// <summary>
        /// 增加一条记录，调用方先给 Model 的非空属性赋值
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserEmployeeView model, string myConnectionString)
        {
            // Passes null as the SQL, so the generated INSERT is used with the same null checks.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条记录，调用方先给 Model 的非空属性赋值
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserEmployeeView model, string strUpdateSQL, string myConnectionString)
        {
            // Has none of Add's null checks; the model is written as it stands. The result is the
            // bool that DbHelperSQL.ExecuteNonQuery reports.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录，调用方先给 Model 的非空属性赋值
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserEmployeeView model, string myConnectionString)
        {
            // Passes null SQL to get the generated UPDATE keyed on UserId.
            return Update(model, null, myConnectionString);
        }
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int userId, string myConnectionString)
		{
			// Parameterized delete of the row whose UserId matches; the bool returned comes from
			// ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strUserIds, string myConnectionString)
        {
            // Null or empty input returns false before any SQL runs.
            if (Utils.StrIsNullOrEmpty(strUserIds))
                return false;

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserEmployeeView] ");
            strSql.Append(" where [UserId]=@UserId ");
            // One parameter array is reused on every pass; only its Value changes before each
            // execution.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};

            // Takes a comma-separated id list. For example, "3, ,7" splits into "3", " " and "7";
            // the blank token is skipped, and rows 3 and 7 are deleted by two separate statements.
            foreach (string strId in strUserIds.Split(','))
            {
                if (strId.Trim() == "")
                    continue;

                // int.Parse throws for a token such as "x" or one outside the Int32 range. Ids
                // earlier in the list have already been deleted by then, because each statement
                // runs on its own.
                parameters[0].Value = int.Parse(strId.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            // Returns true once the loop ends; the per-id ExecuteNonQuery results are not
            // inspected.
            return true;
        }

        /// <summary>
        /// Issues a delete with no where clause, so every row reachable through
        /// Ixmefen_UserEmployeeView is removed.
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserEmployeeView] ");

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_UserEmployeeView GetModel(int userId, string myConnectionString)
		{
			
			// Reads at most one row via top 1 and maps it with ConvertToObj. Null is returned when
			// no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append("  from [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;

            Ixmefen.Model.Ixmefen_UserEmployeeView modelObj = new Ixmefen.Model.Ixmefen_UserEmployeeView();
            // The connection string goes straight to the three-argument Query overload, without
            // the null-or-empty branch used elsewhere. An empty value is therefore whatever that
            // overload makes of it.
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                modelObj = ConvertToObj(row);
                return modelObj;
            }
            else
            {
                return null;
            }
            
		}
		    


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
			// Returns all 89 columns, optionally filtered, sorted by OrderByStr.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}
            // OrderByStr is a non-empty constant, so this test is always true as written. It would
            // only matter if the constant were emptied.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // Query_MyConnString is the helper used for an explicit connection string on this
            // unparameterized path. The parameterized overload below uses Query with a connection
            // argument instead.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Parameterized form used by the byUserName, byDeptId and byEmployeeId helpers.
            // strWhere names placeholders such as @DeptId, and cmdParms supplies their values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
            strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
            // The placeholder text still passes through RemoveUnSafeOfSql, so the '@' names must
            // come through that call unchanged for the lookups that use this overload to bind
            // their parameters.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere,string strOrderBy, string myConnectionString)
        {
            // strFields is spliced directly after select. For example, "[UserId],[RealName]"
            // returns only those two columns, and such rows cannot go through ConvertToObj, which
            // expects every column.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is given without the keyword. For example, "[UserOrder] desc" becomes "
            // Order by [UserOrder] desc"; when it is empty, no ordering is applied and OrderByStr
            // is not used.
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy );            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // n is formatted into "top n", and no order by is appended. Which n rows come back is
            // therefore not fixed by this query.
            strSql.Append("select top " + n.ToString() + "  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where " + strWhere);
			}

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 返回Model实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the OrderByStr-sorted GetList, so the list follows UserOrder.
            DataSet ds = GetList(strWhere, myConnectionString);

            // Returns null, not an empty list, when nothing matches, so callers must test for
            // null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter returns every row of the table as an array, in its current
            // order, ready for ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 分页当前表或视图。 按OrderByStr顺序
        /// 把这里的代码复制出去，并根据自己的情况适当调整。
        /// 请保证自己已建立好了索引和视图，以便获得较好的速度，
        /// 如果没有主键及索引，无法实现分页，但可以用GetList获取多行结果，并自己在C#中实现分页。
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by exclusion. start is the number of rows to skip in OrderByStr order and
            // limit is the page size; a negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion subquery. For example, start=0 and limit=10 simply
            // take the top ten rows by UserOrder.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
                strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                // OrderByStr brings its own leading spaces, so it can follow the where clause
                // directly.
                strSql.Append(OrderByStr);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
                strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
                // Later pages exclude the UserIds of the first start rows. With start=20 and
                // limit=10, the inner select takes the top 20 UserIds by UserOrder, and the outer
                // select returns the next 10 not among them.
                strSql.Append("  where [UserId] not in ");
                strSql.Append(" (select " + KeyField + " from ");
                strSql.Append(" (select top " + start.ToString() + " [UserId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // When a filter is given, the skipped ids are taken from the filtered rows
                    // through the derived table paged_table. The same filter is repeated on the
                    // outer query, so both sides count over the same set.
                    strSql.Append(" (select * from [Ixmefen_UserEmployeeView] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [Ixmefen_UserEmployeeView] ");
                // SQL Server requires a name for a subquery in FROM, hence the alias T. The inner
                // top-start select carries OrderByStr, so that top picks the first rows by
                // UserOrder.
                strSql.Append(OrderByStr + ") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is wrapped in parentheses, so an OR inside strWhere stays grouped
                    // and cannot break away from the not-in test it is joined to with and.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页当前表或视图。
        /// 把这里的代码复制出去，并根据自己的情况适当调整。
        /// 请保证自己已建立好了索引和视图，以便获得较好的速度，
        /// 如果没有主键及索引，无法实现分页，但可以用GetList获取多行结果，并自己在C#中实现分页。
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same skip-by-exclusion paging as the previous overload, but the caller's strSort
            // replaces OrderByStr in both the inner and the outer select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
                strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
                // Uses Trim on the cleaned strWhere, while the later branch uses
                // Utils.StrIsNullOrEmpty. This branch needs RemoveUnSafeOfSql to have returned a
                // non-null string.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended after a space with no keyword added, so it must contain the
                // whole clause, for example "order by [UserId] desc". An empty strSort leaves the
                // page unordered.
                strSql.Append(" " + strSort);


            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
                strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
                strSql.Append("  where [UserId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner select filters the view directly here, with no derived table,
                    // unlike the first Query overload.
                    strSql.Append("  [Ixmefen_UserEmployeeView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserEmployeeView] ");
                // The inner top-start select ends with strSort and its closing parenthesis, so the
                // skipped ids follow the same order as the returned page.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页当前表或视图。与Query(int start, int limit...)相似，区别是按 [UserId] 倒序
        /// 把这里的代码复制出去，并根据自己的情况适当调整。
        /// 如果没有主键及索引，无法实现分页，但可以用GetList获取多行结果，并自己在C#中实现分页。
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging as Query, but fixed to [UserId] descending, so page boundaries run from
            // the highest UserId to the lowest whatever the UserOrder values are.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
                strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // For example, start=0 and limit=5 return the five largest UserIds that match
                // strWhere.
                strSql.Append("  order by  [UserId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
                strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
                strSql.Append("  where [UserId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [UserId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserEmployeeView] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserEmployeeView] ");
                // With start=5, the inner query takes the five largest UserIds, and the outer
                // query returns the next limit ids below them.
                strSql.Append(" order by  [UserId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [UserId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页查询当前表或视图
        /// </summary>
        /// <param name="tableTitle">需要查询并显示的视图</param>
        /// <param name="pageSize">每页中记录的个数</param>
        /// <param name="pageIndex">要显示的那一页的页码</param>
        /// <param name="pageCount"> 总页数</param>
        /// <param name="recCount"> 总记录数</param>
        /// <param name="sqlCondition">查询条件，即Where后面的搜索条件</param>
        /// <param name="sqlOrderby">排序条件</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex,
                                ref int pageCount, ref int recCount,
                                string sqlCondition, string sqlOrderby,
                                string myConnectionString)
        {
            // Only cleans the condition and order text, then delegates to DbHelperSQL.Query_page
            // with KeyField, the full column list and TableName. The four size and count arguments
            // are ref, so the helper can write values back to the caller.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);


            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount,
                        KeyField, " [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount] ",
                        TableName, sqlCondition, sqlOrderby, myConnectionString);
            
        }
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static DataRow GetDataRow(int userId, string myConnectionString)
		{
			// Looks up one UserId and returns what DbHelperSQL.Query_FirstRow yields. What comes
			// back when no row matches is decided by that helper.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [UserId]=@UserId ");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 得到一个DataSet类型的实体
		/// </summary>
		public static DataSet GetDataSet(int userId, string myConnectionString)
		{
			// Same query as GetDataRow, but the result is returned as a DataSet rather than a
			// single row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		
		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
		public static SqlDataReader GetReader(int userId, string myConnectionString)
		{
			// Returns an open SqlDataReader. The caller owns it and must close or dispose it after
			// reading.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int,4)			};
			parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

		
		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
		{
            // Builds a filtered reader with no ORDER BY; an empty cleaned strWhere reads every
            // row. The caller disposes the reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
		}

		
		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public static SqlDataReader GetReader_byUserName(string userName, string myConnectionString)
		{
			// UserName is bound as VarChar(50), the same size the parameter builders declare for
			// that column.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [UserName]=@UserName");
			SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
			parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static DataRow GetDataRow_byUserName(string userName, string myConnectionString)
		{
            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar, 50)
                                        };
            parameters[0].Value = userName;

            // Goes through the parameterized GetList, so matches are sorted by UserOrder. When
            // several rows share the name, the first in that order is returned.
            DataSet ds = GetList(" [UserName]=@UserName", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
		}
		    
        /// <summary>
        /// 得到一个DataSet实体
        /// </summary>
        public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
        {
             SqlParameter[] parameters = {
                                   new SqlParameter("@UserName", SqlDbType.VarChar, 50)
                                        };
            parameters[0].Value = userName;

            // Returns every row with the given UserName, not just one, in UserOrder order.
            return GetList(" [UserName]=@UserName", myConnectionString, parameters);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_UserEmployeeView GetModel_byUserName(string userName, string myConnectionString)
		{
			// Null when no row matches; otherwise the first row in UserOrder order, converted with
			// ConvertToObj.
			DataRow row=GetDataRow_byUserName( userName, myConnectionString);
            if (row != null)
            {
                return ConvertToObj(row);
            }
            else
            {
                return null;
            }
		}

        /// <summary>
        /// 删除符合名称的记录
        /// </summary>
        public static bool Delete_byUserName(string userName, string myConnectionString)
        {
            // Deletes every row with this UserName, which is more than one if names repeat.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserEmployeeView] ");
            strSql.Append(" where [UserName]=@UserName ");

            SqlParameter[] parameters = {
					new SqlParameter("@UserName", SqlDbType.VarChar,50)
                                        };
            parameters[0].Value = userName;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
		
		

		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
		{
			// Returns a reader over every row of one department, unordered; the caller disposes
			// it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [DeptId]=@DeptId");
			SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)
                                        };
			parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个DatRow实体
		/// </summary>
        public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
        {
            // Returns null only when the DataSet or its table is missing. A department with no
            // rows gives an empty array; otherwise the rows come back in UserOrder order.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)
                                        };
            parameters[0].Value = deptId;

            DataSet ds = GetList("[DeptId]=@DeptId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// 得到一个DataSet实体
        /// </summary>
        public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
        {
             SqlParameter[] parameters = {
                                   new SqlParameter("@DeptId", SqlDbType.Int)
                                        };
            parameters[0].Value = deptId;

            return GetList(" [DeptId]=@DeptId", myConnectionString, parameters);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetModelList_byDeptId(int deptId, string myConnectionString)
        {
            // Passes the array straight on, so this path assumes the query produced a table; a
            // null array would stop ConvertObjToEntityList at drs.Length.
            DataRow[] drs = GetDataRowS_byDeptId(deptId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除符合条件的记录
        /// </summary>
        public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
        {
            // Removes all rows of the department in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserEmployeeView] ");
            strSql.Append(" where [DeptId]=@DeptId ");

            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)
                                        };
            parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取Delete语句的，用于和其他表一起做事务处理
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
        {
            // Deferred form of DeleteAll_byDeptId. Nothing runs until the caller executes the
            // returned CommandInfo.
            string strDeleteSQL = "delete  From [Ixmefen_UserEmployeeView]  where [DeptId]=@DeptId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)
                                        };
            parameters[0].Value = deptId;

            return new Ixmefen.DBUtility.CommandInfo(strDeleteSQL, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }

		

		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public static SqlDataReader GetReader_byEmployeeId(int employeeId,string myConnectionString)
		{
			// Same pattern as GetReader_byDeptId, keyed on EmployeeId; several rows may come back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  ");
			strSql.Append(" FROM [Ixmefen_UserEmployeeView] ");
			strSql.Append(" where [EmployeeId]=@EmployeeId");
			SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)
                                        };
			parameters[0].Value = employeeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}


		/// <summary>
		/// 得到一个DatRow实体
		/// </summary>
        public static DataRow[] GetDataRowS_byEmployeeId(int employeeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)
                                        };
            parameters[0].Value = employeeId;

            // Returns an empty array when no rows match, and null only when no table is returned.
            DataSet ds = GetList("[EmployeeId]=@EmployeeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }
        /// <summary>
        /// 得到一个DataSet实体
        /// </summary>
        public static DataSet GetDataSet_byEmployeeId(int employeeId, string myConnectionString)
        {
             SqlParameter[] parameters = {
                                   new SqlParameter("@EmployeeId", SqlDbType.Int)
                                        };
            parameters[0].Value = employeeId;

            return GetList(" [EmployeeId]=@EmployeeId", myConnectionString, parameters);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetModelList_byEmployeeId(int employeeId, string myConnectionString)
        {
            // Has the same precondition as GetModelList_byDeptId: the row array must not be null.
            DataRow[] drs = GetDataRowS_byEmployeeId(employeeId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除符合条件的记录
        /// </summary>
        public static bool DeleteAll_byEmployeeId(int employeeId, string myConnectionString)
        {
            // Deletes every row carrying this EmployeeId in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserEmployeeView] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)
                                        };
            parameters[0].Value = employeeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取Delete语句的，用于和其他表一起做事务处理
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete_byEmployeeId(int employeeId)
        {
            // Returned unexecuted with its bound @EmployeeId, so it can join other commands in one
            // list.
            string strDeleteSQL = "delete  From [Ixmefen_UserEmployeeView]  where [EmployeeId]=@EmployeeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int)
                                        };
            parameters[0].Value = employeeId;

            return new Ixmefen.DBUtility.CommandInfo(strDeleteSQL, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
		
		




#region 以下方法用额外的数据库连接

        /// <summary>
        /// 返回表的最大ID值
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // The string argument makes C# resolve this call to the static overload rather than to
            // this method.
            return GetMaxId(this.ConnectionString);
        }

        /// <summary>
        /// 返回符合条件的记录数
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            // Same client-side row counting as the static GetCount.
            return GetCount(strWhere,this.ConnectionString);
        }

		/// <summary>
        /// 增加一条记录，调用方先给 Model 的非空属性赋值
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_UserEmployeeView model)
		{
            // Goes through the two-argument Add, so the same null checks and -1 result apply.
            return Add(model, this.ConnectionString);
		}

        /// <summary>
        /// 更新一条记录，调用方先给 Model 的非空属性赋值
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_UserEmployeeView model)
        {
            // Overwrites every column of the row keyed by model.UserId, as the static Update does.
            return Update(model, this.ConnectionString);
        }
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int userId)
		{

            // An empty ConnectionString sends the delete over the default connection.
            return Delete(userId, this.ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strUserIds)
        {
            // Uses the same comma-separated parsing as the static DeleteS, including the exception
            // on a non-numeric token.
            return DeleteS(strUserIds, this.ConnectionString);
        }

        public bool DeleteAll()
        {
            // Removes every row through this instance's connection.
            return DeleteAll(this.ConnectionString);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Model.Ixmefen_UserEmployeeView GetModel(int userId)
		{
            // The static GetModel passes the connection on without the empty test, so a
            // default-constructed instance hands "" to DbHelperSQL.Query.
            return GetModel(userId, this.ConnectionString);
        }
		    


		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetList(string strWhere)
		{
            // Results are sorted by OrderByStr.
            return GetList(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy is given without the order by keyword.
            return GetList(strFields, strWhere, strOrderBy,this.ConnectionString);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
        public DataSet GetList(int n, string strWhere)
		{
            // Returns top n rows with no ordering applied.
            return GetList(n, strWhere,this.ConnectionString);
        }

        /// <summary>
        /// 分页当前表或视图。 按OrderByStr顺序
        /// 把这里的代码复制出去，并根据自己的情况适当调整。
        /// 如果没有主键及索引，无法实现分页，但可以用GetList获取多行结果，并自己在C#中实现分页。
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Skips start rows and takes limit rows, in OrderByStr order.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 分页当前表或视图。与Query(int start, int limit...)相似，区别是按 [UserId] 倒序
        /// 把这里的代码复制出去，并根据自己的情况适当调整。
        /// 如果没有主键及索引，无法实现分页，但可以用GetList获取多行结果，并自己在C#中实现分页。
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Pages by descending UserId rather than by UserOrder.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
            
        }
            


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataRow GetDataRow(int userId)
		{
            // Whether a missing id yields null depends on Query_FirstRow.
            return GetDataRow(userId, this.ConnectionString);
		}
		
		/// <summary>
		/// 得到一个DataSet实体
		/// </summary>
        public DataSet GetDataSet(int userId)
		{
            // The DataSet holds zero or one row for a given id.
            return GetDataSet(userId, this.ConnectionString);
		}
		
		/// <summary>
		/// 得到一个SqlDataReader实体
		/// </summary>
        public SqlDataReader GetReader(int userId)
		{
            // The caller must dispose the returned reader.
            return GetReader(userId, this.ConnectionString);
		}

		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
		{
            // The where text is cleaned by the static overload before use.
            return GetReaderByWhere(strWhere,this.ConnectionString);
		}

		    

		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public SqlDataReader GetReader_byUserName(string userName)
		{
            // Reads from the database, not from the cache.
            return GetReader_byUserName(userName, this.ConnectionString);
		}
		


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public DataRow GetDataRow_byUserName(string userName)
		{
            // Returns the first match in UserOrder order, or null.
            return GetDataRow_byUserName(userName, this.ConnectionString);
        }
		/// <summary>
		/// 得到一个DataSet实体
		/// </summary>
        public DataSet GetDataSet_byUserName(string userName)
        {
            // Every matching row is included.
            return GetDataSet_byUserName(userName, this.ConnectionString);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Model.Ixmefen_UserEmployeeView GetModel_byUserName(string userName)
		{
            // Database lookup; the cached GetModel_ByUserName further down differs from this name
            // only in letter case.
            return GetModel_byUserName(userName, this.ConnectionString);
		}

        /// <summary>
        /// 删除符合名称的记录
        /// </summary>
        public bool Delete_byUserName(string userName)
        {
            // Every row with the name is removed.
            return Delete_byUserName(userName, this.ConnectionString);
        }
		
		

		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public SqlDataReader GetReader_byDeptId(int deptId)
		{
            // Unordered reader; the caller disposes it.
            return GetReader_byDeptId(deptId, this.ConnectionString);
		}

		/// <summary>
		/// 得到一个DatRow实体
		/// </summary>
        public DataRow[] GetDataRowS_byDeptId(int deptId)
        {
            // Returns null only when no table comes back.
            return GetDataRowS_byDeptId(deptId, this.ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet实体
        /// </summary>
        public DataSet GetDataSet_byDeptId(int deptId)
        {
            // Rows come back in UserOrder order.
            return GetDataSet_byDeptId(deptId, this.ConnectionString);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetModelList_byDeptId(int deptId)
        {
            // Depends on GetDataRowS_byDeptId returning an array.
            return GetModelList_byDeptId(deptId, this.ConnectionString);
        }

        /// <summary>
        /// 删除符合条件的记录
        /// </summary>
        public bool DeleteAll_byDeptId(int deptId)
        {
            // Removes the whole department's rows in one statement.
            return DeleteAll_byDeptId(deptId, this.ConnectionString);
        }

		

		/// <summary>
		/// 得到一个 SqlDataReader 类型的实体
		/// </summary>
        public SqlDataReader GetReader_byEmployeeId(int employeeId)
		{
            // Unordered reader; the caller disposes it.
            return GetReader_byEmployeeId(employeeId, this.ConnectionString);
		}

		/// <summary>
		/// 得到一个DatRow实体
		/// </summary>
        public DataRow[] GetDataRowS_byEmployeeId(int employeeId)
        {
            // Returns an empty array when nothing matches.
            return GetDataRowS_byEmployeeId(employeeId, this.ConnectionString);
        }
        /// <summary>
        /// 得到一个DataSet实体
        /// </summary>
        public DataSet GetDataSet_byEmployeeId(int employeeId)
        {
            // Rows come back in UserOrder order.
            return GetDataSet_byEmployeeId(employeeId, this.ConnectionString);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetModelList_byEmployeeId(int employeeId)
        {
            // Goes through the database, not through the cached GetAllModel_ByEmployeeId.
            return GetModelList_byEmployeeId(employeeId, this.ConnectionString);
        }

        /// <summary>
        /// 删除符合条件的记录
        /// </summary>
        public bool DeleteAll_byEmployeeId(int employeeId)
        {
            // Removes every row with the EmployeeId.
            return DeleteAll_byEmployeeId(employeeId, this.ConnectionString);
        }
		
		

		
		#endregion
		#endregion  BasicMethod
		#region  ExtensionMethod

        #region 缓存的使用，不适于数据量太大、查询条件太多的表


        /// <summary>
        /// 根据主键属性，获取实体类。如果缓存有则直接返回，如果没有则从数据表中查询，并将数据放至缓存
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// 可根据需要自己改写此方法
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserEmployeeView GetIxmefen_UserEmployeeViewModel(int userId)
        {
            // Yields null for an id missing from the cached table, because ConvertToObj maps a
            // null row to null. The data can be as old as the cache entry.
            return Ixmefen_UserEmployeeView.ConvertToObj( Ixmefen_UserEmployeeView.Get_Ixmefen_UserEmployeeView_byKeyField(userId));
        }

        /// <summary>
        /// 返回所有对象
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_UserEmployeeView()
        {
            // Reads the whole-view DataTable stored under the "/Ixmefen_UserEmployeeView" key; the
            // query below runs only when the cache returns null.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserEmployeeView");
            if (dt == null)
            {
                // On a miss, the full view is loaded in OrderByStr order through the
                // default-connection Query, never through an instance or caller connection string.
                System.Data.DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query( "SELECT  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  FROM [Ixmefen_UserEmployeeView]  " + OrderByStr + " ");
                //超时30天
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserEmployeeView", ds.Tables[0], 30 * 24 * 60);

                // The freshly loaded table is cached with an expiry argument of 30*24*60 = 43200
                // and returned. The Add, Update and Delete methods in this class never touch this
                // entry, so cached rows can lag behind the database until it expires.
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 根据主键属性，获取一行。如果缓存有则直接返回，如果没有则从数据表中查询，并将数据放至缓存
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// 可根据需要自己改写此方法
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_UserEmployeeView_byKeyField(int userId)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_UserEmployeeView inline, with the
            // same key and expiry, so both methods fill the same entry.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserEmployeeView");
            if (dt == null)
            {
                System.Data.DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query( "SELECT  [UserId],[AccountId],[UserGuId],[UserName],[RealName],[DeptId],[EmployeeId],[PositionId],[SuperAdmin],[CanLogin],[IP],[CurSystemId],[RestrictIp],[VisitTime],[Online],[PWD],[LoginDate],[UserOrder],[Sex],[Telephone],[Email],[Status],[RegistedDate],[Phone],[Birthday],[Style],[IsNeedKey],[Caste],[Http],[IconPath],[Creator],[CreateTime],[Editor],[EditTime],[EmployeeCode],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[PositionName],[State],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[Photo],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount]  FROM [Ixmefen_UserEmployeeView]  " + OrderByStr + " ");
                //超时30天
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserEmployeeView", ds.Tables[0], 30 * 24 * 60);

                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;

            // Filters in memory with DataTable expression syntax; for example, userId 42 gives
            // "UserId='42' ". The first matching row is returned, or null when none match.
            System.Data.DataRow[] drs = dt.Select("UserId='" + userId.ToString().Trim() + "' ");

            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }


        /// <summary>
        /// 根据条件，获取数据行。
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserEmployeeView_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression evaluated against the cached table,
            // not T-SQL; for example, "[DeptId]=3 AND [CanLogin]=true". An empty filter returns
            // every row.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            System.Data.DataTable dt = GetAll_Ixmefen_UserEmployeeView();
            if (dt == null)
                return null;

            // The returned rows belong to the cached table itself, so changing them changes what
            // later callers read from the cache.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 获取所有Entity实体类
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_UserEmployeeView_BystrWhere,
            // so it passes through RemoveUnSafeOfSql twice.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            System.Data.DataRow[] drs = Get_Ixmefen_UserEmployeeView_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drs);
        }
	

        /// <summary>
        /// 根据字段:UserName，获取一行
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// 可根据需要自己改写此方法
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_UserEmployeeView_byUserName(string userName)
        {
            // Single quotes are doubled to form a DataTable string literal, so a'b becomes
            // [UserName]='a''b'. userName must be non-null because ToString is called on it.
            System.Data.DataRow[] drs = Get_Ixmefen_UserEmployeeView_BystrWhere("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");

            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 根据字段:UserName，获取实体类
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// 可根据需要自己改写此方法
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserEmployeeView GetModel_ByUserName(string userName)
        {
            System.Data.DataRow dr = Get_Ixmefen_UserEmployeeView_byUserName(userName);
            // Cached counterpart of the database GetModel_byUserName. It returns null when no
            // cached row has that user name.
            return Ixmefen.DAL.Ixmefen_UserEmployeeView.ConvertToObj(dr);
        }

        /// <summary>
        /// 根据字段:DeptId，获取数据行
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// 可根据需要自己改写此方法
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserEmployeeView_byDeptId(int deptId)
        {
          // The int is concatenated straight into the filter; for example, deptId 7 gives
          // "[DeptId]=7".
          return Get_Ixmefen_UserEmployeeView_BystrWhere("[DeptId]=" + deptId);
        }

        /// <summary>
        /// 根据字段:DeptId，获取Entity实体类
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetAllModel_ByDeptId(int deptId)
        {
          // The array comes from the cache loader and is null only if the cached table is missing.
          System.Data.DataRow[] drs =Get_Ixmefen_UserEmployeeView_byDeptId(deptId);

          return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段:DeptId，获取数据表
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByDeptId(int deptId)
        {
           // dtAll comes from the cache loader and is used without a null check.
           System.Data.DataTable dtAll = GetAll_Ixmefen_UserEmployeeView();
            // Clone copies only the schema and ImportRow copies each matching row. The returned
            // table is therefore detached from the cache and can be changed without affecting it,
            // unlike the rows from Get_Ixmefen_UserEmployeeView_byDeptId.
            System.Data.DataTable dtNew = dtAll.Clone();
            System.Data.DataRow[] drs = dtAll.Select("[DeptId]=" + deptId);

            foreach (System.Data.DataRow dr in drs)
            {
                dtNew.ImportRow(dr);
            }

            return dtNew;
        }
        /// <summary>
        /// 根据字段:EmployeeId，获取数据行
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// 可根据需要自己改写此方法
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_UserEmployeeView_byEmployeeId(int employeeId)
        {
          // For example, employeeId 12 becomes the filter "[EmployeeId]=12" on the cached table.
          return Get_Ixmefen_UserEmployeeView_BystrWhere("[EmployeeId]=" + employeeId);
        }

        /// <summary>
        /// 根据字段:EmployeeId，获取Entity实体类
        /// </summary>
        public static Common.Generic.List<Ixmefen.Model.Ixmefen_UserEmployeeView> GetAllModel_ByEmployeeId(int employeeId)
        {
          // Returns shared cached data converted to new entity objects, so changing the entities
          // does not alter the cache.
          System.Data.DataRow[] drs =Get_Ixmefen_UserEmployeeView_byEmployeeId(employeeId);

          return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据字段:EmployeeId，获取数据表
        /// 根据条件限制好数据表的长度，不适于数据量太大、查询条件太多的表。
        /// </summary>
        public static System.Data.DataTable GetDataTable_ByEmployeeId(int employeeId)
        {
           System.Data.DataTable dtAll = GetAll_Ixmefen_UserEmployeeView();
            // Same detached-copy approach as GetDataTable_ByDeptId: the schema is cloned and
            // matching rows are imported one by one.
            System.Data.DataTable dtNew = dtAll.Clone();
            System.Data.DataRow[] drs = dtAll.Select("[EmployeeId]=" + employeeId);

            foreach (System.Data.DataRow dr in drs)
            {
                dtNew.ImportRow(dr);
            }

            return dtNew;
        }

        #endregion

		#endregion  ExtensionMethod
    }
}
