/*
 * Provides data access for the WF_Rebut SQL Server table. It builds SQL text and SqlParameter
 * sets, runs them through DbHelperSQL, and maps result rows to Ixmefen.Model.WF_Rebut objects
 * through ConvertToObj. Static methods take a connection string and use it when it is non-empty;
 * otherwise they call the DbHelperSQL overload that takes none. The instance methods forward to
 * those static methods with the ConnectionString field. Parameter sets are positional:
 * GetSqlParameter and the GetSqlCommand pair fill 15 parameters in column order. A final group
 * answers reads from a whole-table DataTable kept in Caches under "/WF_Rebut", and no write method
 * in the class touches that cache.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;

using Ixmefen.Cache;
using TypeConverter = Ixmefen.Common.TypeConverter;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:WF_Rebut
	/// </summary>
	public class WF_Rebut
	{
        /// <summary>
        /// OrderBy 排序字符串
        /// </summary>
        public const string OrderByStr = " order by [Id] ";
        /// <summary>
        /// 数据库主键：Id
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// 数据库表名：WF_Rebut
        /// </summary>
        public const string TableName = "WF_Rebut";
        /// <summary>
        /// Every instance method passes this value to its static overload. An empty value makes
        /// most of those overloads use DbHelperSQL's default connection. GetModel is the exception:
        /// it hands the value on as given, empty or not.
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so instance calls take the no-connection-string branch of
        /// each static method, except GetModel.
        /// </summary>
        public WF_Rebut()
        {
            ConnectionString = "";
        }
        public WF_Rebut(string connectionString)
        {
            // Stores the caller's string for instance calls. The static methods check for null as
            // well as empty, so a null here behaves like an empty string everywhere except
            // GetModel.
            ConnectionString = connectionString;
        }

        #region 基本方法
        #region GetMaxId 取得最大编号
        /// <summary>
		/// 取得最大编号。名称为Id，类型为int
        /// 用于构造新的主键编号等
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // A non-empty connection string selects the DbHelperSQL overload that takes it; null
            // or empty uses the overload without one. The key column and table come from KeyField
            // and TableName, so this call is GetMaxId("Id", "WF_Rebut", ...). The same two-branch
            // choice of connection recurs in most methods below.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		#endregion        

        #region  Exists 是否存在记录
        /// <summary>
        /// 按条件统计记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with the full column list and returning the
            // row count of the first table, not by a SQL count. With 250 matching rows, all 250
            // are loaded into the DataSet before 250 is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]  from [WF_Rebut]");

            // The condition goes through RemoveUnSafeOfSql and is then appended as raw T-SQL after
            // " where ". The caller therefore writes it without the word where, for example
            // "[FlowId]=3".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The test uses Trim on the value returned by RemoveUnSafeOfSql. A blank condition
            // leaves the query unfiltered, so the result is the size of the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "") ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int id, string myConnectionString)
		{
			// Runs select count(1) for one [Id] with a typed Int parameter. DbHelperSQL.Exists
			// turns that count into the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_Rebut]");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
				new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // The field name and the value go through separate filters, RemoveUnSafeOfSqlName and
            // RemoveUnSafeOfSqlValue, before DbHelperSQL builds the test against TableName. isInt
            // is passed along unchanged, and the helper uses it to decide how the value is written
            // into the test.
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}
        #region
        /// <summary>
        ///  是否存在记录 -- 通过strWhere条件判断
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string. It always
            // uses ConnectString.GetConnectionString_ByWebConfig(), so it cannot be pointed at
            // another database.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        
        #endregion
        #endregion


        #region  ConvertToObj 转换数据成对象实体
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_Rebut ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.WF_Rebut model = new Ixmefen.Model.WF_Rebut();
            // A null row yields null rather than an empty model. Through this rule,
            // GetWF_RebutModel returns null for an id that is not in the cached table.
            if(dr != null)
            {
                // Every column is read through ToString().Trim(), so a DBNull becomes the empty
                // string before any conversion. What a NULL integer column turns into is whatever
                // TypeConverter.StrToInt returns for empty text.
                model.Id = Ixmefen.Common.TypeConverter.StrToInt(dr["Id"].ToString().Trim());
                model.FlowId = Ixmefen.Common.TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                // String columns keep the trimmed text: leading and trailing spaces stored in the
                // table are lost, and NULL reads back as an empty string.
                model.FlowName = dr["FlowName"].ToString().Trim();
                model.RunId = Ixmefen.Common.TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                model.RunName = dr["RunName"].ToString().Trim();
                model.PrcsId = Ixmefen.Common.TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
                model.PrcsName = dr["PrcsName"].ToString().Trim();
                model.RebutToPrcsId = Ixmefen.Common.TypeConverter.StrToInt(dr["RebutToPrcsId"].ToString().Trim());
                model.RebutToPrcsName = dr["RebutToPrcsName"].ToString().Trim();
                model.CreatorId = Ixmefen.Common.TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.CreatorUserName = dr["CreatorUserName"].ToString().Trim();
                // DateTime.MinValue is the fallback handed to StrToDateTime. MinValue is also the
                // value GetSqlParameter and GetSqlCommand_SetParameters write back as DBNull, so
                // both directions use it as the marker for no date.
                model.CreateDate = Ixmefen.Common.TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(),DateTime.MinValue);
                model.Remark = dr["Remark"].ToString().Trim();
                // NoteType is read into an int here, while on writing it is sent as a one-byte
                // TinyInt parameter.
                model.NoteType = Ixmefen.Common.TypeConverter.StrToInt(dr["NoteType"].ToString().Trim());
                model.NoteContent = dr["NoteContent"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region ConvertObjToEntityList  DataRow[] 数据转换为实体对象
        /// <summary>
        /// ConvertObjToEntityList  DataRow[] 数据转换为实体对象
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Returns one model per row, in the order of the array. An empty array gives an empty
            // list, and a null array throws at drs.Length, so callers must pass a non-null array.
            // The method never reassigns the array, so ref changes nothing for the caller.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> drList = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut>();
            Ixmefen.Model.WF_Rebut eObj = new Ixmefen.Model.WF_Rebut();
            for (int i = 0; i < drs.Length; i++)
            {
                // ConvertToObj returns null only for a null element. Rows taken from
                // DataTable.Select are never null, so lists built from them hold no null entries.
                eObj = ConvertToObj(drs[i]);
                drList.Add(eObj);
            }
            return drList;
        }
        #endregion


        #region
        #region GetSqlParameter
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_Rebut model)
		{
			// Size -1 on a VarChar declares a varchar(max) parameter, used for Remark and
			// NoteContent. Sizes 200 and 50 bound the other strings, and NoteType goes out as
			// TinyInt.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@RunId", SqlDbType.Int,4),
					new SqlParameter("@RunName", SqlDbType.VarChar,200),
					new SqlParameter("@PrcsId", SqlDbType.Int,4),
					new SqlParameter("@PrcsName", SqlDbType.VarChar,200),
					new SqlParameter("@RebutToPrcsId", SqlDbType.Int,4),
					new SqlParameter("@RebutToPrcsName", SqlDbType.VarChar,200),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorUserName", SqlDbType.VarChar,50),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,-1),
					new SqlParameter("@NoteType", SqlDbType.TinyInt,1),
					new SqlParameter("@NoteContent", SqlDbType.VarChar,-1)};

            // For an Id of 0 or below, @Id is switched to InputOutput. The default insert text
            // never mentions @Id: the new key reaches Add through the trailing select @@IDENTITY
            // instead.
            parameters[0].Value = model.Id;
            // 如果是编号主键，且为0则在执行插入的时，不插入这个类，使用数据库自动分配编号
            if (model.Id < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.FlowId;
			parameters[2].Value = model.FlowName;
			parameters[3].Value = model.RunId;
			parameters[4].Value = model.RunName;
			parameters[5].Value = model.PrcsId;
			parameters[6].Value = model.PrcsName;
			parameters[7].Value = model.RebutToPrcsId;
			parameters[8].Value = model.RebutToPrcsName;
			parameters[9].Value = model.CreatorId;
			parameters[10].Value = model.CreatorUserName;
			// DateTime.MinValue lies outside the range SqlDbType.DateTime accepts. The unset date
			// is therefore sent as DBNull and the column is stored as NULL.
			if (model.CreateDate != DateTime.MinValue) parameters[11].Value = model.CreateDate;
            else parameters[11].Value = System.DBNull.Value;
			// String properties are assigned without a null check. A null Remark or name therefore
			// goes in as a CLR null, not as DBNull.Value.
			parameters[12].Value = model.Remark;
			parameters[13].Value = model.NoteType;
			parameters[14].Value = model.NoteContent;
			return parameters;
		}
		#endregion

        #region GetSqlString
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or blank input selects the built-in insert of the 14 non-key columns. Any other
            // text is used verbatim and still receives all 15 parameters, so it may use any of
            // those names. The trailing select @@IDENTITY makes the batch return the identity
            // value created by the insert as a scalar, and Add reads that scalar through
            // GetSingle.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_Rebut ( 
 [FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent] 
) values (
 @FlowId,@FlowName,@RunId,@RunName,@PrcsId,@PrcsName,@RebutToPrcsId,@RebutToPrcsName,@CreatorId,@CreatorUserName,@CreateDate,@Remark,@NoteType,@NoteContent 
) 
 ;select @@IdENTITY ";
            // Each call returns a fresh StringBuilder, and every caller converts it straight back
            // with ToString.
            return new StringBuilder(strSQL);
        }
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Null or blank input selects the built-in update keyed on [Id]=@Id. It sets 13
            // columns and leaves out [CreatorId], so an update keeps the stored creator even
            // though @CreatorId is supplied. Custom text replaces the whole statement.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_Rebut set [FlowId]=@FlowId,[FlowName]=@FlowName,[RunId]=@RunId,[RunName]=@RunName,[PrcsId]=@PrcsId,
[PrcsName]=@PrcsName,[RebutToPrcsId]=@RebutToPrcsId,[RebutToPrcsName]=@RebutToPrcsName,[CreatorUserName]=@CreatorUserName,
[CreateDate]=@CreateDate,[Remark]=@Remark,[NoteType]=@NoteType,[NoteContent]=@NoteContent
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 获取SQL 的命令队列
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_Rebut modelObj, string strInsertSQL)
        {
            // Wraps one insert CommandInfo in a new list. Unlike the update and delete builders,
            // it uses the CommandInfo constructor without an EffentNextType argument.
            List<CommandInfo> IList = new List<CommandInfo>();
            IList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return IList;
        }
        /// <summary>
        /// 获取SQL 的命令队列
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_Rebut modelObj, string strUpdateSQL)
        {
            List<CommandInfo> IList = new List<CommandInfo>();
            // Same shape as the insert list, but the CommandInfo carries
            // EffentNextType.WhenHaveContine, the value every update and delete builder in this
            // class passes.
            IList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return IList;
        }
        /// <summary>
        /// 获取SQL命令，并设置参数，通过设置参数来防御注入式攻击
        /// returns ture if success; and set the value in the object returned
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_Rebut model)
        {
            // Adds the parameters first and fills them second. SetParameters addresses them by
            // index 0 to 14, so it works only on a collection just built by AddParameters. The
            // method returns true in every case.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_Rebut model)
        {
            // A null command is replaced by a new SqlCommand, which reaches the caller through
            // ref. An existing command loses all its parameters before the 15 are added in column
            // order.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@RunId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RunName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@PrcsId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@PrcsName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@RebutToPrcsId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RebutToPrcsName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorUserName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@NoteType", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@NoteContent", SqlDbType.VarChar,-1));
            return true;
        }
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_Rebut model)
        {			
            // Unlike GetSqlParameter, this does not switch @Id to InputOutput when Id is below 1,
            // so every direction stays as created. A command holding fewer than 15 parameters
            // makes the indexer throw.
            cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.FlowId;
			cmd.Parameters[2].Value = model.FlowName;
			cmd.Parameters[3].Value = model.RunId;
			cmd.Parameters[4].Value = model.RunName;
			cmd.Parameters[5].Value = model.PrcsId;
			cmd.Parameters[6].Value = model.PrcsName;
			cmd.Parameters[7].Value = model.RebutToPrcsId;
			cmd.Parameters[8].Value = model.RebutToPrcsName;
			cmd.Parameters[9].Value = model.CreatorId;
			cmd.Parameters[10].Value = model.CreatorUserName;
			// Applies the same MinValue-to-DBNull rule for CreateDate as GetSqlParameter, so both
			// write paths store an unset date as NULL.
			if (model.CreateDate != DateTime.MinValue) cmd.Parameters[11].Value = model.CreateDate;
            else cmd.Parameters[11].Value = System.DBNull.Value;
			cmd.Parameters[12].Value = model.Remark;
			cmd.Parameters[13].Value = model.NoteType;
			cmd.Parameters[14].Value = model.NoteContent;
			return true;
        }
        #endregion

        #region Command 命令方法
        /// <summary>
        /// 获取SQL 的命令队列
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Returns a one-element list around the command from GetCommandInfo_Delete, so the
            // list form and the single form carry identical text and parameters.
            List<CommandInfo> IList = new List<CommandInfo>();
            IList.Add(GetCommandInfo_Delete(id));
            return IList;
        }
		/// <summary>
		/// 增加一条数据 for 事务
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_Rebut modelObj, string strInsertSQL)
		{
			// Produces the same text and parameters that Add would run, but executes nothing. Null
			// or blank strInsertSQL selects the default insert ending in select @@IDENTITY.
			CommandInfo cmd = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
			return cmd;
		}
        /// <summary>
        ///  for 事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_Rebut modelObj, string strUpdateSQL)
        {
            // Pairs the update text from GetSqlString_Update with the full parameter set. With the
            // default text, CreatorId is again left unchanged.
            CommandInfo cmd = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
            return cmd;
        }
        /// <summary>
        /// 删除数据 for 事务
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            // Deletes by [Id] through a typed Int parameter. An id that does not exist matches no
            // row.
            String strsql = "delete  From [WF_Rebut]  where [Id]=@Id ";
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            CommandInfo cmd = new CommandInfo(strsql, parameters, EffentNextType.WhenHaveContine);
            return cmd;
        }
        #endregion
        #endregion

        #region  Add 增加一条数据
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.WF_Rebut model, string strAddSQL, string myConnectionString)
        {
            // Null or blank strAddSQL gives the default insert. That insert's final select
            // @@IDENTITY is the scalar GetSingle hands back; with custom text, the result is
            // whatever scalar that text produces.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            object strID = null;
            if (myConnectionString != null && myConnectionString != "") strID = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else strID = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar maps to -1. Otherwise Convert.ToInt32 converts it, so an identity of
            // 42 returned as a decimal yields 42. A scalar that cannot be converted makes
            // Convert.ToInt32 throw.
            if (strID == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(strID);
            }
        }
        public static int Add(Ixmefen.Model.WF_Rebut model, string myConnectionString)
        {
            // Passing null for the SQL text selects the default insert.
            return Add(model, null, myConnectionString);
        }
		#endregion

		#region  Update 修改一条数据
		/// <summary>
		/// 修改一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.WF_Rebut model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the update text and the full 15-parameter set. The returned bool is what
            // DbHelperSQL.ExecuteNonQuery reports for that statement.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(Ixmefen.Model.WF_Rebut model, string myConnectionString)
        {
            // Null text selects the default update, which does not change CreatorId.
            return Update(model, null, myConnectionString);
        }
		#endregion

		#region  Delete 删除一条数据
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id, string myConnectionString)
		{
			// Single-row delete by [Id] with the usual connection-string branch.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 删除指定ID字符串的所有数据
		/// </summary>
		public static bool DeleteS(string strIds, string myConnectionString)
		{		
			// Null or empty input returns false without touching the database. Otherwise the text
			// is split on commas: "3, 5,,7" yields "3", " 5", "" and "7", the blank entry is
			// skipped, and ids 3, 5 and 7 are deleted by three separate statements.
			if (Utils.StrIsNullOrEmpty(strIds))
				return false;
			string[] strIdList = strIds.Split(','); 
			//组合sql语句，加参数，防止SQL注入  
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [Id]=@Id ");
			
			// One parameter array serves every id. Its Value is overwritten before each execution.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			
											};
			
			foreach (string id in strIdList)
			{
				if (id.Trim()=="")
				{
					continue;
				}
				// int.Parse throws on a non-numeric entry such as "a". Deletes already run for
				// earlier entries stay done, because each one executes as its own call.
				parameters[0].Value = int.Parse(id.Trim());
                if (myConnectionString != null && myConnectionString != "") Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			}			
			// Returns true once the loop ends, whatever the individual ExecuteNonQuery calls
			// reported.
			return true;
		}
		/// <summary>
		/// 删除所有的数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{		
			// This delete has no where clause, so every row in WF_Rebut is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion

        #region  GetModel 得到一个对象实体
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_Rebut GetModel(int id, string myConnectionString)
        {
            // Selects top 1 by [Id]. Unlike the other methods, it always calls the Query overload
            // that takes myConnectionString, even when that string is null or empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   from [WF_Rebut] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            Ixmefen.Model.WF_Rebut model = new Ixmefen.Model.WF_Rebut();
            DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when there is no DataSet, no table or no row; otherwise the first row
            // goes through ConvertToObj.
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
        #endregion

        #region GetList 获得列表数据
        /// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns the full column list with an optional where clause. The condition is raw
            // T-SQL appended after RemoveUnSafeOfSql. Emptiness is tested with
            // Utils.StrIsNullOrEmpty here, whereas GetCount uses Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Builds the same text as the previous overload but runs it through the Query overload
            // that takes parameters. The condition can therefore use placeholders such as @PrcsId
            // whose values come from cmdParms; the by-key methods below depend on this. The
            // placeholder text still passes through RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // strFields is inserted directly after select, so it must be a column list such as
            // "[Id],[RunName]". It is filtered by the same RemoveUnSafeOfSql call as the
            // condition.
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_Rebut] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // The order clause is added only when strOrderBy is non-empty. It is written without
            // the words order by, for example "[CreateDate] desc", and is filtered only after the
            // emptiness check.
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written straight into the top clause: n = 10 gives "select top 10 ...". There
            // is no order by, so which rows come back is up to SQL Server.
            strSql.Append("select top " + n.ToString() + "  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");

            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// get List of Ixmefen.Model.WF_Rebut</summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no rows. Select() with no
            // filter returns every row of the table for conversion.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drArr = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drArr);
        }
        #endregion

        #region Query  分页查询
        /// <summary>
        /// SQLServer 的分页查询 start:0 开始；limit:每页数量
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages with a key on [Id] in ascending order: start is the number of matching rows to
            // skip and limit is the page size. A negative start is treated as 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // First page: the top limit rows, optionally filtered, ordered by OrderByStr.
            if (start == 0)
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
                sb.Append(" FROM [WF_Rebut] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" where " + strWhere);
                }


                sb.Append(OrderByStr);
            }
            else
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
                sb.Append(" FROM [WF_Rebut] ");
                // Later pages take the first start ids inside, filtered and ordered by Id, and
                // keep the rows whose Id exceeds their maximum. Example: start = 20, limit = 10,
                // and the 20th matching id is 57; the page is the next 10 matching rows with Id >
                // 57. If nothing matches, max yields NULL and the comparison returns no rows.
                sb.Append("  where [Id]> ");
                sb.Append(" (select max ([Id]) from ");
                sb.Append(" (select top ");
                sb.Append(start.ToString());
                sb.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner source is the derived table aliased
                    // bravovio_cn_table. The filter is applied again outside because the rows
                    // after the key must also match it.
                    sb.Append(" (select * from [WF_Rebut] where " + strWhere + ") as bravovio_cn_table ");
                }
                else sb.Append(" [WF_Rebut] ");
                sb.Append(" order by [Id] ");
                sb.Append(") as T ");
                sb.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" and (" + strWhere + ")");
                }


                sb.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(sb.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(sb.ToString());
        }

        /// <summary>
		/// 分页查询 start:0 开始；limit:每页数量 strSort:排序
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended verbatim, so it must carry its own order by, for example "order
            // by [CreateDate] desc". An empty sort leaves the page without a defined order.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (start == 0)
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
                sb.Append(" FROM [WF_Rebut] ");
                if (strWhere.Trim() != "")
                {
                    sb.Append(" where " + strWhere);
                }
                sb.Append(" " + strSort);
            }
            else
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
                sb.Append(" FROM [WF_Rebut] ");
                // Later pages use not in to exclude the ids of the first start rows in the same
                // strSort order, then take the top limit rows in that order. Example: start = 20,
                // limit = 10 returns rows 21 to 30 of the sorted, filtered set, provided strSort
                // gives each row a fixed position.
                sb.Append("  where [Id] not in ");
                sb.Append(" (select top ");
                sb.Append(start.ToString());
                sb.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // In the subquery the filter sits directly on the table, and strSort goes
                    // inside the parentheses so the excluded ids follow the same order as the
                    // page.
                    sb.Append("  [WF_Rebut] where " + strWhere);
                }
                else sb.Append(" [WF_Rebut] ");
                sb.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" and (" + strWhere + ")");
                }
                sb.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(sb.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(sb.ToString());
        }
        /// <summary>
		/// 按编号倒序的分页查询 start:0 开始；limit:每页数量
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same not in scheme, fixed to [Id] descending. start = 0 returns the limit
            // rows with the highest Id; start = 10 first skips the 10 highest matching ids.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (start == 0)
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
                sb.Append(" FROM [WF_Rebut] ");
                if (strWhere.Trim() != "")
                {
                    sb.Append(" where " + strWhere);
                }
                sb.Append("  order by  [Id] desc");
            }
            else
            {
                sb.Append("select top ");
                sb.Append(limit.ToString());
                sb.Append("  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
                sb.Append(" FROM [WF_Rebut] ");
                sb.Append("  where [Id] not in ");
                sb.Append(" (select top ");
                sb.Append(start.ToString());
                sb.Append(" [Id] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append("  [WF_Rebut] where " + strWhere);
                }
                else sb.Append(" [WF_Rebut] ");
                sb.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    sb.Append(" and (" + strWhere + ")");
                }
                sb.Append(" order by  [Id] desc");
            }


            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(sb.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(sb.ToString());
        }
        /// <summary>
        /// sql server 分页存储过程的实现
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Filters the condition and the order text, then hands everything to
            // DbHelperSQL.Query_page with this table's key, its full column list and its name.
            // tableTitle passes through unfiltered. The ref arguments go on by reference, so any
            // values the helper writes to pageSize, pageIndex, pageCount or recCount reach the
            // caller.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        #endregion

        #region 得到一个数据行

        /// <summary>
		/// 得到一个DataRow
		/// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            // Same single-id query as GetDataSet, but Query_FirstRow returns a row rather than a
            // DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Runs the same query as GetDataRow but returns the whole DataSet for the caller to
        /// inspect.
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Returns the SqlDataReader from ExecuteReader without reading or closing it, so disposing
        /// it falls to the caller.
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// The condition follows the same T-SQL rules as GetList; a blank condition gives a reader
        /// over every row.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_Rebut] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion

        #region 通过外键 删除多行[外键]

        #region prcsId

		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
		public static SqlDataReader GetReader_byPrcsId(int prcsId, string myConnectionString)
		{
			// Parameters in these by-key methods are declared as SqlDbType.Int without a size. For
			// a fixed-size int type the size has no effect, so this matches the @Id parameters
			// above.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_Rebut] ");
			strSql.Append(" where [PrcsId]=@PrcsId");
			SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
			parameters[0].Value = prcsId;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static DataRow[] GetDataRowS_byPrcsId(int prcsId, string myConnectionString)
        {
            // Routes through the parameterised GetList with "[PrcsId]=@PrcsId". Returns null when
            // there is no DataSet or table; otherwise it returns all rows, which may be an empty
            // array.
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = prcsId;
            DataSet ds = GetList("[PrcsId]=@PrcsId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0) { rows = ds.Tables[0].Select(); }
            return rows;
        }
        /// <summary>
        /// Same query as GetDataRowS_byPrcsId, returning the DataSet instead of its rows.
        /// </summary>
        public static DataSet GetDataSet_byPrcsId(int prcsId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
            parameters[0].Value = prcsId;
            return GetList("[PrcsId]=@PrcsId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byPrcsId(int prcsId, string myConnectionString)
        {
            // Converts the rows from GetDataRowS_byPrcsId. Unlike GetModelList, an empty result
            // here gives an empty list, not null.
            DataRow[] drs = GetDataRowS_byPrcsId(prcsId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
		/// 删除一条数据[外键]
		/// </summary>
		public static bool DeleteAll_byPrcsId(int prcsId, string myConnectionString)
		{
			// Removes every row with this PrcsId in one statement, however many there are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [PrcsId]=@PrcsId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int)		};
			parameters[0].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        ///  for 事务 --通过[外键]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byPrcsId(int prcsId)
        {
            // Packages the PrcsId delete as a CommandInfo with WhenHaveContine, executing nothing
            // itself.
            String strsql = "delete  From [WF_Rebut]  where [PrcsId]=@PrcsId ";
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            CommandInfo cmd = new CommandInfo(strsql, parameters, EffentNextType.WhenHaveContine);
            return cmd;
        }
        #endregion

        #region prcsId

		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
		public static SqlDataReader GetReader_byPrcsId(int prcsId, int flowId, int runId, string myConnectionString)
		{
			// Narrows the rows to those matching all three of PrcsId, FlowId and RunId. SqlClient
			// binds parameters by name, so the array order only has to match the Value lines
			// below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_Rebut] ");
			strSql.Append(" where [PrcsId]=@PrcsId and [FlowId]=@FlowId and [RunId]=@RunId");
			SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = prcsId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static DataRow[] GetDataRowS_byPrcsId(int prcsId, int flowId, int runId, string myConnectionString)
        {
            // Example: prcsId 7, flowId 3, runId 12 returns the rows of that process within that
            // flow and run, or null when no table comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            parameters[1].Value = flowId;
            parameters[2].Value = runId;
            DataSet ds = GetList("[PrcsId]=@PrcsId and [FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0) { rows = ds.Tables[0].Select(); }
            return rows;
        }
        /// <summary>
        /// Same three-key query, returning the DataSet as is.
        /// </summary>
        public static DataSet GetDataSet_byPrcsId(int prcsId, int flowId, int runId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            parameters[1].Value = flowId;
            parameters[2].Value = runId;
            return GetList("[PrcsId]=@PrcsId and [FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byPrcsId(int prcsId, int flowId, int runId, string myConnectionString)
        {
            // Converts the three-key rows; an empty match gives an empty list.
            DataRow[] drs = GetDataRowS_byPrcsId(prcsId, flowId, runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
		/// 删除一条数据[外键]
		/// </summary>
		public static bool DeleteAll_byPrcsId(int prcsId, int flowId, int runId, string myConnectionString)
		{
			// Deletes every row matching all three keys in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [PrcsId]=@PrcsId and [FlowId]=@FlowId and [RunId]=@RunId ");
			SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = prcsId;
			parameters[1].Value = flowId;
			parameters[2].Value = runId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        ///  for 事务 --通过[外键]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byPrcsId(int prcsId, int flowId, int runId)
        {
            // Packages the three-key delete as a CommandInfo for the caller to execute.
            String strsql = "delete  From [WF_Rebut]  where [PrcsId]=@PrcsId and [FlowId]=@FlowId and [RunId]=@RunId ";
            SqlParameter[] parameters = {
					new SqlParameter("@PrcsId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            parameters[1].Value = flowId;
            parameters[2].Value = runId;
            CommandInfo cmd = new CommandInfo(strsql, parameters, EffentNextType.WhenHaveContine);
            return cmd;
        }
        #endregion

        #region flowId,runId

		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, int runId, string myConnectionString)
        {
			// Selects the rows for one FlowId and RunId pair.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_Rebut] ");
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // Routes through the parameterised GetList with the two-key condition; returns null
            // only when no table comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            DataSet ds = GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0) { rows = ds.Tables[0].Select(); }
            return rows;
        }
        /// <summary>
        /// Same two-key query, returning the DataSet.
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int runId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            return GetList("[FlowId]=@FlowId and [RunId]=@RunId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byFlowId(int flowId, int runId, string myConnectionString)
        {
            // Converts the two-key rows into models in table order.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
		/// 删除一条数据[外键]
		/// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int runId, string myConnectionString)
        {
			// Deletes every row for this FlowId and RunId pair in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        ///  for 事务 --通过[外键]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int runId)
        {
            // Packages the two-key delete as a CommandInfo with WhenHaveContine.
            String strsql = "delete  From [WF_Rebut]  where [FlowId]=@FlowId and [RunId]=@RunId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            CommandInfo cmd = new CommandInfo(strsql, parameters, EffentNextType.WhenHaveContine);
            return cmd;
        }
        #endregion

        #region flowId,runId,creatorId

		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, int runId, int creatorId, string myConnectionString)
        {
			// Adds CreatorId to the FlowId and RunId match, so only that creator's rows in the run
			// come back.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_Rebut] ");
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId and [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
			parameters[2].Value = creatorId;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, int runId, int creatorId, string myConnectionString)
        {
            // Three-key row lookup through the parameterised GetList; null when no table comes
            // back.
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            parameters[2].Value = creatorId;
            DataSet ds = GetList("[FlowId]=@FlowId and [RunId]=@RunId and [CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0) { rows = ds.Tables[0].Select(); }
            return rows;
        }
        /// <summary>
        /// Same three-key query, returning the DataSet.
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, int runId, int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            parameters[2].Value = creatorId;
            return GetList("[FlowId]=@FlowId and [RunId]=@RunId and [CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byFlowId(int flowId, int runId, int creatorId, string myConnectionString)
        {
            // Converts the flow, run and creator rows into models.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, runId, creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
		/// 删除一条数据[外键]
		/// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int runId, int creatorId, string myConnectionString)
        {
			// Deletes this creator's rows within the given flow and run in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [FlowId]=@FlowId and [RunId]=@RunId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = runId;
			parameters[2].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        ///  for 事务 --通过[外键]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int runId, int creatorId)
        {
            // Packages the flow, run and creator delete as a CommandInfo.
            String strsql = "delete  From [WF_Rebut]  where [FlowId]=@FlowId and [RunId]=@RunId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@RunId", SqlDbType.Int),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = runId;
            parameters[2].Value = creatorId;
            CommandInfo cmd = new CommandInfo(strsql, parameters, EffentNextType.WhenHaveContine);
            return cmd;
        }
        #endregion

        #region creatorId

		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
			// Selects every row created by this CreatorId, across all flows.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_Rebut] ");
			strSql.Append(" where [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
			parameters[0].Value = creatorId;
			if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据列表[外键]
		/// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Routes through the parameterised GetList with "[CreatorId]=@CreatorId"; null only
            // when no table comes back.
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0) { rows = ds.Tables[0].Select(); }
            return rows;
        }
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = creatorId;
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Converts the creator's rows; an empty match gives an empty list.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
		/// 删除一条数据[外键]
		/// </summary>
		public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
		{
			// Deletes all rows of this creator in one statement, in every flow and run.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_Rebut] ");
			strSql.Append(" where [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
			parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "") return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        ///  for 事务 --通过[外键]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Packages the creator delete as a CommandInfo with WhenHaveContine.
            String strsql = "delete  From [WF_Rebut]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            CommandInfo cmd = new CommandInfo(strsql, parameters, EffentNextType.WhenHaveContine);
            return cmd;
        }
        #endregion
        #endregion

        #endregion
        #region 获取数量、Id等
        /// <summary>
        /// From here on, the instance methods forward to the static overloads with the
        /// ConnectionString field and add no logic of their own.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        #endregion

        #region 增删改操作
        public int Add(Ixmefen.Model.WF_Rebut model)
        {
            // Uses the default insert text and returns the new identity, or -1 when no scalar
            // comes back.
            return Add(model, ConnectionString);
        }
        public bool Update(Ixmefen.Model.WF_Rebut model)
        {
            // Uses the default update text, so CreatorId is not changed.
            return Update(model, ConnectionString);
        }
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Uses the same comma-split rules as the static DeleteS, including false for empty
            // input.
            return DeleteS(strIds, ConnectionString);
        }
        /// <summary>
        /// 删除一个类的所有对象实体
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table through the unfiltered delete.
            return DeleteAll(ConnectionString);
        }
        #endregion

        #region 获取对象的操作
        public Ixmefen.Model.WF_Rebut GetModel(int id)
        {
            // Goes through the static GetModel, which passes ConnectionString on even when it is
            // empty.
            return GetModel(id, ConnectionString);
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
        #region Query
        /// <summary>
        /// SQLServer 的分页查询 start:0 开始；limit:每页数量
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Only the ascending Query and Query_desc have instance forms; the sorted Query and
            // Query_page are static only.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// SQLServer 的分页查询 start:0 开始；limit:每页数量
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        #endregion
        /// <summary>
        /// 在DataTable 中返回第一行数据 -- 如果无数据则返回null
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }
        public SqlDataReader GetReader(int id)
        {
            // The reader comes back unread and open, as from the static GetReader.
            return GetReader(id, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public SqlDataReader GetReader_byPrcsId(int prcsId)
        {
            return GetReader_byPrcsId(prcsId, ConnectionString);
        }
        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public DataRow[] GetDataRowS_byPrcsId(int prcsId)
        {
            return GetDataRowS_byPrcsId(prcsId, ConnectionString);
        }
        public DataSet GetDataSet_byPrcsId(int prcsId)
        {
            return GetDataSet_byPrcsId(prcsId, ConnectionString);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byPrcsId(int prcsId)
        {
            return GetModelList_byPrcsId(prcsId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据[外键]
        /// </summary>
        public bool DeleteAll_byPrcsId(int prcsId)
        {
            return DeleteAll_byPrcsId(prcsId, ConnectionString);
        }

        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public SqlDataReader GetReader_byPrcsId(int prcsId, int flowId, int runId)
        {
            return GetReader_byPrcsId(prcsId, flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public DataRow[] GetDataRowS_byPrcsId(int prcsId, int flowId, int runId)
        {
            return GetDataRowS_byPrcsId(prcsId, flowId, runId, ConnectionString);
        }
        public DataSet GetDataSet_byPrcsId(int prcsId, int flowId, int runId)
        {
            return GetDataSet_byPrcsId(prcsId, flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byPrcsId(int prcsId, int flowId, int runId)
        {
            return GetModelList_byPrcsId(prcsId, flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据[外键]
        /// </summary>
        public bool DeleteAll_byPrcsId(int prcsId, int flowId, int runId)
        {
            return DeleteAll_byPrcsId(prcsId, flowId, runId, ConnectionString);
        }

        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId, int runId)
        {
            return GetReader_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId, int runId)
        {
            return GetDataRowS_byFlowId(flowId, runId, ConnectionString);
        }
        public DataSet GetDataSet_byFlowId(int flowId, int runId)
        {
            return GetDataSet_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byFlowId(int flowId, int runId)
        {
            return GetModelList_byFlowId(flowId, runId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据[外键]
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int runId)
        {
            return DeleteAll_byFlowId(flowId, runId, ConnectionString);
        }

        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId, int runId, int creatorId)
        {
            return GetReader_byFlowId(flowId, runId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId, int runId, int creatorId)
        {
            return GetDataRowS_byFlowId(flowId, runId, creatorId, ConnectionString);
        }
        public DataSet GetDataSet_byFlowId(int flowId, int runId, int creatorId)
        {
            return GetDataSet_byFlowId(flowId, runId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byFlowId(int flowId, int runId, int creatorId)
        {
            return GetModelList_byFlowId(flowId, runId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据[外键]
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int runId, int creatorId)
        {
            return DeleteAll_byFlowId(flowId, runId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到数据列表[外键]
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到对象实体[外键]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据[外键]
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }

        #endregion
        #region
        /* 
         * 说明：使用缓存的时候 注意更新操作后一定要刷新缓存，否则修改的值无法显示
         */
        /// <summary>
        ///  得到一个对象实体 -- 优化的方法，适合多次使用，以提升性能
        /// </summary>
        public static Ixmefen.Model.WF_Rebut GetWF_RebutModel(int id)
        {
            // Looks the id up in the cached table through Get_WF_Rebut_byKeyField and converts it.
            // An id not in the cache comes back as null through ConvertToObj.
            return ConvertToObj(Get_WF_Rebut_byKeyField(id));
        }

        /// <summary>
        /// for cache -- 得到一个数据列表 
        /// </summary>
        public static DataTable GetAll_WF_Rebut()
        {
            // On a cache miss, the whole table is read through the DbHelperSQL.Query overload
            // without a connection string and stored under "/WF_Rebut", with 43200 passed to
            // Caches.AddIntoCache. Later calls return whatever GetCache yields for that key.
            DataTable allTable = Caches.GetCache("/WF_Rebut");
            if (allTable == null)
            {
                DataSet allSet = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   FROM [WF_Rebut] ");
                // This method and Get_WF_Rebut_byKeyField fill the same key with the same query,
                // so either one loads the cache for the other.
                Caches.AddIntoCache("/WF_Rebut", allSet.Tables[0], 43200);
                allTable = allSet.Tables[0];
            }
            return allTable;
        }
        // cache 缓存频繁使用遍历，优化数据
        public static DataRow Get_WF_Rebut_byKeyField(int id)
        {
            DataTable allTable = Caches.GetCache("/WF_Rebut");
            if (allTable == null)
            {
                DataSet allSet = Ixmefen.DBUtility.DbHelperSQL.Query("SELECT  [Id],[FlowId],[FlowName],[RunId],[RunName],[PrcsId],[PrcsName],[RebutToPrcsId],[RebutToPrcsName],[CreatorId],[CreatorUserName],[CreateDate],[Remark],[NoteType],[NoteContent]   FROM [WF_Rebut] ");
                Caches.AddIntoCache("/WF_Rebut", allSet.Tables[0], 43200);
                allTable = allSet.Tables[0];
            }
            if (allTable == null) return null;
            // Filters with a DataTable expression, not T-SQL. The id is quoted, so id 42 gives
            // "Id='42' ", and the text is converted to the column type for the comparison. The
            // first match is returned, or null when nothing matches.
            DataRow[] drs = allTable.Select("Id='" + id.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }

        public static DataRow[] Get_WF_Rebut_BystrWhere(string strWhere)
        {
            // The filter runs as a DataTable.Select expression over the cached rows, so it must
            // use expression syntax such as [PrcsId]=7 and and, not arbitrary T-SQL. An empty
            // filter returns every cached row. The returned rows belong to the cached table, so
            // editing them edits the cache.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            {
                DataTable allTable = GetAll_WF_Rebut();
                if (allTable == null) return null;
                return allTable.Select(strWhere);
            }
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetAllModel_ByWhere(string strWhere)
        {
            // The filter passes through RemoveUnSafeOfSql here and again inside
            // Get_WF_Rebut_BystrWhere before the rows are converted.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_Rebut_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataRow[] Get_WF_Rebut_byPrcsId(int prcsId)
        {
            // The integer is concatenated into the expression, so prcsId 7 gives "[PrcsId]=7".
            return Get_WF_Rebut_BystrWhere("[PrcsId]=" + prcsId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetAllModel_ByPrcsId(int prcsId)
        {
            DataRow[] drs = Get_WF_Rebut_byPrcsId(prcsId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByPrcsId(int prcsId)
        {
            DataTable allTable = GetAll_WF_Rebut();
            // Clone copies only the schema, and ImportRow copies each matching row into that new
            // table. Unlike the DataRow[] methods, the result can be edited without altering the
            // cached table, and no match gives an empty table with the full set of columns.
            DataTable tableF = allTable.Clone(); // 复制表结构
            DataRow[] drs = allTable.Select("[PrcsId]=" + prcsId);
            foreach (DataRow dr in drs) tableF.ImportRow(dr);
            return tableF;
        }
        public static DataRow[] Get_WF_Rebut_byPrcsId(int prcsId, int flowId, int runId)
        {
            // prcsId 7, flowId 3, runId 12 gives "[PrcsId]=7 and [FlowId]=3 and [RunId]=12",
            // evaluated against the cached rows.
            return Get_WF_Rebut_BystrWhere("[PrcsId]=" + prcsId + " and [FlowId]=" + flowId + " and [RunId]=" + runId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetAllModel_ByPrcsId(int prcsId, int flowId, int runId)
        {
            // Converts the cached rows that match the three keys into models.
            DataRow[] drs = Get_WF_Rebut_byPrcsId(prcsId, flowId, runId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByPrcsId(int prcsId, int flowId, int runId)
        {
            DataTable allTable = GetAll_WF_Rebut();
            DataTable tableF = allTable.Clone(); // 复制表结构
            // Builds the same three-key expression as Get_WF_Rebut_byPrcsId, but copies the
            // matches into a detached table.
            DataRow[] drs = allTable.Select("[PrcsId]=" + prcsId + " and [FlowId]=" + flowId + " and [RunId]=" + runId);
            foreach (DataRow dr in drs) tableF.ImportRow(dr);
            return tableF;
        }
        public static DataRow[] Get_WF_Rebut_byFlowId(int flowId, int runId)
        {
            // flowId 3, runId 12 gives "[FlowId]=3 and [RunId]=12"; the rows returned are the
            // cached ones.
            return Get_WF_Rebut_BystrWhere("[FlowId]=" + flowId + " and [RunId]=" + runId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetAllModel_ByFlowId(int flowId, int runId)
        {
            DataRow[] drs = Get_WF_Rebut_byFlowId(flowId, runId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByFlowId(int flowId, int runId)
        {
            DataTable allTable = GetAll_WF_Rebut();
            DataTable tableF = allTable.Clone(); // 复制表结构
            // Filters the cached table by FlowId and RunId and imports the matches into a new
            // table with the same schema.
            DataRow[] drs = allTable.Select("[FlowId]=" + flowId + " and [RunId]=" + runId);
            foreach (DataRow dr in drs) tableF.ImportRow(dr);
            return tableF;
        }
        public static DataRow[] Get_WF_Rebut_byFlowId(int flowId, int runId, int creatorId)
        {
            // Adds " and [CreatorId]=" to the two-key expression, so all three values must match.
            return Get_WF_Rebut_BystrWhere("[FlowId]=" + flowId + " and [RunId]=" + runId + " and [CreatorId]=" + creatorId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetAllModel_ByFlowId(int flowId, int runId, int creatorId)
        {
            DataRow[] drs = Get_WF_Rebut_byFlowId(flowId, runId, creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByFlowId(int flowId, int runId, int creatorId)
        {
            DataTable allTable = GetAll_WF_Rebut();
            DataTable tableF = allTable.Clone(); // 复制表结构
            // Copies the cached rows of one creator within a flow and run into a detached table.
            DataRow[] drs = allTable.Select("[FlowId]=" + flowId + " and [RunId]=" + runId + " and [CreatorId]=" + creatorId);
            foreach (DataRow dr in drs) tableF.ImportRow(dr);
            return tableF;
        }
        public static DataRow[] Get_WF_Rebut_byCreatorId(int creatorId)
        {
            // creatorId 5 gives "[CreatorId]=5", matched against the cached rows.
            return Get_WF_Rebut_BystrWhere("[CreatorId]=" + creatorId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_Rebut> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] drs = Get_WF_Rebut_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            DataTable allTable = GetAll_WF_Rebut();
            DataTable tableF = allTable.Clone(); // 复制表结构
            // Copies every cached row of this creator into a new table, so edits to the result
            // leave the cache unchanged.
            DataRow[] drs = allTable.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs) tableF.ImportRow(dr);
            return tableF;
        }
        #endregion
    }
}
