/*
 * Reads and writes rows of the Ixmefen_Employee SQL Server table and maps each row's 66 columns to
 * and from an Ixmefen.Model.Ixmefen_Employee entity. Most static methods build a T-SQL string,
 * pass it with SqlParameter arrays to DbHelperSQL, and use the caller's connection string when it
 * is non-null and non-empty, or DbHelperSQL's default connection otherwise. ConvertToObj (row to
 * entity) and GetSqlParameter or GetSqlCommand_SetParameters (entity to parameters) are the
 * mapping points, and on both sides DateTime.MinValue stands for a NULL date. Instance methods
 * forward to the static ones with the ConnectionString field. A cache section answers reads from
 * one whole-table DataTable held by Ixmefen.Cache.Caches instead of querying the table each time.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_Employee
	/// </summary>
	public class Ixmefen_Employee
	{
        /// <summary>
        /// This constant can refer to KeyField even though KeyField is declared after it, because
        /// C# resolves const values at compile time regardless of their order in the source. The
        /// value is " order by [EmployeeId] ", with leading and trailing spaces so it can be
        /// appended straight after a table name or WHERE clause. Both branches of the first Query
        /// overload append it, which keeps paged results in ascending key order.
        /// </summary>
        public const string OrderByStr = " order by [" + KeyField + "] ";
        /// <summary>
        /// The primary-key column name. It is passed to DbHelperSQL.GetMaxId and
        /// DbHelperSQL.Query_page, used to read the key in ConvertToObj, and spliced into the
        /// paging subqueries. Changing it changes all of those at once, but the many literal
        /// "[EmployeeId]" strings in this class still have to be edited by hand.
        /// </summary>
        public const string KeyField = "EmployeeId";
        /// <summary>
        /// The table name handed to DbHelperSQL.GetMaxId, the Exists overloads and
        /// DbHelperSQL.Query_page. Most SQL text in this class writes [Ixmefen_Employee] literally
        /// instead of using this constant, so a rename has to update both.
        /// </summary>
        public const string TableName = "Ixmefen_Employee";

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString = "";

		/// <summary>
		/// With the parameterless constructor, ConnectionString stays empty. Instance methods then
		/// pass "" to the static overloads, and most of those treat an empty string as a request
		/// for DbHelperSQL's default connection.
		/// </summary>
		public Ixmefen_Employee()
		{
            ConnectionString = "";
		}

        /// <summary>
        /// Stores the given string unchanged. Every instance method later passes it as the
        /// myConnectionString argument of its static counterpart, so null and "" both select
        /// DbHelperSQL's default connection wherever the static method checks for that.
        /// </summary>
        public Ixmefen_Employee(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #region  BasicMethod底层基础方法

        /// <summary>
        /// 获取最大编号
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This null-or-empty test picks between the DbHelperSQL overload that takes an
            // explicit connection string and the one that does not. The same two-way pattern
            // recurs in most methods below. How the maximum is computed is left to
            // DbHelperSQL.GetMaxId, which receives KeyField and TableName.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 按条件统计记录
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Gets the count by selecting every column of every matching row into a DataSet and
            // then reading the row count on the client, rather than running a COUNT query on the
            // server. With 500 matching rows, all 500 rows of 66 columns are transferred and the
            // method returns 500.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]  from [Ixmefen_Employee]");
            // The filter is raw SQL text that follows "where". It is passed through
            // RemoveUnSafeOfSql first, and whatever string that returns is concatenated as is, so
            // callers must write a valid T-SQL condition such as "[DeptId]=3".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Trim() is called on the value returned by RemoveUnSafeOfSql, so this method needs
			// that call to return a non-null string. A blank filter appends no WHERE clause, and
			// the whole table is counted.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// Reads the first table of the DataSet, so DbHelperSQL.Query and Query_MyConnString
			// must return a DataSet holding at least one table here, even when no rows match.
			return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在此编号[EmployeeId]的记录
        /// </summary>
        public static bool Exists(int employeeId, string myConnectionString)
        {
            // Checks for a single key with a parameterised "select count(1)" query. Turning that
            // scalar into a bool is done by DbHelperSQL.Exists, which gets the SQL text and the
            // parameter array, with or without the explicit connection string.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Employee]");
			strSql.Append(" where [EmployeeId]=@EmployeeId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
			// The id is bound as an Int parameter instead of being concatenated into the SQL, so
			// no cleaning of employeeId is needed here.
			parameters[0].Value = employeeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 检查字符型字段值是否存在（用于Text、VarChar、NText、NVarChar类型）
        /// </summary>
        /// <param name="isInt">该字段值(指定的列名fieldName)类型是否为int类型</param>
        /// <param name="fieldName">指定的列名</param>
        /// <param name="fieldValue">指定列的字段名称对应的字段值</param>
        /// <param name="myConnectionString">myConnectionString</param>
        /// <returns>bool</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned by separate helpers, RemoveUnSafeOfSqlName
            // and RemoveUnSafeOfSqlValue, because they end up in different parts of the statement
            // that DbHelperSQL.Exists builds. isInt and TableName are passed through unchanged,
            // and this method does not check that fieldName is a real column.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other members, this overload takes no connection-string argument. It
            // always connects with ConnectString.GetConnectionString_ByWebConfig(), so the
            // instance ConnectionString field and the default DbHelperSQL connection play no part.
            // The cleaned filter and TableName go to DbHelperSQL.Exists, which builds the query.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion  BasicMethod
        #region  ExtensionMethod扩展Method

        /// <summary>
        /// 将数据“记录DataRow对象集”转换成“实体对象”
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Employee ConvertToObj(DataRow dr)
        {
            // Maps one DataRow to a new entity by reading each column by name, so the row must
            // contain all 66 columns listed in the SELECT statements of this class or the indexer
            // throws. Every value is turned into a string, trimmed and then converted with
            // TypeConverter where the property is not a string.
            Ixmefen.Model.Ixmefen_Employee rtnObj = new Ixmefen.Model.Ixmefen_Employee();
            #region

            // A null row produces a null entity rather than an empty one. The cache lookups
            // further down rely on this: they pass a possibly-null DataRow straight in and return
            // the result.
            if (dr != null)
            {
                // The key is converted from its text form with StrToInt, so any conversion rules,
                // including the result for empty text, come from TypeConverter and are not checked
                // here.
                rtnObj.EmployeeId = Ixmefen.Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                // For a NULL column, DataRow returns DBNull.Value, whose ToString() is the empty
                // string. So NULL text columns come back as "" rather than null, and after the
                // Trim a value of "  A01 " becomes "A01".
                rtnObj.EmployeeCode = dr["EmployeeCode"].ToString().Trim();
                rtnObj.Name = dr["Name"].ToString().Trim();
                rtnObj.Sex = dr["Sex"].ToString().Trim();
                // Dates pass DateTime.MinValue as the second argument of StrToDateTime. MinValue
                // is also the value that GetSqlParameter and GetSqlCommand_SetParameters write
                // back as DBNull, so the same sentinel is used on both the reading and the writing
                // side.
                rtnObj.Birthday = Ixmefen.Common.TypeConverter.StrToDateTime(dr["Birthday"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.Age = Ixmefen.Common.TypeConverter.StrToInt(dr["Age"].ToString().Trim());
                rtnObj.Nation = dr["Nation"].ToString().Trim();
                rtnObj.NativePlace = dr["NativePlace"].ToString().Trim();
                rtnObj.Marriage = dr["Marriage"].ToString().Trim();
                rtnObj.Membership = dr["Membership"].ToString().Trim();
                // WageLevel is read as a decimal here and is declared as SqlDbType.Decimal in the
                // parameter lists, while the wage and allowance amounts below are declared as
                // Money. Both kinds map to a .NET decimal through StrToDecimal.
                rtnObj.WageLevel = Ixmefen.Common.TypeConverter.StrToDecimal(dr["WageLevel"].ToString().Trim());
                rtnObj.UserName = dr["UserName"].ToString().Trim();
                rtnObj.UserId = Ixmefen.Common.TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                rtnObj.DeptId = Ixmefen.Common.TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
                rtnObj.PositionId = Ixmefen.Common.TypeConverter.StrToInt(dr["PositionId"].ToString().Trim());
                rtnObj.PositionName = dr["PositionName"].ToString().Trim();
                rtnObj.State = dr["State"].ToString().Trim();
                rtnObj.Email = dr["Email"].ToString().Trim();
                rtnObj.Telephone = dr["Telephone"].ToString().Trim();
                rtnObj.EntryDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["EntryDate"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.ServiceYear = Ixmefen.Common.TypeConverter.StrToInt(dr["ServiceYear"].ToString().Trim());
                rtnObj.PermanentDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["PermanentDate"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.LeaveOfficeDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["LeaveOfficeDate"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.BaseWage = Ixmefen.Common.TypeConverter.StrToDecimal(dr["BaseWage"].ToString().Trim());
                rtnObj.MeritWage = Ixmefen.Common.TypeConverter.StrToDecimal(dr["MeritWage"].ToString().Trim());
                rtnObj.ProbationWage = Ixmefen.Common.TypeConverter.StrToDecimal(dr["ProbationWage"].ToString().Trim());
                rtnObj.ProbationMeritWage = Ixmefen.Common.TypeConverter.StrToDecimal(dr["ProbationMeritWage"].ToString().Trim());
                // The allowance and reserve flags are Bit columns. A bool DataRow value
                // stringifies as "True" or "False", and StrToBool turns that text back into the
                // property value.
                rtnObj.ComputerAllowance = Ixmefen.Common.TypeConverter.StrToBool(dr["ComputerAllowance"].ToString().Trim());
                rtnObj.ComputerAllowanceAmount = Ixmefen.Common.TypeConverter.StrToDecimal(dr["ComputerAllowanceAmount"].ToString().Trim());
                rtnObj.CameraAllowance = Ixmefen.Common.TypeConverter.StrToBool(dr["CameraAllowance"].ToString().Trim());
                rtnObj.CameraAllowanceAmount = Ixmefen.Common.TypeConverter.StrToDecimal(dr["CameraAllowanceAmount"].ToString().Trim());
                rtnObj.SocialInsurance = Ixmefen.Common.TypeConverter.StrToBool(dr["SocialInsurance"].ToString().Trim());
                rtnObj.SocialInsuranceAmount = Ixmefen.Common.TypeConverter.StrToDecimal(dr["SocialInsuranceAmount"].ToString().Trim());
                rtnObj.PersonalCapitalReserve = Ixmefen.Common.TypeConverter.StrToBool(dr["PersonalCapitalReserve"].ToString().Trim());
                rtnObj.PersonalCapitalReserveAmount = Ixmefen.Common.TypeConverter.StrToDecimal(dr["PersonalCapitalReserveAmount"].ToString().Trim());
                rtnObj.CompanyReserve = Ixmefen.Common.TypeConverter.StrToBool(dr["CompanyReserve"].ToString().Trim());
                rtnObj.CompanyReserveAmount = Ixmefen.Common.TypeConverter.StrToDecimal(dr["CompanyReserveAmount"].ToString().Trim());
                rtnObj.SocialInsuranceAmountByCompany = Ixmefen.Common.TypeConverter.StrToDecimal(dr["SocialInsuranceAmountByCompany"].ToString().Trim());
                rtnObj.AresAllowance = Ixmefen.Common.TypeConverter.StrToDecimal(dr["AresAllowance"].ToString().Trim());
                rtnObj.PlaceOfSocialInsurance = dr["PlaceOfSocialInsurance"].ToString().Trim();
                rtnObj.BankAccount = dr["BankAccount"].ToString().Trim();
                rtnObj.Contract = dr["Contract"].ToString().Trim();
                rtnObj.ContractDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["ContractDate"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.MaturityDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["MaturityDate"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.ContractPeriod = Ixmefen.Common.TypeConverter.StrToInt(dr["ContractPeriod"].ToString().Trim());
                rtnObj.Education = dr["Education"].ToString().Trim();
                rtnObj.College = dr["College"].ToString().Trim();
                rtnObj.GraduationDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["GraduationDate"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.Speciality = dr["Speciality"].ToString().Trim();
                rtnObj.SpecialSkill = dr["SpecialSkill"].ToString().Trim();
                rtnObj.QualificationCertificate = dr["QualificationCertificate"].ToString().Trim();
                rtnObj.PositionalTitles = dr["PositionalTitles"].ToString().Trim();
                rtnObj.InsurancePeriod = Ixmefen.Common.TypeConverter.StrToInt(dr["InsurancePeriod"].ToString().Trim());
                rtnObj.InsuranceDeadline = Ixmefen.Common.TypeConverter.StrToDateTime(dr["InsuranceDeadline"].ToString().Trim(), System.DateTime.MinValue);
                rtnObj.Address = dr["Address"].ToString().Trim();
                rtnObj.Remark = dr["Remark"].ToString().Trim();
                rtnObj.QQ = dr["QQ"].ToString().Trim();
                rtnObj.Qualifications = dr["Qualifications"].ToString().Trim();
                rtnObj.ExperienceGrade = Ixmefen.Common.TypeConverter.StrToInt(dr["ExperienceGrade"].ToString().Trim());
                rtnObj.MarketingGrade = Ixmefen.Common.TypeConverter.StrToInt(dr["MarketingGrade"].ToString().Trim());
                rtnObj.CraftsmanshipGrade = Ixmefen.Common.TypeConverter.StrToInt(dr["CraftsmanshipGrade"].ToString().Trim());
                // The column and property are spelled manageGrade, with a lower-case first letter.
                // The name must match exactly in the SELECT lists, the parameter name @manageGrade
                // and the UPDATE text.
                rtnObj.manageGrade = Ixmefen.Common.TypeConverter.StrToInt(dr["manageGrade"].ToString().Trim());
                rtnObj.PerformanceGrade = Ixmefen.Common.TypeConverter.StrToInt(dr["PerformanceGrade"].ToString().Trim());
                rtnObj.CheckUpMonthCount = Ixmefen.Common.TypeConverter.StrToInt(dr["CheckUpMonthCount"].ToString().Trim());
                rtnObj.AccountId = Ixmefen.Common.TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                rtnObj.Photo = dr["Photo"].ToString().Trim();
                // Returns a new, fully populated entity. No field is left at a value from a
                // previous call, because a new model object is created at the top of each call.
                return rtnObj;
            }
            else
                return null;

            #endregion

        }

        /// <summary>
        /// 将数据“记录DataRow对象集”转换成“实体对象集合”
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Employee> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // This List is Ixmefen.Common.Generic.List, not System.Collections.Generic.List,
            // because only the former namespace is imported. The result keeps the order of the
            // input array, and a null element in the array produces a null entry because
            // ConvertToObj returns null for it. An empty array gives an empty list.
            List<Ixmefen.Model.Ixmefen_Employee> resultList = new List<Ixmefen.Model.Ixmefen_Employee>();
            // This first instance is replaced on the first loop pass and is never returned. With
            // zero rows the loop does not run and only the empty list is returned.
            Ixmefen.Model.Ixmefen_Employee tempModel = new Ixmefen.Model.Ixmefen_Employee();
            for (int n = 0; n < drs.Length; n++)
            {
                tempModel = ConvertToObj(drs[n]);
                resultList.Add(tempModel);
            }
            return resultList;
        }
        /// <summary>
        /// 构建一个完整的参数，方便自定义SQL语句使用。
        /// </summary>
        /// <param name="model"> Model实体 </param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Employee model)
        {
            // Builds one SqlParameter per column in a fixed order, indexes 0 to 65. The value
            // assignments below address them by index, GetSqlCommand_AddParameters repeats the
            // same order, and the INSERT and UPDATE texts refer to them by name. Adding or moving
            // a column therefore means editing this array, the index assignments,
            // GetSqlCommand_AddParameters, GetSqlCommand_SetParameters, ConvertToObj and every SQL
            // string together. A new array is built on each call.
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4),
					new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50),
					new SqlParameter("@Name", SqlDbType.VarChar, 50),
					new SqlParameter("@Sex", SqlDbType.VarChar, 50),
					new SqlParameter("@Birthday", SqlDbType.DateTime),
					new SqlParameter("@Age", SqlDbType.Int,4),
					new SqlParameter("@Nation", SqlDbType.VarChar, 50),
					new SqlParameter("@NativePlace", SqlDbType.VarChar, 50),
					new SqlParameter("@Marriage", SqlDbType.VarChar, 50),
					new SqlParameter("@Membership", SqlDbType.VarChar, 50),
					new SqlParameter("@WageLevel", SqlDbType.Decimal,9),
					new SqlParameter("@UserName", SqlDbType.VarChar, 50),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@DeptId", SqlDbType.Int,4),
					new SqlParameter("@PositionId", SqlDbType.Int,4),
					new SqlParameter("@PositionName", SqlDbType.VarChar, 50),
					new SqlParameter("@State", SqlDbType.VarChar, 50),
					new SqlParameter("@Email", SqlDbType.VarChar, 50),
					new SqlParameter("@Telephone", SqlDbType.VarChar, 50),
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
					new SqlParameter("@PlaceOfSocialInsurance", SqlDbType.VarChar, 50),
					new SqlParameter("@BankAccount", SqlDbType.VarChar, 50),
					new SqlParameter("@Contract", SqlDbType.VarChar, 50),
					new SqlParameter("@ContractDate", SqlDbType.DateTime),
					new SqlParameter("@MaturityDate", SqlDbType.DateTime),
					new SqlParameter("@ContractPeriod", SqlDbType.Int,4),
					new SqlParameter("@Education", SqlDbType.VarChar, 50),
					new SqlParameter("@College", SqlDbType.VarChar, 200),
					new SqlParameter("@GraduationDate", SqlDbType.DateTime),
					new SqlParameter("@Speciality", SqlDbType.VarChar, 50),
					new SqlParameter("@SpecialSkill", SqlDbType.VarChar, 50),
					new SqlParameter("@QualificationCertificate", SqlDbType.VarChar, 50),
					new SqlParameter("@PositionalTitles", SqlDbType.VarChar, 50),
					new SqlParameter("@InsurancePeriod", SqlDbType.Int,4),
					new SqlParameter("@InsuranceDeadline", SqlDbType.DateTime),
					new SqlParameter("@Address", SqlDbType.VarChar, 350),
					new SqlParameter("@Remark", SqlDbType.VarChar, 350),
					new SqlParameter("@QQ", SqlDbType.VarChar, 50),
					new SqlParameter("@Qualifications", SqlDbType.VarChar, 50),
					new SqlParameter("@ExperienceGrade", SqlDbType.Int,4),
					new SqlParameter("@MarketingGrade", SqlDbType.Int,4),
					new SqlParameter("@CraftsmanshipGrade", SqlDbType.Int,4),
					new SqlParameter("@manageGrade", SqlDbType.Int,4),
					new SqlParameter("@PerformanceGrade", SqlDbType.Int,4),
					new SqlParameter("@CheckUpMonthCount", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@Photo", SqlDbType.VarChar, 350)};

            // @EmployeeId is always included, even though the default INSERT text never references
            // it. The default UPDATE text uses it in its WHERE clause.
            parameters[0].Value = model.EmployeeId;
            // A key below 1 marks an entity that has not been stored yet, and for that case the
            // parameter is switched to InputOutput. For example, a new model with EmployeeId 0
            // gets an InputOutput @EmployeeId, while an existing row with EmployeeId 42 keeps the
            // default Input direction.
            if (model.EmployeeId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.EmployeeCode;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.Sex;
            // DateTime.MinValue, which ConvertToObj also uses for an empty date, is sent as DBNull
            // so that the column is stored as NULL. This applies to the eight date columns handled
            // in this method: Birthday, EntryDate, PermanentDate, LeaveOfficeDate, ContractDate,
            // MaturityDate, GraduationDate and InsuranceDeadline.
            if (model.Birthday != DateTime.MinValue)
                parameters[4].Value = model.Birthday;
            else
                parameters[4].Value = DBNull.Value;
            parameters[5].Value = model.Age;
            parameters[6].Value = model.Nation;
            parameters[7].Value = model.NativePlace;
            parameters[8].Value = model.Marriage;
            parameters[9].Value = model.Membership;
            // String values are assigned as they are. A null string property leaves a null Value
            // rather than DBNull.Value, and only the date fields get explicit DBNull handling in
            // this method.
            parameters[10].Value = model.WageLevel;
            parameters[11].Value = model.UserName;
            parameters[12].Value = model.UserId;
            parameters[13].Value = model.DeptId;
            parameters[14].Value = model.PositionId;
            parameters[15].Value = model.PositionName;
            parameters[16].Value = model.State;
            parameters[17].Value = model.Email;
            parameters[18].Value = model.Telephone;
            if (model.EntryDate != DateTime.MinValue)
                parameters[19].Value = model.EntryDate;
            else
                parameters[19].Value = DBNull.Value;
            parameters[20].Value = model.ServiceYear;
            if (model.PermanentDate != DateTime.MinValue)
                parameters[21].Value = model.PermanentDate;
            else
                parameters[21].Value = DBNull.Value;
            if (model.LeaveOfficeDate != DateTime.MinValue)
                parameters[22].Value = model.LeaveOfficeDate;
            else
                parameters[22].Value = DBNull.Value;
            // Monetary amounts go into Money parameters as decimals. Any range or precision limit
            // is applied by SQL Server when the command runs, not by this method.
            parameters[23].Value = model.BaseWage;
            parameters[24].Value = model.MeritWage;
            parameters[25].Value = model.ProbationWage;
            parameters[26].Value = model.ProbationMeritWage;
            // Bool flags are bound to Bit parameters, so true and false are stored as 1 and 0.
            parameters[27].Value = model.ComputerAllowance;
            parameters[28].Value = model.ComputerAllowanceAmount;
            parameters[29].Value = model.CameraAllowance;
            parameters[30].Value = model.CameraAllowanceAmount;
            parameters[31].Value = model.SocialInsurance;
            parameters[32].Value = model.SocialInsuranceAmount;
            parameters[33].Value = model.PersonalCapitalReserve;
            parameters[34].Value = model.PersonalCapitalReserveAmount;
            parameters[35].Value = model.CompanyReserve;
            parameters[36].Value = model.CompanyReserveAmount;
            parameters[37].Value = model.SocialInsuranceAmountByCompany;
            parameters[38].Value = model.AresAllowance;
            parameters[39].Value = model.PlaceOfSocialInsurance;
            parameters[40].Value = model.BankAccount;
            parameters[41].Value = model.Contract;
            if (model.ContractDate != DateTime.MinValue)
                parameters[42].Value = model.ContractDate;
            else
                parameters[42].Value = DBNull.Value;
            if (model.MaturityDate != DateTime.MinValue)
                parameters[43].Value = model.MaturityDate;
            else
                parameters[43].Value = DBNull.Value;
            parameters[44].Value = model.ContractPeriod;
            parameters[45].Value = model.Education;
            parameters[46].Value = model.College;
            if (model.GraduationDate != DateTime.MinValue)
                parameters[47].Value = model.GraduationDate;
            else
                parameters[47].Value = DBNull.Value;
            parameters[48].Value = model.Speciality;
            parameters[49].Value = model.SpecialSkill;
            parameters[50].Value = model.QualificationCertificate;
            parameters[51].Value = model.PositionalTitles;
            parameters[52].Value = model.InsurancePeriod;
            if (model.InsuranceDeadline != DateTime.MinValue)
                parameters[53].Value = model.InsuranceDeadline;
            else
                parameters[53].Value = DBNull.Value;
            parameters[54].Value = model.Address;
            parameters[55].Value = model.Remark;
            parameters[56].Value = model.QQ;
            parameters[57].Value = model.Qualifications;
            parameters[58].Value = model.ExperienceGrade;
            parameters[59].Value = model.MarketingGrade;
            parameters[60].Value = model.CraftsmanshipGrade;
            parameters[61].Value = model.manageGrade;
            parameters[62].Value = model.PerformanceGrade;
            parameters[63].Value = model.CheckUpMonthCount;
            parameters[64].Value = model.AccountId;
            parameters[65].Value = model.Photo;

            // The caller receives the whole array and may attach it to any command text that uses
            // these parameter names, which is how Add, Update and the CommandInfo builders use it.
            return parameters;
        }

        /// <summary>
        /// 得到“插入记录”SQL语句构建器（可直接自定义SQL语句）
        /// </summary>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null, empty or whitespace-only argument selects the built-in INSERT statement. Any
            // other text is used exactly as given, so a custom statement must use parameter names
            // taken from GetSqlParameter.
            if (strSQL == null || strSQL.Trim() == "")
            strSQL =
@"
 Insert into Ixmefen_Employee ( 
 [EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo] 
) values (
 @EmployeeCode,@Name,@Sex,@Birthday,@Age,@Nation,@NativePlace,@Marriage,@Membership,@WageLevel,@UserName,@UserId,@DeptId,@PositionId,@PositionName,@State,@Email,@Telephone,@EntryDate,@ServiceYear,@PermanentDate,@LeaveOfficeDate,@BaseWage,@MeritWage,@ProbationWage,@ProbationMeritWage,@ComputerAllowance,@ComputerAllowanceAmount,@CameraAllowance,@CameraAllowanceAmount,@SocialInsurance,@SocialInsuranceAmount,@PersonalCapitalReserve,@PersonalCapitalReserveAmount,@CompanyReserve,@CompanyReserveAmount,@SocialInsuranceAmountByCompany,@AresAllowance,@PlaceOfSocialInsurance,@BankAccount,@Contract,@ContractDate,@MaturityDate,@ContractPeriod,@Education,@College,@GraduationDate,@Speciality,@SpecialSkill,@QualificationCertificate,@PositionalTitles,@InsurancePeriod,@InsuranceDeadline,@Address,@Remark,@QQ,@Qualifications,@ExperienceGrade,@MarketingGrade,@CraftsmanshipGrade,@manageGrade,@PerformanceGrade,@CheckUpMonthCount,@AccountId,@Photo 
) 
 ;select @@IdENTITY ";
            // The built-in statement lists every column except EmployeeId, leaving the key for the
            // database to assign, and ends with "select @@IDENTITY". That returns the last
            // identity value generated on the connection, which Add reads back as the new id.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到“更新记录”SQL语句构建器（可直接自定义SQL语句）
        /// </summary>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The same rule applies as for the insert builder: blank input selects the built-in
            // UPDATE, which writes every non-key column of the row whose EmployeeId equals
            // @EmployeeId. Any other text is used verbatim.
            if (strSQL == null || strSQL.Trim() == "")
            strSQL =
@"update Ixmefen_Employee set [EmployeeCode]=@EmployeeCode,[Name]=@Name,[Sex]=@Sex,[Birthday]=@Birthday,[Age]=@Age,
[Nation]=@Nation,[NativePlace]=@NativePlace,[Marriage]=@Marriage,[Membership]=@Membership,[WageLevel]=@WageLevel,
[UserName]=@UserName,[UserId]=@UserId,[DeptId]=@DeptId,[PositionId]=@PositionId,[PositionName]=@PositionName,
[State]=@State,[Email]=@Email,[Telephone]=@Telephone,[EntryDate]=@EntryDate,[ServiceYear]=@ServiceYear,
[PermanentDate]=@PermanentDate,[LeaveOfficeDate]=@LeaveOfficeDate,[BaseWage]=@BaseWage,[MeritWage]=@MeritWage,[ProbationWage]=@ProbationWage,
[ProbationMeritWage]=@ProbationMeritWage,[ComputerAllowance]=@ComputerAllowance,[ComputerAllowanceAmount]=@ComputerAllowanceAmount,[CameraAllowance]=@CameraAllowance,[CameraAllowanceAmount]=@CameraAllowanceAmount,
[SocialInsurance]=@SocialInsurance,[SocialInsuranceAmount]=@SocialInsuranceAmount,[PersonalCapitalReserve]=@PersonalCapitalReserve,[PersonalCapitalReserveAmount]=@PersonalCapitalReserveAmount,[CompanyReserve]=@CompanyReserve,
[CompanyReserveAmount]=@CompanyReserveAmount,[SocialInsuranceAmountByCompany]=@SocialInsuranceAmountByCompany,[AresAllowance]=@AresAllowance,[PlaceOfSocialInsurance]=@PlaceOfSocialInsurance,[BankAccount]=@BankAccount,
[Contract]=@Contract,[ContractDate]=@ContractDate,[MaturityDate]=@MaturityDate,[ContractPeriod]=@ContractPeriod,[Education]=@Education,
[College]=@College,[GraduationDate]=@GraduationDate,[Speciality]=@Speciality,[SpecialSkill]=@SpecialSkill,[QualificationCertificate]=@QualificationCertificate,
[PositionalTitles]=@PositionalTitles,[InsurancePeriod]=@InsurancePeriod,[InsuranceDeadline]=@InsuranceDeadline,[Address]=@Address,[Remark]=@Remark,
[QQ]=@QQ,[Qualifications]=@Qualifications,[ExperienceGrade]=@ExperienceGrade,[MarketingGrade]=@MarketingGrade,[CraftsmanshipGrade]=@CraftsmanshipGrade,
[manageGrade]=@manageGrade,[PerformanceGrade]=@PerformanceGrade,[CheckUpMonthCount]=@CheckUpMonthCount,[AccountId]=@AccountId,[Photo]=@Photo

 where [EmployeeId]=@EmployeeId";
            // Because the built-in UPDATE sets all columns, a partly filled entity overwrites the
            // stored values with its defaults, for example empty dates become NULL and unset
            // numbers become 0.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        /// <param name="modelObj"> Model实体 </param>
        /// <param name="strInsertSQL"> 插入SQL语句（当strInsertSQL为null或者空时，则调用默认构建器生成的INSERT语句。）</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Employee modelObj, string strInsertSQL)
        {
            // Wraps a single insert CommandInfo in a System.Collections.Generic.List, written out
            // in full because the short name List refers to Ixmefen.Common.Generic.List in this
            // file. The list form lets callers concatenate command lists for DbHelperSQL helpers
            // that run several commands, which are not shown here.
            System.Collections.Generic.List<CommandInfo> rtnSqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            rtnSqlCmdList.Add(
                new CommandInfo(
                    GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)
                    )
                );
            return rtnSqlCmdList;
        }

        /// <summary>
        /// 得到“更新记录”SQL语句的CommandInfo对象
        /// </summary>
        /// <param name="modelObj"> Model实体 </param>
        /// <param name="strUpdateSQL"> 更新SQL语句（当strUpdateSQL为null或者空时，则调用默认构建器生成的UPDATE语句。）</param>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Employee modelObj, string strUpdateSQL)
        {
            // Same as the insert list, except that the update CommandInfo is built with
            // EffentNextType.SolicitationEvent as its third argument, as the update and delete
            // CommandInfo builders below also are.
            System.Collections.Generic.List<CommandInfo> rtnSqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            rtnSqlCmdList.Add(
                new CommandInfo(
                    GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj),EffentNextType.SolicitationEvent
                    )
                );
            return rtnSqlCmdList;
        }

        /// <summary>
        /// 填充SqlCommand对象，方便自定义SQL语句使用。
        /// </summary>
        /// <param name="cmd"> SqlCommand 对象，可为 null, 函数会自动创建 </param>
        /// <param name="model"> Model实体 </param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Employee model)
        {
            // AddParameters must run first: SetParameters writes to cmd.Parameters by index 0 to
            // 65 and would throw ArgumentOutOfRangeException on a command that does not already
            // hold those 66 parameters in this order. The method returns true on every path that
            // completes.
            GetSqlCommand_AddParameters(ref cmd, ref  model); //将SQL参数添加到cmd对象中
            GetSqlCommand_SetParameters(ref cmd, ref  model);  //将model对象的值赋值到cmd对象中
            return true;
        }
        /// <summary>
        /// 添加SqlCommand对象，方便自定义SQL语句使用。
        /// </summary>
        /// <param name="cmd"> SqlCommand 对象，可为 null, 函数会自动创建 </param>
        /// <param name="model"> Model实体 </param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Employee model)
        {
            // cmd is passed by reference, so when the caller passes null the new SqlCommand
            // created here becomes visible to the caller.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first ensures the 66 parameters below occupy indexes 0 to 65 even if the
            // command is being reused, which the index-based writes in SetParameters depend on.
            cmd.Parameters.Clear();

            // Same names, types and sizes as GetSqlParameter, in the same order. Only the Value
            // and Direction settings are left to the next step.
            cmd.Parameters.Add(new SqlParameter("@EmployeeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Birthday", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Age", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Nation", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@NativePlace", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Marriage", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Membership", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@WageLevel", SqlDbType.Decimal, 9));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PositionId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PositionName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@State", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar, 50));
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
            cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar, 350));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, 350));
            cmd.Parameters.Add(new SqlParameter("@QQ", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Qualifications", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@ExperienceGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MarketingGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CraftsmanshipGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@manageGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PerformanceGrade", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CheckUpMonthCount", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Photo", SqlDbType.VarChar, 350));
            return true;
        }
        /// <summary>
        /// 将Model类型的Dcx_Employee对象数据写入到到cmd对象中
        /// </summary>
        /// <param name="cmd"> SqlCommand 对象 </param>
        /// <param name="model"> Model实体 </param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Employee model)
        {
            // Writes the entity's values into a command prepared by GetSqlCommand_AddParameters,
            // addressing them by position. Unlike GetSqlParameter, it never changes the direction
            // of @EmployeeId, so a key below 1 stays an Input parameter here.
            cmd.Parameters[0].Value = model.EmployeeId;

            cmd.Parameters[1].Value = model.EmployeeCode;
            cmd.Parameters[2].Value = model.Name;
            cmd.Parameters[3].Value = model.Sex;
            // The same MinValue-to-DBNull rule as in GetSqlParameter, repeated for each of the
            // eight date parameters.
            if (model.Birthday != DateTime.MinValue)
                cmd.Parameters[4].Value = model.Birthday;
            else
                cmd.Parameters[4].Value = DBNull.Value;
            cmd.Parameters[5].Value = model.Age;
            cmd.Parameters[6].Value = model.Nation;
            cmd.Parameters[7].Value = model.NativePlace;
            cmd.Parameters[8].Value = model.Marriage;
            cmd.Parameters[9].Value = model.Membership;
            cmd.Parameters[10].Value = model.WageLevel;
            cmd.Parameters[11].Value = model.UserName;
            cmd.Parameters[12].Value = model.UserId;
            cmd.Parameters[13].Value = model.DeptId;
            cmd.Parameters[14].Value = model.PositionId;
            cmd.Parameters[15].Value = model.PositionName;
            cmd.Parameters[16].Value = model.State;
            cmd.Parameters[17].Value = model.Email;
            cmd.Parameters[18].Value = model.Telephone;
            if (model.EntryDate != DateTime.MinValue)
                cmd.Parameters[19].Value = model.EntryDate;
            else
                cmd.Parameters[19].Value = DBNull.Value;
            cmd.Parameters[20].Value = model.ServiceYear;
            if (model.PermanentDate != DateTime.MinValue)
                cmd.Parameters[21].Value = model.PermanentDate;
            else
                cmd.Parameters[21].Value = DBNull.Value;
            if (model.LeaveOfficeDate != DateTime.MinValue)
                cmd.Parameters[22].Value = model.LeaveOfficeDate;
            else
                cmd.Parameters[22].Value = DBNull.Value;
            cmd.Parameters[23].Value = model.BaseWage;
            cmd.Parameters[24].Value = model.MeritWage;
            cmd.Parameters[25].Value = model.ProbationWage;
            cmd.Parameters[26].Value = model.ProbationMeritWage;
            cmd.Parameters[27].Value = model.ComputerAllowance;
            cmd.Parameters[28].Value = model.ComputerAllowanceAmount;
            cmd.Parameters[29].Value = model.CameraAllowance;
            cmd.Parameters[30].Value = model.CameraAllowanceAmount;
            cmd.Parameters[31].Value = model.SocialInsurance;
            cmd.Parameters[32].Value = model.SocialInsuranceAmount;
            cmd.Parameters[33].Value = model.PersonalCapitalReserve;
            cmd.Parameters[34].Value = model.PersonalCapitalReserveAmount;
            cmd.Parameters[35].Value = model.CompanyReserve;
            cmd.Parameters[36].Value = model.CompanyReserveAmount;
            cmd.Parameters[37].Value = model.SocialInsuranceAmountByCompany;
            cmd.Parameters[38].Value = model.AresAllowance;
            cmd.Parameters[39].Value = model.PlaceOfSocialInsurance;
            cmd.Parameters[40].Value = model.BankAccount;
            cmd.Parameters[41].Value = model.Contract;
            if (model.ContractDate != DateTime.MinValue)
                cmd.Parameters[42].Value = model.ContractDate;
            else
                cmd.Parameters[42].Value = DBNull.Value;
            if (model.MaturityDate != DateTime.MinValue)
                cmd.Parameters[43].Value = model.MaturityDate;
            else
                cmd.Parameters[43].Value = DBNull.Value;
            cmd.Parameters[44].Value = model.ContractPeriod;
            cmd.Parameters[45].Value = model.Education;
            cmd.Parameters[46].Value = model.College;
            if (model.GraduationDate != DateTime.MinValue)
                cmd.Parameters[47].Value = model.GraduationDate;
            else
                cmd.Parameters[47].Value = DBNull.Value;
            cmd.Parameters[48].Value = model.Speciality;
            cmd.Parameters[49].Value = model.SpecialSkill;
            cmd.Parameters[50].Value = model.QualificationCertificate;
            cmd.Parameters[51].Value = model.PositionalTitles;
            cmd.Parameters[52].Value = model.InsurancePeriod;
            if (model.InsuranceDeadline != DateTime.MinValue)
                cmd.Parameters[53].Value = model.InsuranceDeadline;
            else
                cmd.Parameters[53].Value = DBNull.Value;
            cmd.Parameters[54].Value = model.Address;
            cmd.Parameters[55].Value = model.Remark;
            cmd.Parameters[56].Value = model.QQ;
            cmd.Parameters[57].Value = model.Qualifications;
            cmd.Parameters[58].Value = model.ExperienceGrade;
            cmd.Parameters[59].Value = model.MarketingGrade;
            cmd.Parameters[60].Value = model.CraftsmanshipGrade;
            cmd.Parameters[61].Value = model.manageGrade;
            cmd.Parameters[62].Value = model.PerformanceGrade;
            cmd.Parameters[63].Value = model.CheckUpMonthCount;
            cmd.Parameters[64].Value = model.AccountId;
            cmd.Parameters[65].Value = model.Photo;

            // Always returns true, so a false result never signals an error from this method.
            // Missing parameters show up as an exception instead.
            return true;
        }
        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象
        /// </summary>
        /// <param name="employeeId">编号[EmployeeId]</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int employeeId)
        {
            // A single-item list holding the delete CommandInfo for this key, built by
            // GetCommandInfo_Delete.
            System.Collections.Generic.List<CommandInfo> rtnSqlCmdList = new System.Collections.Generic.List<CommandInfo>();
            rtnSqlCmdList.Add(
                GetCommandInfo_Delete(employeeId)
                );
            return rtnSqlCmdList;
        }

        /// <summary>
        /// 得到“插入记录”SQL语句的CommandInfo对象
        /// </summary>
        /// <param name="modelObj"> Model实体 </param>
        /// <param name="strInsertSQL"> 插入SQL语句（当strInsertSQL为null或者空时，则调用默认构建器生成的INSERT语句。）</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Employee modelObj, string strInsertSQL)
        {
            // The non-list form of GetSqlCmdList_Insert: same SQL selection rule and the same
            // parameter array, without EffentNextType.
            return new CommandInfo(
                    GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)
                );
        }

        /// <summary>
        /// 得到“更新记录”SQL语句的CommandInfo对象
        /// </summary>
        /// <param name="modelObj"> Model实体 </param>
        /// <param name="strUpdateSQL"> 更新SQL语句（当strUpdateSQL为null或者空时，则调用默认构建器生成的UPDATE语句。）</param>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Employee modelObj, string strUpdateSQL)
        {
            // The non-list form of GetSqlCmdList_Update, also built with
            // EffentNextType.SolicitationEvent.
            return new CommandInfo(
                    GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent
                );
        }

        /// <summary>
        /// 得到“删除记录”SQL语句的CommandInfo对象
        /// </summary>
        /// <param name="employeeId">编号[EmployeeId]</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int employeeId)
        {
            // Deletes at most the one row with this key, since EmployeeId is the key column.
            // Nothing runs until the caller executes the returned CommandInfo.
            string strSql = "delete  From [Ixmefen_Employee]  where [EmployeeId]=@EmployeeId ";
			SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
			parameters[0].Value = employeeId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion  ExtensionMethod

        #region  MethodEx

        /// <summary>
        /// 增加一条数据，利用自定义sql语句
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Employee model, string strAddSQL, string myConnectionString)
        {
            // Only EmployeeCode and Name are checked for null before the insert, and a null in
            // either returns -1 without reaching the database. An empty string passes this check.
            if (model.EmployeeCode == null)
                return -1;
            if (model.Name == null)
                return -1;

            // A null or blank strAddSQL selects the built-in INSERT, whose trailing "select
            // @@IDENTITY" provides the value that GetSingle returns.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar is reported as -1, the same value used for a missing EmployeeCode or
            // Name, so callers cannot tell the two cases apart from the return value.
            if (obj == null)
            {
                return -1;
            }
            else
            {

                // @@IDENTITY comes back as a numeric object, and Convert.ToInt32 turns it into the
                // new key. For example, a scalar of 57 returns 57. Nothing is written back to
                // model.EmployeeId.
                return Convert.ToInt32(obj);

            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Employee model, string myConnectionString)
        {
            // Passing null for the SQL selects the built-in INSERT text through
            // GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据，利用自定义sql语句
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Employee model, string strUpdateSQL, string myConnectionString)
        {
            // Unlike Add, there are no null checks here, and the bool returned by
            // DbHelperSQL.ExecuteNonQuery is passed straight back to the caller.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Employee model, string myConnectionString)
        {
            // Null selects the built-in UPDATE, which rewrites every column of the row matching
            // model.EmployeeId.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int employeeId, string myConnectionString)
        {

            // Parameterised delete by key. What true or false means is decided by
            // DbHelperSQL.ExecuteNonQuery, which returns the bool directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
            parameters[0].Value = employeeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strEmployeeIds, string myConnectionString)
        {
            // A null or empty list returns false before any SQL is built.
            if (Utils.StrIsNullOrEmpty(strEmployeeIds))
                return false;

            string strtemp = strEmployeeIds;
            // The ids are comma-separated. For example "3,,7 " splits into "3", "" and "7 ". The
            // empty entry is skipped, and the others are trimmed and parsed, so rows 3 and 7 are
            // deleted.
            string[] array_id = strtemp.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};

            // Each id runs its own DELETE, one after another, reusing the same single-parameter
            // array with only its Value changed. There is no transaction here, so the statements
            // are independent of each other.
            foreach (string id in array_id)
            {
                if (id.Trim() == "")
                    continue;

                // int.Parse throws FormatException for a non-numeric entry such as "x". Deletes
                // already run for earlier ids in the list are not undone when that happens.
                parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop finishes, whatever the individual ExecuteNonQuery calls
            // returned.
            return true;

        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No WHERE clause is added, so this removes every row in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Employee] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Employee GetModel(int employeeId,string myConnectionString)
        {
            // Loads one entity by key. "top 1" limits the result to a single row, and the row is
            // mapped with ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   from [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
            parameters[0].Value = employeeId;


            Ixmefen.Model.Ixmefen_Employee model = new Ixmefen.Model.Ixmefen_Employee();
            // This call passes myConnectionString to DbHelperSQL.Query as given, with no fallback
            // to the default connection for a null or empty string, unlike most methods in this
            // class. The empty ConnectionString of a parameterless instance therefore reaches the
            // helper unchanged.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, a DataSet with no tables or a table with no rows all return null, so
            // callers must test for null rather than for an empty entity.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj(dr);
                return model;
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
            // Returns the raw DataSet with all 66 columns. The cleaned filter is appended after
            // "where" as raw SQL, and no ORDER BY is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Here the filter is tested with Utils.StrIsNullOrEmpty instead of Trim(), as in
            // GetCount, so a null result from RemoveUnSafeOfSql simply means no WHERE clause.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表(比GetList多了SqlParameter)
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // The same query as the overload above, but the filter may contain @-named
            // placeholders that are filled from cmdParms. The byUserId, byDeptId and
            // byEmployeeCode helpers use it this way, for example with "[DeptId]=@DeptId".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The caller chooses the column list, which is appended after "select" as raw text. It
            // must therefore be a valid, non-empty list such as "[EmployeeId],[Name]", otherwise
            // the statement is malformed.
            StringBuilder strSql = new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // The ORDER BY keyword is supplied here, so strOrderBy holds only the sort terms, such
            // as "[Name] desc".
            strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is formatted into "select top n". There is no ORDER BY, so which n rows come back
            // is up to SQL Server. For example, n = 5 with filter "[DeptId]=2" returns up to five
            // matching rows in no guaranteed order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Employee> GetModelList(string strWhere, string myConnectionString)
        {
            // An empty result returns null rather than an empty list. This differs from
            // GetModelList_byDeptId, which passes an empty row array on and so returns an empty
            // list.
            DataSet ds = GetList(strWhere,myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns all rows of the table as an array in table order,
            // which ConvertObjToEntityList maps one by one.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs); 
        }


        /// <summary>
        /// 分页获取数据列表（SQLSERVER2000专用方法）
        /// </summary>
        /// <param name="start">开始记录数</param>
        /// <param name="limit">返回记录数</param>
        /// <param name="strWhere">限制条件</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages by key in ascending order: it skips the first start rows and returns at most
            // limit rows. The filter is cleaned once and then used in both the subquery and the
            // outer query.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, which selects the simple first-page query.
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery. "top limit" with OrderByStr returns the lowest
            // limit keys that match the filter.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
                strSql.Append(" FROM [Ixmefen_Employee] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages use the largest key among the first start rows as a lower bound. For
                // start 20 and limit 10 the SQL reads: top 10 … where [EmployeeId] > (select
                // max([EmployeeId]) from (select top 20 [EmployeeId] … order by [EmployeeId]) as
                // T) order by [EmployeeId], which gives rows 21 to 30 by key. If fewer than start
                // rows match, the subquery's maximum is the last matching key and the page comes
                // back empty.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
                strSql.Append(" FROM [Ixmefen_Employee] ");
                strSql.Append("  where [" + KeyField + "]> ");
                strSql.Append(" (select max ([" + KeyField + "]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                // With a filter, the inner top-start selection reads from a filtered derived table
                // called paged_table, so the skipped rows are counted among matching rows only and
                // not across the whole table.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from [Ixmefen_Employee] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Employee] ");
                strSql.Append(" order by [" + KeyField + "]) as T ");
                strSql.Append(" ) ");
                // The filter is applied again to the outer query, so the rows after the boundary
                // key must also match. The parentheses keep an OR inside the filter from escaping
                // the added AND.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表（SQLSERVER2000专用方法）
        /// </summary>
        /// <param name="start">开始记录数</param>
        /// <param name="limit">返回记录数</param>
        /// <param name="strWhere">限制条件</param>
        /// <param name="strSort">主键排序规则：例子： " order by [ArticleId] desc "  按主键编号倒序</param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere,string strSort, string myConnectionString)
        {
            // Paging with a caller-chosen sort. strSort is inserted verbatim and must include the
            // keywords, for example " order by [EmployeeId] desc". It is used both to choose the
            // rows to skip and to order the page.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
                strSql.Append(" FROM [Ixmefen_Employee] ");
                // This branch calls Trim() on the cleaned filter directly, so it needs a non-null
                // string from RemoveUnSafeOfSql.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The sort text follows the optional WHERE clause unchanged. An empty strSort
                // leaves the first page unordered.
                strSql.Append(" "+strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
                strSql.Append(" FROM [Ixmefen_Employee] ");
                // Later pages exclude the keys of the first start rows under the same sort. With
                // start 20, limit 10 and sort by [Name], the query returns the next 10 rows by
                // name whose keys are not among the first 20 by name. Unlike the first Query
                // overload this does not rely on key order, so it works with any strSort.
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Employee] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Employee] ");
                // The sort inside the NOT IN subquery decides which start keys are skipped, so it
                // must be the same sort as the outer query for the pages to line up.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" "+strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }



        /// <summary>
        /// 分页获取数据列表（SQLSERVER2000专用方法，注：主键排序规则为倒序例子:"[EmployeeId] desc"，在from里面不能用别名）
        /// </summary>
        /// <param name="start">开始记录数</param>
        /// <param name="limit">返回记录数</param>
        /// <param name="strWhere">限制条件</param>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Descending key paging. It has the same shape as the NOT IN overload above, with
            // "[EmployeeId] desc" fixed as the sort, so page 1 holds the highest keys.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
                strSql.Append(" FROM [Ixmefen_Employee] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // First page: the limit highest matching keys. For example limit 10 on keys 1 to
                // 95 returns keys 95 down to 86.
                strSql.Append("  order by  [" + KeyField + "] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
                strSql.Append(" FROM [Ixmefen_Employee] ");
                // For start 10, limit 10 on keys 1 to 95, the subquery collects keys 95 to 86 and
                // the outer query returns keys 85 down to 76. Both the subquery and the outer
                // query use the filter, so the skipped rows are the first start matching rows.
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Employee] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Employee] ");
                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by  [" + KeyField + "] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="tableTitle">表头</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="pageIndex">当前第几页(初修为1)</param>
        /// <param name="pageCount">共几页</param>
        /// <param name="recCount">共几条记录</param>
        /// <param name="sqlCondition">排除表头，获取主体数据（查询条件）</param>
        /// <param name="sqlOrderby">排序方式</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both fragments are cleaned, and everything else is passed to DbHelperSQL.Query_page
            // together with KeyField, the full column list and TableName. The page size, index,
            // page count and record count are ref arguments, so the helper can write values back
            // into the caller's variables.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo] ", TableName,sqlCondition,sqlOrderby,myConnectionString);
        }
        #endregion




        #region ExtensionMethod DataRow

        #region 根据主键获取DataRow
        /// <summary>
        /// 根据主键获取DataRow
        /// </summary>
        public static DataRow GetDataRow(int employeeId,string myConnectionString)
        {
            // Loads one row by key as a DataRow. Extracting the first row is left to
            // DbHelperSQL.Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
            parameters[0].Value = employeeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键编号获取数据集
        /// </summary>
        public static DataSet GetDataSet(int employeeId, string myConnectionString)
        {
            // Same key lookup as GetDataRow, but the whole DataSet is returned, so callers check
            // the row count of Tables[0] themselves.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
            parameters[0].Value = employeeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据主键编号获取数据Reader
        /// </summary>
        public static SqlDataReader GetReader(int employeeId, string myConnectionString)
        {
            // Returns an open SqlDataReader for the key. A reader keeps its connection busy until
            // it is closed, so the caller must close or dispose it after reading.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeId]=@EmployeeId");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeId", SqlDbType.Int,4)			};
            parameters[0].Value = employeeId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        #endregion

        #region 根据条件获取数据Reader
        /// <summary>
        /// 根据条件获取数据Reader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Reader form of the filtered select. The filter is appended raw after cleaning, and a
            // blank filter reads the whole table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            // As in the start-zero branches of Query, Trim() is called on the cleaned filter, so a
            // non-null string is required here.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion


        #region 根据[用户编号]获取数据列表
        /// <summary>
        /// 根据[用户编号]获取数据Reader
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // Rows are matched on the UserId column. Several rows may share a UserId, and the
            // reader returns all of them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据[用户编号]获取DataRow
        /// </summary>
        public static DataRow GetDataRow_byUserId(int userId, string myConnectionString)
        {
            // Built on the parameterised GetList overload. When several rows share the UserId,
            // only the first row returned is used, and without an ORDER BY that row is not fixed.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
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
        /// 根据[用户编号]获取数据集
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // Returns every row with this UserId in Tables[0], possibly none.
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据[用户编号]获取对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Employee GetModel_byUserId(int userId, string myConnectionString)
        {
            // Loads from the database. GetModel_ByUserId in the cache section differs from this
            // method only in the capital B, and it reads from the cached table instead.
            DataRow dr = GetDataRow_byUserId(userId, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据[用户编号]删除数据
        /// </summary>
        public static bool Delete_byUserId(int userId, string myConnectionString)
        {
            // Deletes every row carrying this UserId, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Employee] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion


        #region 根据[部门编号]获取数据列表
        /// <summary>
        /// 根据[部门编号]获取数据Reader
        /// </summary>
        public static SqlDataReader GetReader_byDeptId(int deptId, string myConnectionString)
        {
            // Reader over all rows of one department, matched on the DeptId column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strSql.Append(" where [DeptId]=@DeptId");
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据[部门编号]获取DataRow数组
        /// </summary>
        public static DataRow[] GetDataRowS_byDeptId(int deptId, string myConnectionString)
        {
            // Returns null only when the DataSet is null or has no tables. A department with no
            // employees gives an empty array, because Select() on an empty table returns zero
            // rows.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            DataSet ds = GetList("[DeptId]=@DeptId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                // Select() with no filter copies the table's rows into an array in table order.
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据[部门编号]获取数据集
        /// </summary>
        public static DataSet GetDataSet_byDeptId(int deptId, string myConnectionString)
        {
            // DataSet form of the department lookup, parameterised through GetList.
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            return GetList("[DeptId]=@DeptId", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据[部门编号]获取数据对象实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Employee> GetModelList_byDeptId(int deptId, string myConnectionString)
        {
            // Chains GetDataRowS_byDeptId and ConvertObjToEntityList, so a department with no
            // employees yields an empty list, not null.
            DataRow[] drs = GetDataRowS_byDeptId(deptId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 根据[部门编号]删除数据
        /// </summary>
        public static bool DeleteAll_byDeptId(int deptId, string myConnectionString)
        {
            // Removes every employee row of the department in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Employee] ");
            strSql.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 根据[部门编号]，得到一个操作实体对象CommandInfo
        /// </summary>
        /// <param name="deptId">部门编号</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
        {
            // Deferred form of DeleteAll_byDeptId. The delete runs only when the returned
            // CommandInfo is executed, with the same EffentNextType.SolicitationEvent argument as
            // the other delete builders.
            string strSql = "delete  From [Ixmefen_Employee]  where [DeptId]=@DeptId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)			};
            parameters[0].Value = deptId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
        }
        #endregion


        #region 根据[员工编号]获取数据列表
        /// <summary>
        /// 根据[员工编号]获取数据Reader
        /// </summary>
        public static SqlDataReader GetReader_byEmployeeCode(string employeeCode, string myConnectionString)
        {
            // Matches EmployeeCode through a VarChar(50) parameter. A null code sets the parameter
            // Value to null, not DBNull.Value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   ");
            strSql.Append(" FROM [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeCode]=@EmployeeCode");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50)			};
            parameters[0].Value = employeeCode;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据[员工编号]获取DataRow
        /// </summary>
        public static DataRow GetDataRow_byEmployeeCode(string employeeCode, string myConnectionString)
        {
            // First row with this code. The code is not the key, so when duplicates exist the one
            // returned is not fixed.
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50)			};
            parameters[0].Value = employeeCode;
            DataSet ds = GetList("[EmployeeCode]=@EmployeeCode", myConnectionString, parameters);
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
        /// 根据[员工编号]获取数据集
        /// </summary>
        public static DataSet GetDataSet_byEmployeeCode(string employeeCode, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50)			};
            parameters[0].Value = employeeCode;
            return GetList("[EmployeeCode]=@EmployeeCode", myConnectionString, parameters);
        }
        /// <summary>
        /// 根据[员工编号]获取对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Employee GetModel_byEmployeeCode(string employeeCode, string myConnectionString)
        {
            // Database-backed lookup by code. GetModel_ByEmployeeCode, with a capital B, reads the
            // cached table instead.
            DataRow dr = GetDataRow_byEmployeeCode(employeeCode, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 根据[员工编号]删除数据
        /// </summary>
        public static bool Delete_byEmployeeCode(string employeeCode, string myConnectionString)
        {
            // Deletes every row whose EmployeeCode equals the argument.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Employee] ");
            strSql.Append(" where [EmployeeCode]=@EmployeeCode ");
            SqlParameter[] parameters = {
					new SqlParameter("@EmployeeCode", SqlDbType.VarChar, 50)			};
            parameters[0].Value = employeeCode;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion



        #endregion


        #region 实例方法

        /// <summary>
        /// The instance methods from here on add no logic. Each passes the ConnectionString field
        /// as the last argument of the static overload with the same name, so the connection rules
        /// are those of that static method.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Employee model)
        {
            // Goes through Add(model, ConnectionString) to Add(model, null, ConnectionString), so
            // the built-in INSERT and the null checks on EmployeeCode and Name apply.
            return Add(model,ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Employee model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int employeeId)
        {
            return Delete(employeeId, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strEmployeeIds)
        {
            return DeleteS(strEmployeeIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Employee GetModel(int employeeId)
        {
            // Because the static GetModel does not fall back on an empty string, an instance built
            // with the parameterless constructor passes "" straight to DbHelperSQL.Query here.
            return GetModel(employeeId, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表（SQLSERVER2000专用方法）
        /// </summary>
        /// <param name="start">开始记录数</param>
        /// <param name="limit">返回记录数</param>
        /// <param name="strWhere">限制条件</param>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending key paging through the static Query(start, limit, strWhere,
            // myConnectionString).
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表（SQLSERVER2000专用方法，注：主键排序规则为倒序例子:"[EmployeeId] desc"，在from里面不能用别名）
        /// </summary>
        /// <param name="start">开始记录数</param>
        /// <param name="limit">返回记录数</param>
        /// <param name="strWhere">限制条件</param>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }


        #region 根据主键获取DataRow
        /// <summary>
        /// 根据主键获取DataRow
        /// </summary>
        public DataRow GetDataRow(int employeeId)
        {
            return GetDataRow(employeeId, ConnectionString);
        }
        /// <summary>
        /// 根据主键编号获取数据集
        /// </summary>
        public DataSet GetDataSet(int employeeId)
        {
            return GetDataSet(employeeId, ConnectionString);
        }
        /// <summary>
        /// 根据主键编号获取数据Reader
        /// </summary>
        public SqlDataReader GetReader(int employeeId)
        {
            return GetReader(employeeId, ConnectionString);
        }
        #endregion

        #region 根据条件获取数据Reader
        /// <summary>
        /// 根据条件获取数据Reader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion


        #region 根据[用户编号]获取数据列表
        /// <summary>
        /// 根据[用户编号]获取数据Reader
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 根据[用户编号]获取DataRow
        /// </summary>
        public DataRow GetDataRow_byUserId(int userId)
        {
            return GetDataRow_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 根据[用户编号]获取数据集
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }
        /// <summary>
        /// 根据[用户编号]获取对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Employee GetModel_byUserId(int userId)
        {
            return GetModel_byUserId(userId, ConnectionString);
        }


        /// <summary>
        /// 根据[用户编号]删除数据
        /// </summary>
        public bool Delete_byUserId(int userId)
        {
            return Delete_byUserId(userId, ConnectionString);
        }
        #endregion


        #region 根据[部门编号]获取数据列表
        /// <summary>
        /// 根据[部门编号]获取数据Reader
        /// </summary>
        public SqlDataReader GetReader_byDeptId(int deptId)
        {
            return GetReader_byDeptId(deptId, ConnectionString);
        }
        /// <summary>
        /// 根据[部门编号]获取DataRow数组
        /// </summary>
        public DataRow[] GetDataRowS_byDeptId(int deptId)
        {
            return GetDataRowS_byDeptId(deptId, ConnectionString);
        }
        /// <summary>
        /// 根据[部门编号]获取数据集
        /// </summary>
        public DataSet GetDataSet_byDeptId(int deptId)
        {
            return GetDataSet_byDeptId(deptId, ConnectionString);
        }
        /// <summary>
        /// 根据[部门编号]获取数据对象实体
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_Employee> GetModelList_byDeptId(int deptId)
        {
            return GetModelList_byDeptId(deptId, ConnectionString);
        }
        /// <summary>
        /// 根据[部门编号]删除数据
        /// </summary>
        public bool DeleteAll_byDeptId(int deptId)
        {
            return DeleteAll_byDeptId(deptId, ConnectionString);
        }
        #endregion


        #region 根据[员工编号]获取数据列表
        /// <summary>
        /// 根据[员工编号]获取数据Reader
        /// </summary>
        public SqlDataReader GetReader_byEmployeeCode(string employeeCode)
        {
            return GetReader_byEmployeeCode(employeeCode, ConnectionString);
        }
        /// <summary>
        /// 根据[员工编号]获取DataRow
        /// </summary>
        public DataRow GetDataRow_byEmployeeCode(string employeeCode)
        {
            return GetDataRow_byEmployeeCode(employeeCode, ConnectionString);
        }
        /// <summary>
        /// 根据[员工编号]获取数据集
        /// </summary>
        public DataSet GetDataSet_byEmployeeCode(string employeeCode)
        {
            return GetDataSet_byEmployeeCode(employeeCode, ConnectionString);
        }
        /// <summary>
        /// 根据[员工编号]获取对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Employee GetModel_byEmployeeCode(string employeeCode)
        {
            return GetModel_byEmployeeCode(employeeCode, ConnectionString);
        }


        /// <summary>
        /// 根据[员工编号]删除数据
        /// </summary>
        public bool Delete_byEmployeeCode(string employeeCode)
        {
            return Delete_byEmployeeCode(employeeCode, ConnectionString);
        }
        #endregion

        #endregion

        #region CacheDAL 加载类=====================================  缓存类 Common.Cache

        /// <summary>
        /// 获取数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Employee GetIxmefen_EmployeeModel(int employeeId)
        {
            // Reads from the cached whole-table DataTable, not from the database, and returns null
            // when no cached row has this key, since ConvertToObj maps a null row to null.
            return ConvertToObj(Get_Ixmefen_Employee_byKeyField(employeeId));
        }
        /// <summary>
        /// 获取缓存中的全部数据
        /// </summary>
        public static System.Data.DataTable GetAll_Ixmefen_Employee()
        {
            // All cache readers below share this single key and the single DataTable stored under
            // it.
            string cacheKey = "/Ixmefen_Employee";
            object objModel = Ixmefen.Cache.Caches.GetCache(cacheKey);
            // A cache miss loads the whole table once and stores it. Add, Update and the delete
            // methods in this class do not touch this key, so cached reads can differ from the
            // database until the entry is replaced.
            if (objModel == null)
            {
                // The load always uses DbHelperSQL's default connection, whatever connection
                // string an instance or caller would otherwise use.
                DataSet objdataset = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [EmployeeId],[EmployeeCode],[Name],[Sex],[Birthday],[Age],[Nation],[NativePlace],[Marriage],[Membership],[WageLevel],[UserName],[UserId],[DeptId],[PositionId],[PositionName],[State],[Email],[Telephone],[EntryDate],[ServiceYear],[PermanentDate],[LeaveOfficeDate],[BaseWage],[MeritWage],[ProbationWage],[ProbationMeritWage],[ComputerAllowance],[ComputerAllowanceAmount],[CameraAllowance],[CameraAllowanceAmount],[SocialInsurance],[SocialInsuranceAmount],[PersonalCapitalReserve],[PersonalCapitalReserveAmount],[CompanyReserve],[CompanyReserveAmount],[SocialInsuranceAmountByCompany],[AresAllowance],[PlaceOfSocialInsurance],[BankAccount],[Contract],[ContractDate],[MaturityDate],[ContractPeriod],[Education],[College],[GraduationDate],[Speciality],[SpecialSkill],[QualificationCertificate],[PositionalTitles],[InsurancePeriod],[InsuranceDeadline],[Address],[Remark],[QQ],[Qualifications],[ExperienceGrade],[MarketingGrade],[CraftsmanshipGrade],[manageGrade],[PerformanceGrade],[CheckUpMonthCount],[AccountId],[Photo]   FROM [Ixmefen_Employee] ");
                // Stores Tables[0] under the key with 43200 as the third argument of AddIntoCache.
                // How that argument is interpreted belongs to Ixmefen.Cache.Caches.
                Ixmefen.Cache.Caches.AddIntoCache(cacheKey, objdataset.Tables[0], 43200);
                objModel = objdataset.Tables[0];
            }
            // Whatever is stored under the key is cast to DataTable. The same table object is
            // handed to every caller.
            return (DataTable)objModel;
        }
        /// <summary>
        /// 通过关键字段从缓存中获取一条数据
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_Employee_byKeyField(int employeeId)
        {
            //先从缓存中取所有数据出来
            DataTable dt = GetAll_Ixmefen_Employee();
            // A null table returns null, so callers see the same result as for a missing row.
            if (dt == null) { return null; }
            // DataTable.Select uses DataColumn expression syntax, not T-SQL. For employeeId 5 the
            // filter is "EmployeeId='5' ", and the quoted value is converted to the column's type
            // for the comparison. Only the first match is returned.
            DataRow[] drs = dt.Select("EmployeeId='" + employeeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 通过$查询条件$从缓存中获取记录DataRow数组
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_Employee_BystrWhere(string strWhere)
        {
            // The filter is cleaned and then evaluated by DataTable.Select in memory, so it must
            // follow DataColumn expression syntax. Bracketed names such as [DeptId] and
            // comparisons work there, but T-SQL functions do not.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Employee();
            if (dt == null) { return null; }
            // An empty filter string makes Select return every cached row.
            return dt.Select(strWhere);
        }
        /// <summary>
        /// 将数据“记录DataRow对象集”转换成“实体对象集合”
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Employee> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and then again inside Get_Ixmefen_Employee_BystrWhere, so
            // it passes through RemoveUnSafeOfSql twice before it reaches DataTable.Select.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_Employee_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        #endregion

        #region FKdal==============================================  外键获取==============================       基于底层中的外键字段(如非必要，以下代码可移除)


        #region 基于外键[用户编号]从缓存中获取对象实体

        /// <summary>
        /// 通过外键从缓存中获取一条数据[用户编号]
        /// </summary>        
        public static System.Data.DataRow Get_Ixmefen_Employee_byUserId(int userId)
        {
            // Builds an expression from the int, for example userId 12 gives "[UserId]=12", and
            // returns the first cached match or null.
            DataRow[] drs = Get_Ixmefen_Employee_BystrWhere("[UserId]="+userId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 通过外键获取对象实体[用户编号]
        /// </summary>        
        public static Ixmefen.Model.Ixmefen_Employee GetModel_ByUserId(int userId)
        {
            // ConvertToObj turns a missing row into a null entity, so this returns null when no
            // cached employee has the UserId.
            DataRow drEmployee = Get_Ixmefen_Employee_byUserId(userId);
            return ConvertToObj(drEmployee);
        }
        #endregion

        #region 基于外键[部门编号]从缓存中获取对象实体

        /// <summary>
        /// 通过外键从缓存中获取记录DataRow[]数组[所属部门,即：本部门]
        /// </summary>        
        public static System.Data.DataRow[] Get_Ixmefen_Employee_byDeptId(int deptId)
        {
            // Returns every cached row of the department, for example "[DeptId]=4", as an array,
            // possibly empty.
            return Get_Ixmefen_Employee_BystrWhere("[DeptId]="+deptId);
        }
        /// <summary>
        /// 通过外键从缓存中获取对象实体[所属部门,即：本部门]
        /// </summary>        
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Employee> GetAllModel_ByDeptId(int deptId)
        {
            // Maps the cached department rows in array order and returns an empty list when there
            // are none.
            DataRow[] drs = Get_Ixmefen_Employee_byDeptId(deptId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 通过外键从缓存中获取记录DataTable[所属部门,即：本部门]
        /// </summary>        
        public static System.Data.DataTable GetDataTable_ByDeptId(int deptId)
        {
            // The first DataTable created here is replaced on the next line by the clone.
            DataTable dtReturn = new DataTable();
            DataTable dtEmployee = GetAll_Ixmefen_Employee();
            // Clone copies the schema without any rows, and ImportRow then copies each matching
            // row into it. The returned table is separate from the cached one, so changing it does
            // not alter the cache.
            dtReturn = dtEmployee.Clone();
            DataRow[] drs = dtEmployee.Select("[DeptId]=" + deptId);
            foreach (DataRow tDr in drs)
            {
                dtReturn.ImportRow(tDr);
            }
            return dtReturn;
        }
        #endregion

        #region 基于【员工编号】EmployeeCode从缓存中获取对象实体

        /// <summary>
        /// 通过【员工编号】EmployeeCode从缓存中获取一条数据
        /// </summary>        
        public static System.Data.DataRow Get_Ixmefen_Employee_byEmployeeCode(string employeeCode)
        {
            // Single quotes are doubled so the code can sit inside a quoted DataColumn expression
            // literal. For example "A'1" becomes "[EmployeeCode]='A''1'". A null code throws
            // NullReferenceException at the Replace call.
            DataRow[] drs = Get_Ixmefen_Employee_BystrWhere("[EmployeeCode]='" + employeeCode.Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 通过【员工编号】EmployeeCode从缓存中获取对象实体
        /// </summary>        
        public static Ixmefen.Model.Ixmefen_Employee GetModel_ByEmployeeCode(string employeeCode)
        {
            // Cache-backed model lookup by code. It returns the first cached match, or null when
            // the code is not in the cached table.
            DataRow drEmployee = Get_Ixmefen_Employee_byEmployeeCode(employeeCode);
            return ConvertToObj(drEmployee);
        }
        #endregion



        #endregion

	}
}
