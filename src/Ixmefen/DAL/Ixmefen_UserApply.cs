/*
 * Maps rows of the Ixmefen_UserApply table to and from Ixmefen.Model.Ixmefen_UserApply objects,
 * and runs the table's reads, writes, counts and paged queries through DbHelperSQL. Most static
 * methods take a connection string and fall back to DbHelperSQL's default-connection overloads
 * when that string is null or empty. The instance methods forward the object's ConnectionString to
 * those static methods. Writes build their 25 SqlParameters from one model through
 * GetSqlParameter, and reads turn rows back into models through ConvertToObj, so both depend on
 * the same column list and order. A final group loads the whole table once into a cache entry and
 * filters it in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_UserApply
	/// </summary>
	public class Ixmefen_UserApply
	{
        /// <summary>
        /// OrderByStr can refer to KeyField, declared below it, because both are compile-time
        /// constants. It evaluates to "  order by  ApplyId  desc ". GetList, the first Query
        /// overload and the cache load append it, so their results come back highest ApplyId first.
        /// </summary>
        public const string OrderByStr = "  order by  " + KeyField + "  desc ";
        public const string KeyField = "ApplyId";
        public const string TableName = "Ixmefen_UserApply";
        /// <summary>
        /// The instance wrappers at the end of the class pass this connection string on. The
        /// parameterless constructor leaves it empty, which sends the forwarded calls down the
        /// default-connection branch wherever the static method has one.
        /// </summary>
        public string ConnectionString = "";
		public Ixmefen_UserApply()
		{ this.ConnectionString = "";  }
		/// <summary>
		/// Whatever string is given here is passed unchanged to every instance wrapper call.
		/// </summary>
		public Ixmefen_UserApply(string connectionString)
		{ this.ConnectionString = connectionString;  }

        #region 基本方法
        /// <summary>
		/// 得到最大ID值
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// The same null-or-empty test picks the overload in almost every method below. A
			// non-empty string selects the DbHelperSQL overload that takes it; otherwise
			// DbHelperSQL's own default connection is used.
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); 
			else   
					return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		/// <summary>
		/// 查询满足条件的记录数
		/// </summary>
		public static int GetCount(string strWhere, string myConnectionString)
		{
            // Counts by fetching every matching row with all 25 columns and reading Rows.Count on
            // the client, not by running select count on the server. The result equals the number
            // of rows the filter matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]  from [Ixmefen_UserApply]");
			// strWhere is a bare condition without the where keyword, such as "IsApprove=1". A
			// result that trims to blank adds no where clause, so the whole table is counted.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // Both branches assign ds before it is read below, so the null initial value never
            // reaches the count.
            DataSet ds = null;
			if (myConnectionString != null && myConnectionString != "")
					ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else   ds = DbHelperSQL.Query(strSql.ToString());
			// Assumes the query returned a DataSet with at least one table, because Tables[0] is
			// read without a check.
			return ds.Tables[0].Rows.Count;
		}
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int applyId, string myConnectionString)
        {
            // Uses count(1) with the key bound as @ApplyId, so applyId is never spliced into the
            // SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_UserApply]");
            strSql.Append(" where [ApplyId]=@ApplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			// The Int parameter takes applyId as is; zero or a negative key simply finds no row,
			// and no exception is raised.
			parameters[0].Value = applyId;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Exists(strSql.ToString(), myConnectionString,parameters);
			else   return DbHelperSQL.Exists(strSql.ToString(),parameters);
			
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
			// The field name and the value go through separate GalroliaHelper calls before
			// DbHelperSQL builds the test against TableName. isInt is passed straight through to
			// DbHelperSQL.
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
			else   return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
			// Unlike the other Exists overloads, this one takes no connection argument. It always
			// uses the string returned by ConnectString.GetConnectionString_ByWebConfig.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			return DbHelperSQL.Exists(strWhere, TableName,ConnectString.GetConnectionString_ByWebConfig());
        }
		/// <summary>
		/// 转换实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_UserApply ConvertToObj(DataRow dr)
		{
			// Reads by column name, so the row must carry all 25 columns. A narrower field list,
			// such as one requested through GetList(strFields, ...), makes the DataRow indexer
			// throw ArgumentException for the first missing column.
			Ixmefen.Model.Ixmefen_UserApply model = new Ixmefen.Model.Ixmefen_UserApply();
            if (dr != null)
            {
				// Every value is read through ToString().Trim(). A DBNull column gives an empty
				// string, so text fields come back as "" rather than null, and numeric, bool and
				// date fields get whatever TypeConverter yields for an empty string.
				model.ApplyId=TypeConverter.StrToInt( dr[KeyField].ToString().Trim());
				model.CompanyName= dr["CompanyName"].ToString().Trim();
				model.RealName= dr["RealName"].ToString().Trim();
				model.Email= dr["Email"].ToString().Trim();
				model.Trade= dr["Trade"].ToString().Trim();
				model.CompanyUrl= dr["CompanyUrl"].ToString().Trim();
				model.Telephone= dr["Telephone"].ToString().Trim();
				model.QQ= dr["QQ"].ToString().Trim();
				model.Province= dr["Province"].ToString().Trim();
				model.Phone= dr["Phone"].ToString().Trim();
				model.VersionId=TypeConverter.StrToInt( dr["VersionId"].ToString().Trim());
				model.IsAgree=TypeConverter.StrToBool( dr["IsAgree"].ToString().Trim());
				model.IsApprove=TypeConverter.StrToBool( dr["IsApprove"].ToString().Trim());
				model.ApproverId=TypeConverter.StrToInt( dr["ApproverId"].ToString().Trim());
				// DateTime.MinValue is passed as the fallback for an empty date. GetSqlParameter
				// and GetSqlCommand_SetParameters turn MinValue back into DBNull, so a NULL
				// ApproveTime travels NULL, then "", then MinValue, then DBNull, and is saved back
				// as NULL.
				model.ApproveTime=TypeConverter.StrToDateTime( dr["ApproveTime"].ToString().Trim(), DateTime.MinValue);
				model.Ip= dr["Ip"].ToString().Trim();
				model.MAC= dr["MAC"].ToString().Trim();
				model.Region= dr["Region"].ToString().Trim();
				model.CreatorId=TypeConverter.StrToInt( dr["CreatorId"].ToString().Trim());
				model.Creator= dr["Creator"].ToString().Trim();
				model.CreateTime=TypeConverter.StrToDateTime( dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
				model.EditorId=TypeConverter.StrToInt( dr["EditorId"].ToString().Trim());
				model.Editor= dr["Editor"].ToString().Trim();
				model.EditTime=TypeConverter.StrToDateTime( dr["EditTime"].ToString().Trim(), DateTime.MinValue);
				model.Remark= dr["Remark"].ToString().Trim();
				return model;
            }
            else
            {
                  // A null row yields null rather than an empty model. Callers such as
                  // GetIxmefen_UserApplyModel and GetModel_ByEmail therefore report a miss as
                  // null.
                  return null;
            }
		}
        /// <summary>
        /// 将DataRow集合转化为实体集合
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserApply> ConvertObjToEntityList( ref DataRow[] drs )
        {
			// Keeps the order of drs, and a null entry becomes a null element because ConvertToObj
			// returns null for it. drs itself must not be null, since its Length is read without a
			// check. An empty array gives an empty list.
			List<Ixmefen.Model.Ixmefen_UserApply> modelList= new List<Ixmefen.Model.Ixmefen_UserApply>();
			Ixmefen.Model.Ixmefen_UserApply model= new Ixmefen.Model.Ixmefen_UserApply();
            // Each row is converted independently. A row missing a column throws at that point,
            // and no list is returned.
            for (int n = 0; n < drs.Length; n++)
            {
				model=ConvertToObj( drs[n] );
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion

		
		#region 子方法
        /// <summary>
        /// 获取实体的SQL参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserApply model)
        {
            // The array order is a contract. Indexes 0 to 24 here, the assignments below and the
            // list in GetSqlCommand_AddParameters all follow the select-list column order. The
            // insert and update SQL bind these parameters by name.
            SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4),
					new SqlParameter("@CompanyName", SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@Email", SqlDbType.VarChar,50),
					new SqlParameter("@Trade", SqlDbType.VarChar,50),
					new SqlParameter("@CompanyUrl", SqlDbType.VarChar,100),
					new SqlParameter("@Telephone", SqlDbType.VarChar,50),
					new SqlParameter("@QQ", SqlDbType.VarChar,50),
					new SqlParameter("@Province", SqlDbType.VarChar,100),
					new SqlParameter("@Phone", SqlDbType.VarChar,50),
					new SqlParameter("@VersionId", SqlDbType.Int,4),
					new SqlParameter("@IsAgree", SqlDbType.Bit,1),
					new SqlParameter("@IsApprove", SqlDbType.Bit,1),
					new SqlParameter("@ApproverId", SqlDbType.Int,4),
					new SqlParameter("@ApproveTime", SqlDbType.DateTime),
					new SqlParameter("@Ip", SqlDbType.VarChar,30),
					new SqlParameter("@MAC", SqlDbType.VarChar,30),
					new SqlParameter("@Region", SqlDbType.VarChar,200),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,50),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,200)};
			parameters[0].Value = model.ApplyId;    
			// A model without a key yet (ApplyId 0 or below) gets its key parameter switched to
			// InputOutput. The default insert text never mentions @ApplyId. The update text uses
			// @ApplyId as its where key, so an update needs the row's real ApplyId.
			if(model.ApplyId < 1) parameters[0].Direction = System.Data.ParameterDirection.InputOutput;
			parameters[1].Value = model.CompanyName;
			parameters[2].Value = model.RealName;
			parameters[3].Value = model.Email;
			parameters[4].Value = model.Trade;
			parameters[5].Value = model.CompanyUrl;
			parameters[6].Value = model.Telephone;
			parameters[7].Value = model.QQ;
			parameters[8].Value = model.Province;
			parameters[9].Value = model.Phone;
			parameters[10].Value = model.VersionId;
			parameters[11].Value = model.IsAgree;
			parameters[12].Value = model.IsApprove;
			parameters[13].Value = model.ApproverId;
			// DateTime.MinValue counts as no date and is sent as DBNull, mirroring the fallback in
			// ConvertToObj. Any other date is sent as it is; the same rule applies to CreateTime
			// and EditTime below.
			if (model.ApproveTime != DateTime.MinValue) parameters[14].Value = model.ApproveTime; else parameters[14].Value = System.DBNull.Value; 
			parameters[15].Value = model.Ip;
			parameters[16].Value = model.MAC;
			parameters[17].Value = model.Region;
			parameters[18].Value = model.CreatorId;
			parameters[19].Value = model.Creator;
			if (model.CreateTime != DateTime.MinValue) parameters[20].Value = model.CreateTime; else parameters[20].Value = System.DBNull.Value; 
			parameters[21].Value = model.EditorId;
			parameters[22].Value = model.Editor;
			if (model.EditTime != DateTime.MinValue) parameters[23].Value = model.EditTime; else parameters[23].Value = System.DBNull.Value; 
			parameters[24].Value = model.Remark;

            // All 25 parameters are always returned, even for an insert that binds only 24 of
            // them.
            return parameters;
        }
        //得到SQLP实体
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A caller-supplied statement replaces the default only when it has non-blank text,
            // and it must use the same @names. The default insert leaves ApplyId out of its column
            // list. It ends with select @@IdENTITY, so running it as a scalar returns the new key.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_UserApply ( \n [CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark] \n) values (\n @CompanyName,@RealName,@Email,@Trade,@CompanyUrl,@Telephone,@QQ,@Province,@Phone,@VersionId,@IsAgree,@IsApprove,@ApproverId,@ApproveTime,@Ip,@MAC,@Region,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@Remark \n) \n ;select @@IdENTITY ";
            // A fresh StringBuilder is returned on each call, so callers may append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update writes all 24 non-key columns, including CreatorId, Creator and
            // CreateTime. A model loaded through ConvertToObj and saved back keeps those values
            // because they were read into it. A model built from scratch overwrites them with
            // whatever it holds.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_UserApply set [CompanyName]=@CompanyName,[RealName]=@RealName,[Email]=@Email,[Trade]=@Trade,[CompanyUrl]=@CompanyUrl,\n[Telephone]=@Telephone,[QQ]=@QQ,[Province]=@Province,[Phone]=@Phone,[VersionId]=@VersionId,\n[IsAgree]=@IsAgree,[IsApprove]=@IsApprove,[ApproverId]=@ApproverId,[ApproveTime]=@ApproveTime,[Ip]=@Ip,\n[MAC]=@MAC,[Region]=@Region,[CreatorId]=@CreatorId,[Creator]=@Creator,[CreateTime]=@CreateTime,\n[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,[Remark]=@Remark\n where [ApplyId]=@ApplyId";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取添加实体的SQL语句列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserApply modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            // Wraps the insert text and the full parameter set in a single CommandInfo. Unlike the
            // update and delete builders, it passes no EffentNextType value.
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return cmdList;
        }
        /// <summary>
        /// 获取更新实体的SQL语句列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserApply modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            // Same as the insert list, but EffentNextType.ExcuteEffectRows is attached, as in
            // GetCommandInfo_Update and both delete builders.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
			return cmdList;
        }

        /// <summary>
        /// 以对象实体为参数，设置实体的SqlCommand对象
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserApply model)
        {
            // Call order matters: AddParameters clears the collection and adds the 25 parameters,
            // and SetParameters then fills them by position 0 to 24. Calling SetParameters on a
            // command that lacks them fails on the index. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 初始化参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserApply model)
        {
            // cmd is passed by ref so that a command created here for a null argument reaches the
            // caller. An existing command keeps its text and connection but loses any parameters
            // it already had.
            if (cmd == null)
                cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ApplyId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CompanyName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@RealName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@Trade", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CompanyUrl", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@QQ", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@Province", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@Phone", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@VersionId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@IsAgree", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsApprove", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@ApproverId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ApproveTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Ip", SqlDbType.VarChar,30));
            cmd.Parameters.Add(new SqlParameter("@MAC", SqlDbType.VarChar,30));
            cmd.Parameters.Add(new SqlParameter("@Region", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,200));
            return true;
        }
        /// <summary>
        /// 初始化参数的值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserApply model)
        {
            // Writes by position, not by name, so this list must stay in the order used by
            // GetSqlCommand_AddParameters. Unlike GetSqlParameter, @ApplyId stays an input
            // parameter whatever its value.
            cmd.Parameters[0].Value = model.ApplyId;
            cmd.Parameters[1].Value = model.CompanyName;
            cmd.Parameters[2].Value = model.RealName;
            cmd.Parameters[3].Value = model.Email;
            cmd.Parameters[4].Value = model.Trade;
            cmd.Parameters[5].Value = model.CompanyUrl;
            cmd.Parameters[6].Value = model.Telephone;
            cmd.Parameters[7].Value = model.QQ;
            cmd.Parameters[8].Value = model.Province;
            cmd.Parameters[9].Value = model.Phone;
            cmd.Parameters[10].Value = model.VersionId;
            cmd.Parameters[11].Value = model.IsAgree;
            cmd.Parameters[12].Value = model.IsApprove;
            cmd.Parameters[13].Value = model.ApproverId;
            // Applies the same MinValue-to-DBNull rule as GetSqlParameter to ApproveTime,
            // CreateTime and EditTime.
            if (model.ApproveTime != DateTime.MinValue) cmd.Parameters[14].Value = model.ApproveTime; else cmd.Parameters[14].Value = System.DBNull.Value; 
            cmd.Parameters[15].Value = model.Ip;
            cmd.Parameters[16].Value = model.MAC;
            cmd.Parameters[17].Value = model.Region;
            cmd.Parameters[18].Value = model.CreatorId;
            cmd.Parameters[19].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue) cmd.Parameters[20].Value = model.CreateTime; else cmd.Parameters[20].Value = System.DBNull.Value; 
            cmd.Parameters[21].Value = model.EditorId;
            cmd.Parameters[22].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) cmd.Parameters[23].Value = model.EditTime; else cmd.Parameters[23].Value = System.DBNull.Value; 
            cmd.Parameters[24].Value = model.Remark;
            return true;
        }
		/// <summary>
        /// 获取删除用户信息的主体实体的语句列表
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int applyId)
        {
			System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            // Puts the single keyed delete from GetCommandInfo_Delete into a one-element list.
            cmdList.Add(GetCommandInfo_Delete(applyId));
            return cmdList;
        }
		/// <summary>
        /// 获取用户信息Insert实体的SqlCommand对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserApply modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, returned as a bare CommandInfo. A
            // null or blank strInsertSQL selects the default insert.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 获取用户信息Update实体的SqlCommand对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserApply modelObj, string strUpdateSQL)
        {
            // A null or blank strUpdateSQL selects the default update, whose where clause uses the
            // model's ApplyId.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }
		/// <summary>
        /// 获取删除用户信息的实体的SqlCommand对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int applyId)
        {
			// Deletes by key with a bound parameter, and attaches the same ExcuteEffectRows flag
			// as the update builders.
			string strDeleteSQL = "delete  From [Ixmefen_UserApply]  where [ApplyId]=@ApplyId ";
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			parameters[0].Value = applyId;
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        }

        #endregion


        #region 数据库操作方法
        #region 添加
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserApply model, string strAddSQL, string myConnectionString)
		{
			// Email and Creator must be non-null. If either is null the method returns -1 without
			// touching the database. No other field is checked here.
			if (model.Email == null) return -1;
			if (model.Creator == null) return -1;
			
			// A null strAddSQL selects the default insert, whose trailing select @@IdENTITY
			// supplies the scalar read below.
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

			Object obj = null; 
			if (myConnectionString != null && myConnectionString != "")
					obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters); 
			else   obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// -1 serves as the failure value both for the null guards and for a missing scalar.
			// Otherwise the scalar is converted: @@IDENTITY arrives as a decimal such as 42, and
			// Convert.ToInt32 turns it into 42.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
        /// <summary>
        /// Passes null for the SQL text, so the default insert and its returned key are used.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserApply model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }
		#endregion
		
		#region 更新
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserApply model, string strUpdateSQL, string myConnectionString)
        {
            // The result is whatever boolean DbHelperSQL.ExecuteNonQuery returns. The default text
            // picks the row by model.ApplyId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Passes null for the SQL text, so the default all-column update is used.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserApply model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }
		#endregion
		
		#region 删除
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int applyId, string myConnectionString)
        {
			// Removes the rows whose ApplyId equals applyId, with the key bound as a parameter.
			// The result comes from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserApply] ");
			strSql.Append(" where [ApplyId]=@ApplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			parameters[0].Value = applyId;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
			else    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
        }

		/// <summary>
		/// 批量删除数据
		/// </summary>
        public static bool DeleteS(string strApplyIds, string myConnectionString)
        {
            // A null or empty list returns false. Any other input returns true once the loop ends,
            // whatever each single delete reported.
            if (Utils.StrIsNullOrEmpty(strApplyIds)) return false;

            // Splits on commas and runs one delete per id, reusing the same parameter array. For
            // example, "3, ,7" skips the blank piece and deletes 3, then 7. A piece that is not an
            // integer makes int.Parse throw FormatException, and deletes already run stay done.
            string[] strArr = strApplyIds.Split(','); ;
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserApply] ");
			strSql.Append(" where [ApplyId]=@ApplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			foreach (string strTemp in strArr)
			{
				if (strTemp.Trim() == "") { continue; }
				parameters[0].Value = int.Parse(strTemp.Trim());
				if (myConnectionString != null && myConnectionString != "")
						DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
				else    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}
			// true means only that the list was walked; ids that matched no row are not reported.
			return true;
        }
		
		/// <summary>
		/// 删除该表所有的数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
		{
			// There is no where clause, so every row of the table is removed.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserApply] ");
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString); 
			else   return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
		#endregion All
		
		#region 获取实体对象
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserApply GetModel(int applyId, string myConnectionString)
        {
			// top 1 limits the result to a single row even if several rows share the key.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  top 1  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   from [Ixmefen_UserApply] ");
			strSql.Append(" where [ApplyId]=@ApplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			parameters[0].Value = applyId;

			// This default model is replaced by ConvertToObj on a hit; on a miss the method
			// returns null instead.
			Ixmefen.Model.Ixmefen_UserApply model = new Ixmefen.Model.Ixmefen_UserApply();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			// A null DataSet, a DataSet without tables and an empty first table are all reported
			// as null.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				model=ConvertToObj( dr );
                return model;
			}
			else
			{
				return null;
			}
        }
		#endregion

		#region 获得数据列表
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column. With an empty filter the whole table comes back, ordered by
            // ApplyId descending.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserApply] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-blank constant, so this test always passes and the order clause
            // is always appended.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			else   return DbHelperSQL.Query(strSql.ToString());
        }
        //SQLP语句参数
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserApply] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
			else   return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
            // The caller picks the select list, such as "[ApplyId],[Email]". A result built this
            // way cannot go through ConvertToObj unless it includes every column. An order clause
            // is added only when strOrderBy is non-empty, and it is given without the keywords, as
            // in "[CreateTime] desc".
            StringBuilder strSql = new StringBuilder();
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " +strFields);
            strSql.Append(" FROM [Ixmefen_UserApply] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
			if(!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + strOrderBy);
			}
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
			else   return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text, so 5 gives "select top 5". No order by is added, so
            // which n rows come back is left to the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserApply] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			else   return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserApply> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when nothing matches. Select() with no filter
            // copies every row of the table into the array.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
			return ConvertObjToEntityList( ref drs );
        }
		#endregion
		
		#region 用于后台管理数据分页展示的方法

		/// <summary>
		/// 分页方法
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere, string myConnectionString)
		{
            // start is a row offset and limit a page size, and a negative start is clamped to 0.
            // The first page is a plain top query; later pages exclude the ApplyIds of the first
            // start rows.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start<0) start=0;
            StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
				
                strSql.Append(" FROM [Ixmefen_UserApply] ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
                strSql.Append(OrderByStr);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
				
                strSql.Append(" FROM [Ixmefen_UserApply] ");
				// Example with start 20 and limit 10: the inner query takes the top 20 ApplyIds of
				// the filtered rows by ApplyId descending, and the outer query returns the top 10
				// remaining filtered rows in the same order, i.e. rows 21 to 30. The inner filter
				// comes from the derived table paged_source_table.
				strSql.Append("  where [ApplyId] not in ");
				strSql.Append(" (select [ApplyId] from ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [ApplyId] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    strSql.Append(" (select * from [Ixmefen_UserApply] where " + strWhere + ") as paged_source_table ");
				}
				else strSql.Append(" [Ixmefen_UserApply] ");
				
                strSql.Append("  order by  " + KeyField + "  desc ) as T ");
				strSql.Append(" ) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The filter is repeated on the outer query. Without it, the outer top would
					// also pick rows the filter excludes.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}

			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			else   return DbHelperSQL.Query(strSql.ToString());

		}
		/// <summary>
		/// 分页方法
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere, string strSort, string myConnectionString)
		{
            // strSort is appended raw after a space, so it must hold the whole clause with its
            // keywords, such as "order by [CreateTime] desc". It is used inside the subquery and
            // again on the outer query, so both see the same order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
			if (start<0) start=0;
            StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
				
                strSql.Append(" FROM [Ixmefen_UserApply] ");
				if (strWhere.Trim() != "")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
				
                strSql.Append(" FROM [Ixmefen_UserApply] ");
				// Uses the same not-in paging as the first Query overload, but the inner top query
				// reads the table directly, with the filter in its own where clause. With start
				// 30, limit 15 and strSort "order by [Email]", the page holds the 31st to 45th
				// rows by Email, provided the sort gives a stable order.
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_UserApply] where "+strWhere);
				}
				else strSql.Append(" [Ixmefen_UserApply] ");
				strSql.Append(" "+strSort+") ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// As in the first overload, the outer query needs the filter again so that
					// only matching rows fill the page.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);
			}

			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			else   return DbHelperSQL.Query(strSql.ToString());

		}
		/// <summary>
		/// 分页方法
		/// </summary>
		public static DataSet Query_desc(int start,int limit,string strWhere, string myConnectionString)
		{
            // Same shape as the strSort overload, with the sort fixed to [ApplyId] desc, so its
            // pages line up with those of the first Query overload.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (start<0) start=0;
            StringBuilder strSql = new StringBuilder();
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
				
                strSql.Append(" FROM [Ixmefen_UserApply] ");
				if (strWhere.Trim() != "")
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append("  order by  ["+KeyField+"] desc");
			}
			else
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append("  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
				
                strSql.Append(" FROM [Ixmefen_UserApply] ");
				strSql.Append("  where ["+KeyField+"] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" ["+KeyField+"] from  ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append("  [Ixmefen_UserApply] where "+strWhere);
				}
				else strSql.Append(" [Ixmefen_UserApply] ");
				strSql.Append(" order by  ["+KeyField+"] desc) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by ["+KeyField+"] desc");
			}

			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			else   return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 筛选数据--分页
		/// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex,
                                    ref int pageCount, ref int recCount,
                                    string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both fragments pass through GalroliaHelper. The page size, page index, page count
            // and record count are passed by ref, so whatever DbHelperSQL.Query_page assigns to
            // them reaches the caller. KeyField, the fixed column list and TableName are supplied
            // here, and tableTitle is passed on unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle, ref pageSize,	ref pageIndex, ref pageCount, ref recCount,
										KeyField,	" [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark] ",	TableName, sqlCondition, sqlOrderby, myConnectionString);
		}

        #endregion

		#region ① 将一行数据转换为实体对象

        /// <summary>
        /// Fetches the row for applyId through DbHelperSQL.Query_FirstRow, with the key bound as a
        /// parameter rather than spliced into the text.
        /// </summary>
        public static DataRow GetDataRow(int applyId, string myConnectionString)
        {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserApply] ");
			strSql.Append(" where [ApplyId]=@ApplyId ");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			parameters[0].Value = applyId;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
			else   return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
		#endregion ConvertToObj

		#region 将数据集合装入实体集合

        /// <summary>
        /// Runs the same keyed select as GetDataRow, but returns the whole DataSet for callers that
        /// want the table.
        /// </summary>
        public static DataSet GetDataSet(int applyId, string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserApply] ");
			strSql.Append(" where [ApplyId]=@ApplyId");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			parameters[0].Value = applyId;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			else   return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
		#endregion ConvertToObj

		#region ②利用SqlDataReader类

        /// <summary>
        /// The reader is handed back without being read or closed here, so the caller must close it
        /// when done.
        /// </summary>
        public static SqlDataReader GetReader(int applyId, string myConnectionString)
        {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserApply] ");
			strSql.Append(" where [ApplyId]=@ApplyId");
			SqlParameter[] parameters = {
					new SqlParameter("@ApplyId", SqlDbType.Int,4)			};
			parameters[0].Value = applyId;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else   return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// No order by is added, and an empty filter reads the whole table.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
            strSql.Append(" FROM [Ixmefen_UserApply] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
			else   return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

		#region ④取得指定 email 的数据行

        /// <summary>
        /// Matches on Email bound as VarChar(50). Every row with that address is returned, not only
        /// the first.
        /// </summary>
        public static SqlDataReader GetReader_byEmail(string email, string myConnectionString)
        {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserApply] ");
			strSql.Append(" where [Email]=@Email");
			SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
			parameters[0].Value = email;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else   return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Goes through the parameterised GetList overload, so matches are ordered by ApplyId
        /// descending and the row returned has the highest ApplyId. For example, rows 4 and 9
        /// sharing an address yield row 9. Returns null when nothing matches.
        /// </summary>
        public static DataRow GetDataRow_byEmail(string email, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
			parameters[0].Value = email;

			DataSet ds=GetList("[Email]=@Email", myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
			{
				return ds.Tables[0].Rows[0];
			}
			else
			{
				return null;
			}
		}

		#region 将数据集合装入实体集合

        /// <summary>
        /// Returns all rows with the address, in the same descending key order as
        /// GetDataRow_byEmail sees them.
        /// </summary>
        public static DataSet GetDataSet_byEmail(string email, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
			parameters[0].Value = email;
			return GetList("[Email]=@Email", myConnectionString,parameters);
		}
		#endregion ConvertToObj

		#region 将一行数据转换为实体对象

        /// <summary>
        /// Looks the address up in the database. GetModel_ByEmail near the end of the class,
        /// differing only in case, reads the cached table instead.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserApply GetModel_byEmail(string email, string myConnectionString)
        {
			DataRow dr = GetDataRow_byEmail(email, myConnectionString);
			if(dr!=null)
			{
	            return ConvertToObj(dr);
			}
			else
			{
				return null;
			}
        }
		#endregion ConvertToObj

        /// <summary>
        /// Deletes every row carrying the address, not only the one GetDataRow_byEmail would
        /// return.
        /// </summary>
        public static bool Delete_byEmail(string email, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserApply] ");
			strSql.Append(" where [Email]=@Email ");
			SqlParameter[] parameters = {
					new SqlParameter("@Email", SqlDbType.VarChar,50)			};
			parameters[0].Value = email;
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
			else    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
        }
		#endregion All

		#region ④取得指定 realName 的数据行

        /// <summary>
        /// realName is an int here and is sent as its decimal text through a VarChar(50) parameter.
        /// For example, 15 becomes '15', so only rows whose RealName is exactly that text match.
        /// </summary>
        public static SqlDataReader GetReader_byRealName(int realName, string myConnectionString)
        {
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   ");
			strSql.Append(" FROM [Ixmefen_UserApply] ");
			strSql.Append(" where [RealName]=@RealName");
			SqlParameter[] parameters = {
					new SqlParameter("@RealName", SqlDbType.VarChar,50)			};
			parameters[0].Value = realName.ToString();
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else   return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Returns an empty array when the query ran but matched nothing. It returns null only when
        /// no DataSet or no table came back.
        /// </summary>
        public static DataRow[] GetDataRowS_byRealName(int realName, string myConnectionString)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@RealName", SqlDbType.VarChar,50)			};
			parameters[0].Value = realName.ToString();

			DataSet ds=GetList("[RealName]=@RealName", myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0)
			{
				return ds.Tables[0].Select();
			}
			else
			{
				return null;
			}
		}

		#region 将数据集合装入实体集合

        /// <summary>
        /// Returns the matching rows in the descending ApplyId order that GetList applies.
        /// </summary>
        public static DataSet GetDataSet_byRealName(int realName, string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@RealName", SqlDbType.VarChar,50)			};
			parameters[0].Value = realName.ToString();
			return GetList("[RealName]=@RealName", myConnectionString,parameters);
		}
		#endregion ConvertToObj

		#region 将数据行转换为实体集合

        /// <summary>
        /// Rows keep the descending ApplyId order that GetList gives them, so the list order
        /// follows the key.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserApply> GetModelList_byRealName(int realName, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byRealName(realName, myConnectionString);
			return ConvertObjToEntityList( ref drs );
        }
		#endregion ConvertToObj

        /// <summary>
        /// Deletes every row whose RealName equals the text form of realName.
        /// </summary>
        public static bool DeleteAll_byRealName(int realName, string myConnectionString)
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_UserApply] ");
			strSql.Append(" where [RealName]=@RealName ");
			SqlParameter[] parameters = {
					new SqlParameter("@RealName", SqlDbType.VarChar,50)			};
			parameters[0].Value = realName.ToString();
			if (myConnectionString != null && myConnectionString != "")
					return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString,parameters);
			else    return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
        }
        /// <summary>
        /// The CommandInfo form of DeleteAll_byRealName, carrying the same ExcuteEffectRows flag as
        /// the keyed delete.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRealName(int realName)
        {
			string strDeleteSQL = "delete  From [Ixmefen_UserApply]  where [RealName]=@RealName ";
			SqlParameter[] parameters = {
					new SqlParameter("@RealName", SqlDbType.VarChar,50)			};
			parameters[0].Value = realName.ToString();
            return new CommandInfo(strDeleteSQL, parameters, EffentNextType.ExcuteEffectRows);
        }
		#endregion ⑤按照某个字段删除数据

        #endregion


        #region
        /// <summary>
        /// Every instance method from here on forwards to the static overload of the same name with
        /// this object's ConnectionString. With an empty ConnectionString they take the
        /// default-connection branch.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        
        public int Add(Ixmefen.Model.Ixmefen_UserApply model)
        {
            return Add(model, ConnectionString);
        }

        public bool Update(Ixmefen.Model.Ixmefen_UserApply model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(int applyId)
        {
            return Delete(applyId, ConnectionString);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public bool DeleteS(string strApplyIds)
        {
            // Follows the same comma-separated id rules and the same true/false results as the
            // static DeleteS.
            return DeleteS(strApplyIds, ConnectionString);
        }
		public bool DeleteAll()
		{
			return DeleteAll(ConnectionString);
		}
        public Ixmefen.Model.Ixmefen_UserApply GetModel(int applyId)
        {
            return GetModel(applyId, ConnectionString);
        }

        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
		public DataSet GetList(string strFields, string strWhere, string strOrderBy)
		{
			return GetList(strFields, strWhere, strOrderBy, ConnectionString);
		}
		public DataSet GetList(int n, string strWhere)
		{
			return GetList(n, strWhere, ConnectionString);
		}
        
		/// <summary>
		/// start and limit keep the offset-and-page-size meaning of the static Query.
		/// </summary>
		public DataSet Query(int start, int limit, string strWhere)
		{
			return Query(start, limit, strWhere, ConnectionString);
		}
		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			return Query_desc(start, limit, strWhere, ConnectionString);
		}
        public DataRow GetDataRow(int applyId)
        {
            return GetDataRow(applyId, ConnectionString);
        }
        
        public DataSet GetDataSet(int applyId)
        {
            return GetDataSet(applyId, ConnectionString);
        }

        public SqlDataReader GetReader(int applyId)
        {
            return GetReader(applyId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        public SqlDataReader GetReader_byEmail(string email)
        {
            return GetReader_byEmail(email, ConnectionString);
        }
        public DataRow GetDataRow_byEmail(string email)
        {
            return GetDataRow_byEmail(email, ConnectionString);
        }

        public DataSet GetDataSet_byEmail(string email)
        {
            return GetDataSet_byEmail(email, ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_UserApply GetModel_byEmail(string email)
        {
            return GetModel_byEmail(email, ConnectionString);
        }

        public bool Delete_byEmail(string email)
        {
            return Delete_byEmail(email, ConnectionString);
        }

        public SqlDataReader GetReader_byRealName(int realName)
        {
            return GetReader_byRealName(realName, ConnectionString);
        }
        public DataRow[] GetDataRowS_byRealName(int realName)
        {
            return GetDataRowS_byRealName(realName, ConnectionString);
        }

        public DataSet GetDataSet_byRealName(int realName)
        {
            return GetDataSet_byRealName(realName, ConnectionString);
        }

        public List<Ixmefen.Model.Ixmefen_UserApply> GetModelList_byRealName(int realName)
        {
            return GetModelList_byRealName(realName, ConnectionString);
        }

        public bool DeleteAll_byRealName(int realName)
        {
            return DeleteAll_byRealName(realName, ConnectionString);
        }
        #endregion
		#region 缓存部分

        /// <summary>
        /// Looks the key up in the cached table rather than the database, and returns null when no
        /// cached row has that ApplyId.
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserApply GetIxmefen_UserApplyModel(int applyId)
        {
            return ConvertToObj(Get_Ixmefen_UserApply_byKeyField(applyId));
        }
        
        public static DataTable GetAll_Ixmefen_UserApply()
        {
            // The whole table is kept under the cache key "/Ixmefen_UserApply". On a miss it is
            // loaded with DbHelperSQL.Query on the default connection, ordered by ApplyId
            // descending, and stored with the value 43200 passed to AddIntoCache. No write method
            // in this class updates or removes this entry, so its rows do not reflect those writes
            // until it is loaded again.
            DataTable modeltable = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserApply");
            if (modeltable == null)
            {
                DataSet modelSet = DbHelperSQL.Query("SELECT  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   FROM [Ixmefen_UserApply] " + OrderByStr);
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserApply", modelSet.Tables[0], 43200);
                modeltable = modelSet.Tables[0];
            }
            // The cached DataTable instance itself is returned, so callers share it with every
            // other reader of the entry.
            return modeltable;
        }
        
        public static DataRow Get_Ixmefen_UserApply_byKeyField(int applyId)
        {
            // Repeats the load from GetAll_Ixmefen_UserApply, so either method fills the entry the
            // same way.
            DataTable modeltable = Ixmefen.Cache.Caches.GetCache("/Ixmefen_UserApply");
            if (modeltable == null)
            {
                DataSet modelSet = DbHelperSQL.Query("SELECT  [ApplyId],[CompanyName],[RealName],[Email],[Trade],[CompanyUrl],[Telephone],[QQ],[Province],[Phone],[VersionId],[IsAgree],[IsApprove],[ApproverId],[ApproveTime],[Ip],[MAC],[Region],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark]   FROM [Ixmefen_UserApply] " + OrderByStr);
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserApply", modelSet.Tables[0], 43200);
                modeltable = modelSet.Tables[0];
            }
            if (modeltable == null)
                return null;
            // Filters in memory with a DataTable expression. applyId 7 gives "ApplyId='7' ", and
            // the quoted text is converted to the integer column's type before comparing. The
            // first match is returned, or null.
            DataRow[] drs = modeltable.Select(KeyField+"='" + applyId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        public static DataRow[] Get_Ixmefen_UserApply_BystrWhere(string strWhere)
        {
			// Here strWhere is a DataTable.Select expression, not T-SQL, so server functions
			// cannot be used. An empty string returns every cached row.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable modeltable = GetAll_Ixmefen_UserApply();
            if (modeltable == null)
                return null;
            return modeltable.Select(strWhere);
        }

        public static List<Ixmefen.Model.Ixmefen_UserApply> GetAllModel_ByWhere(string strWhere)
        {
			// The filter is cleaned here and cleaned again inside
			// Get_Ixmefen_UserApply_BystrWhere.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_UserApply_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        
        public static DataRow Get_Ixmefen_UserApply_byEmail(string email)
        {
            // Builds a quoted expression literal with each single quote doubled, so a'b becomes
            // 'a''b'. The email is trimmed first, and a null email throws at ToString.
            DataRow[] drs = Get_Ixmefen_UserApply_BystrWhere("[Email]='" + email.ToString().Trim().Replace("'", "''") + "'");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        public static Ixmefen.Model.Ixmefen_UserApply GetModel_ByEmail(string email)
        {
            DataRow dr = Get_Ixmefen_UserApply_byEmail(email);
            // Cache lookup. A miss yields a null row, which ConvertToObj turns into a null model.
            return ConvertToObj(dr);
        }

        public static DataRow[] Get_Ixmefen_UserApply_byRealName(int realName)
        {
            // realName is concatenated inside quotes, so 15 gives "[RealName]='15'", matching the
            // text column exactly.
            return Get_Ixmefen_UserApply_BystrWhere("[RealName]='" + realName + "'");
        }

        public static List<Ixmefen.Model.Ixmefen_UserApply> GetAllModel_ByRealName(int realName)
        {
            DataRow[] drs = Get_Ixmefen_UserApply_byRealName(realName);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByRealName(int realName)
        {
            DataTable modeltable=GetAll_Ixmefen_UserApply();
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The returned table is therefore separate from the cached one, and edits to it
            // leave the cache untouched. The cached table must be non-null, because Clone is
            // called on it without a check.
            DataTable objtable=modeltable.Clone();
            DataRow [] drs=modeltable.Select("[RealName]='"+realName+"'");
            foreach(DataRow dr in drs)
            {
                objtable.ImportRow(dr);
            }
            return objtable;
        }
        #endregion
	}
}
