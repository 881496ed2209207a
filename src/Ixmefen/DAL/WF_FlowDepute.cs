/*
 * Reads and writes rows of the SQL Server table WF_FlowDepute and maps them to and from
 * Ixmefen.Model.WF_FlowDepute objects. Most static methods take a connection string and call the
 * DbHelperSQL overload without one when it is null or empty. The instance methods near the end
 * forward to those statics with the ConnectionString field. Rows leave through ConvertToObj and
 * enter through GetSqlParameter or the GetSqlCommand pair, so the fifteen column names and
 * parameter positions must stay aligned across all of them. The static cache methods load the
 * whole table once and filter it in memory.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;//请先添加引用
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:WF_FlowDepute
    /// </summary>
    public class WF_FlowDepute
	{
		/// <summary>
		/// Appended as the last clause of both branches of Query(start, limit, strWhere). The
		/// surrounding spaces let it be concatenated directly after a table name or a where clause
		/// without extra padding.
		/// </summary>
		public const string OrderByStr= " order by [Id] ";
        /// <summary>
        /// Names the column read back as model.Id in ConvertToObj and passed to
        /// DbHelperSQL.GetMaxId and Query_page. The SQL texts below spell "[Id]" literally rather
        /// than using this constant, so renaming the key column means changing both.
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// Used as the table argument to several DbHelperSQL helpers and to build the cache key
        /// "/WF_FlowDepute". Most SQL text in this file names the table literally instead.
        /// </summary>
        public const string TableName = "WF_FlowDepute";			
	    /// <summary>
	    /// Connection string used by every instance wrapper near the end of the class. An empty
	    /// value makes most of the static methods take their branch without a connection string
	    /// argument.
	    /// </summary>
	    public string ConnectionString="";

		/// <summary>
		/// Leaves ConnectionString empty, so instance calls take the no-connection-string branch of
		/// each static method. GetModel is the exception: it has no such branch and passes the
		/// empty string through as it is.
		/// </summary>
		public WF_FlowDepute()
		{
			this.ConnectionString="";
		}
        /// <summary>
        /// Stores the string exactly as given. A null here behaves like "" in every static method
        /// that checks for null or empty before choosing an overload.
        /// </summary>
        public WF_FlowDepute(string connectionString)
		{
			this.ConnectionString=connectionString;
		}
     

		#region  BasicMethod

        /// <summary>
        ///  得到表 WF_FlowDepute 的最大ID(字段Id)
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // This null-or-"" test is repeated throughout the file to choose between DbHelperSQL
            // overloads. A whitespace-only string counts as present and is passed on unchanged.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
        /// <summary>
        /// 得到表 WF_FlowDepute 的行数   根据strWhere条件计算
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString) 
        {
            // Counts by fetching every matching row with all fifteen columns and returning the
            // number of rows in the first table, not by issuing count(*). For example, three
            // matching rows give 3, and every one of them is transferred to the client first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]  from [WF_FlowDepute]");
            // strWhere is raw filter text placed after "where", once it has passed through
            // GalroliaHelper.RemoveUnSafeOfSql. If the cleaned text is blank after Trim, no where
            // clause is added and the whole table is counted.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Reads Tables[0] of the returned DataSet without checking it. The method therefore
            // needs the helper to return a DataSet holding at least one table.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int id, string myConnectionString) 
		{
			// The key goes in as a typed Int parameter rather than in the SQL text. The select
			// yields a single count for DbHelperSQL.Exists to evaluate.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [WF_FlowDepute]");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 根据条件判断记录是否存在
        /// </summary>
        /// <param name="isInt">字段是否为整数 true/false</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
              // The field name and the field value pass through separate cleaners, one for names
              // and one for values, before the check runs against TableName. isInt is forwarded
              // unchanged to DbHelperSQL.Exists.
              fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
              fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 根据条件判断记录是否存在
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // Unlike the other Exists overloads, this one takes no connection string. It always
            // passes ConnectString.GetConnectionString_ByWebConfig() to the helper together with
            // TableName.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #region  ExtensionMethod
        /// <summary>
        /// 把数据行转换成对象
        /// </summary>
        public static Ixmefen.Model.WF_FlowDepute ConvertToObj(DataRow dr)
        {
            // Every column is read as ToString().Trim(), and DBNull.ToString() is an empty string,
            // so database NULLs reach TypeConverter as "". The integer, date and boolean columns
            // are then converted, with DateTime.MinValue passed as the fallback for each date.
            Ixmefen.Model.WF_FlowDepute model = new Ixmefen.Model.WF_FlowDepute();

            // A null row yields null rather than the empty model created just above.
            // ConvertObjToEntityList and GetWF_FlowDeputeModel pass that null on to their callers.
            if (dr != null)
            {
                // Columns are read by name, so the row must come from a query that selects all
                // fifteen columns under these names. The full select lists in this file and the
                // cached table meet this. A missing column makes the DataRow indexer throw.
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                model.FlowName = dr["FlowName"].ToString().Trim();
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.CreatorUserName = dr["CreatorUserName"].ToString().Trim();
                // MinValue is the fallback for an unreadable date. The writers (GetSqlParameter
                // and GetSqlCommand_SetParameters) send MinValue as DBNull, so both sides treat
                // MinValue as meaning no date.
                model.CreateDate = TypeConverter.StrToDateTime(dr["CreateDate"].ToString().Trim(), DateTime.MinValue);
                model.StartDate = TypeConverter.StrToDateTime(dr["StartDate"].ToString().Trim(), DateTime.MinValue);
                model.EndDate = TypeConverter.StrToDateTime(dr["EndDate"].ToString().Trim(), DateTime.MinValue);
                model.IsClose = TypeConverter.StrToBool(dr["IsClose"].ToString().Trim());
                model.IsAlways = TypeConverter.StrToBool(dr["IsAlways"].ToString().Trim());
                model.SupportAllFlow = TypeConverter.StrToBool(dr["SupportAllFlow"].ToString().Trim());
                model.NoteType = TypeConverter.StrToInt(dr["NoteType"].ToString().Trim());
                model.NoteContent = dr["NoteContent"].ToString().Trim();

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 把一组数据行转换成实体对象的集合List(Of WF_FlowDepute) 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Builds one model per row, in array order. A zero-length array gives an empty list.
            // drs must not be null, because the loop reads drs.Length.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute>();
            // model is reassigned from ConvertToObj on every pass, so each list entry is a
            // distinct object.
            Ixmefen.Model.WF_FlowDepute model = new Ixmefen.Model.WF_FlowDepute();

            for (int n = 0; n < drs.Length; n++)
            {
                // 转换为到实体对象

                model = ConvertToObj(drs[n]);
                // 添加到集合对象中
                entityList.Add(model);
            }
            return entityList;
        }
        #endregion


        #region  Delete

        #region 需要外部传入事务对象的，可调用如下方法

        /// <summary>
        /// 得到一个对象实体的Sql参数数组（需要外部传入事务对象的，可调用如下方法）
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowDepute model)
        {
            // The fifteen parameters are positional: indexes 0 to 14 follow the column order Id to
            // NoteContent and are assigned by index below. Adding or reordering a column means
            // updating the array and every index. Size -1 on NoteContent is how SqlClient
            // expresses varchar(max). The names must match the placeholders in GetSqlString_Insert
            // and GetSqlString_Update.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorUserName", SqlDbType.VarChar,50),
					new SqlParameter("@CreateDate", SqlDbType.DateTime),
					new SqlParameter("@StartDate", SqlDbType.DateTime),
					new SqlParameter("@EndDate", SqlDbType.DateTime),
					new SqlParameter("@IsClose", SqlDbType.Bit,1),
					new SqlParameter("@IsAlways", SqlDbType.Bit,1),
					new SqlParameter("@SupportAllFlow", SqlDbType.Bit,1),
					new SqlParameter("@NoteType", SqlDbType.TinyInt,1),
					new SqlParameter("@NoteContent", SqlDbType.VarChar,-1)			};

            // Id is always sent, because the default insert lists [Id] explicitly and the default
            // update uses @Id in its where clause.
            parameters[0].Value = model.Id;
            if (model.Id < 1)
                parameters[1].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.FlowId;
            parameters[2].Value = model.FlowName;
            parameters[3].Value = model.UserId;
            parameters[4].Value = model.UserName;
            parameters[5].Value = model.CreatorId;
            parameters[6].Value = model.CreatorUserName;
            // Dates equal to DateTime.MinValue are sent as DBNull.Value. MinValue (year 1) lies
            // outside the SQL Server datetime range, which starts in 1753, so sending it unchanged
            // would be rejected. The same rule follows for StartDate and EndDate.
            if (model.CreateDate != DateTime.MinValue)
                parameters[7].Value = model.CreateDate;
            else
                parameters[7].Value = DBNull.Value;
            if (model.StartDate != DateTime.MinValue)
                parameters[8].Value = model.StartDate;
            else
                parameters[8].Value = DBNull.Value;
            if (model.EndDate != DateTime.MinValue)
                parameters[9].Value = model.EndDate;
            else
                parameters[9].Value = DBNull.Value;
            // The booleans go to Bit parameters. NoteType goes to a TinyInt parameter, whose range
            // is 0 to 255, so model.NoteType must stay inside that range for the command to run.
            parameters[10].Value = model.IsClose;
            parameters[11].Value = model.IsAlways;
            parameters[12].Value = model.SupportAllFlow;
            parameters[13].Value = model.NoteType;
            parameters[14].Value = model.NoteContent;

            return parameters;
        }

		/// <summary>
		/// 得到一个Sql插入语句(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
            // A null or blank strSQL selects the built-in insert. That insert names [Id]
            // explicitly, so the key value comes from model.Id. Any other text is used as is and
            // must use only the @ names that GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_FlowDepute ( 
 [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent] 
) values (
 @Id,@FlowId,@FlowName,@UserId,@UserName,@CreatorId,@CreatorUserName,@CreateDate,@StartDate,@EndDate,@IsClose,@IsAlways,@SupportAllFlow,@NoteType,@NoteContent 
) 
  ";
            // Returns a new StringBuilder so callers such as Add can append further statements
            // after the insert.
            return new StringBuilder(strSQL);
		}
        #endregion

        #region 基本的Add,Delete,Update操作方法
        /// <summary>
        /// 得到一个Sql更新语句(需要外部传入事务对象的，可调用如下方法)
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // Uses the same substitution rule as the insert: null or blank text selects the
            // default update keyed on [Id]. The default set list leaves out [CreatorId], so an
            // update keeps the stored creator id whatever model.CreatorId holds.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowDepute set [FlowId]=@FlowId,[FlowName]=@FlowName,[UserId]=@UserId,[UserName]=@UserName,
[CreatorUserName]=@CreatorUserName,[CreateDate]=@CreateDate,[StartDate]=@StartDate,[EndDate]=@EndDate,
[IsClose]=@IsClose,[IsAlways]=@IsAlways,[SupportAllFlow]=@SupportAllFlow,[NoteType]=@NoteType,[NoteContent]=@NoteContent

 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

		/// <summary>
		/// 得到一个插入数据基本命令(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowDepute modelObj, string strInsertSQL)
		{
            // Wraps the single insert in a list so it can be joined with other CommandInfo entries
            // run together. Unlike the update and delete builders, the insert is given no
            // EffentNextType argument.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
		}
		/// <summary>
		/// 得到一个更新数据基本命令(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowDepute modelObj, string strUpdateSQL)
		{
            List<CommandInfo> list = new List<CommandInfo>();
            // The update CommandInfo carries EffentNextType.WhenHaveContine, the same value the
            // delete builders in this file pass.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return list;
		}
        #endregion

        #region 循环执行SqlNonQuery

        /// <summary>
        /// 设置一条语句的SykParameter（(辅助执行循环Sql命令)
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowDepute model)
        {
            // The call order matters. AddParameters first replaces the command's parameter
            // collection with fifteen fresh parameters, and SetParameters then fills them by
            // index. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref  model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// 给Cmd添加Parameters（辅助执行循环Sql命令）
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowDepute model)
        {
            // A null cmd is replaced through the ref argument. A caller can pass null on the first
            // pass of a loop and reuse the created command on later passes.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets one command be reused for model after model without piling up
            // duplicate parameter names. The order of the adds below is the index order that
            // SetParameters relies on.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorUserName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@StartDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsClose", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsAlways", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SupportAllFlow", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@NoteType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@NoteContent", SqlDbType.VarChar, -1));
            return true;

        }
        /// <summary>
        /// 给Cmd的Parameters赋值（辅助执行循环Sql命令）
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowDepute model)
        {
            // Indexes 0 to 14 must match the add order in GetSqlCommand_AddParameters. cmd must
            // already hold those fifteen parameters, because this method neither creates cmd nor
            // adds any.
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.FlowName;
            cmd.Parameters[3].Value = model.UserId;
            cmd.Parameters[4].Value = model.UserName;
            cmd.Parameters[5].Value = model.CreatorId;
            cmd.Parameters[6].Value = model.CreatorUserName;
            // The MinValue-to-DBNull rule from GetSqlParameter applies here too, so both ways of
            // building a command write the same values for unset dates.
            if (model.CreateDate!=DateTime.MinValue)
                cmd.Parameters[7].Value = model.CreateDate;
            else
                cmd.Parameters[7].Value = DBNull.Value;
            if (model.StartDate != DateTime.MinValue)
                cmd.Parameters[8].Value = model.StartDate;
            else
                cmd.Parameters[8].Value = DBNull.Value;
            if (model.EndDate != DateTime.MinValue)
                cmd.Parameters[9].Value = model.EndDate;
            else
                cmd.Parameters[9].Value = DBNull.Value;
            cmd.Parameters[10].Value = model.IsClose;
            cmd.Parameters[11].Value = model.IsAlways;
            cmd.Parameters[12].Value = model.SupportAllFlow;
            cmd.Parameters[13].Value = model.NoteType;
            cmd.Parameters[14].Value = model.NoteContent;


            return true;

        }
        #endregion

		/// <summary>
		/// 得到一个删除同一实体对象下级关联数据 基本命令(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
		{
            // The list holds only the single delete-by-Id command from GetCommandInfo_Delete. Rows
            // in other tables are not touched by this code.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(id));
            return list;
		}
		#endregion
       
        #region 需要外部传入事务对象的，可调用如下方法


		/// <summary>
		/// 得到一个插入数据命令(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowDepute modelObj, string strInsertSQL)
		{
            // Builds the same SQL text and parameters as GetSqlCmdList_Insert but returns the bare
            // CommandInfo rather than a one-element list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}
		/// <summary>
		/// 得到一个更新数据命令(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowDepute modelObj, string strUpdateSQL)
		{
            // Single-command form of GetSqlCmdList_Update, with the same EffentNextType value.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
		}

     
		/// <summary>
		/// 得到一个删除数据命令(需要外部传入事务对象的，可调用如下方法)
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int id)
		{
			// Deletes by primary key through a typed parameter. The command is only built here;
			// running it is left to the caller.
			string sql = "delete  From [WF_FlowDepute]  where [Id]=@Id ";
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContine);
		}
        #endregion

        #region 需要外部传入事务对象的，可调用如下方法
        /// <summary>
        /// 增加一条数据(需要外部传入事务对象的，可调用如下方法)
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowDepute model, string strAddSQL, string myConnectionString)
        {
            // With no custom SQL, " select @Id " is appended after the default insert, so the
            // batch ends by selecting the Id the model supplied. With custom SQL nothing is
            // appended, and the result depends on that text. Example: model.Id = 42 and a null
            // strAddSQL make the final select yield 42, which is returned.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @Id ");
            SqlParameter[] parameters = GetSqlParameter(model);


            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result from GetSingle is reported as -1. Any other result is converted with
            // Convert.ToInt32.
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
        /// 增加一条数据(需要外部传入事务对象的，可调用如下方法)
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowDepute model, string myConnectionString)
        {
            // Passing null selects both the default insert and the trailing select @Id.
            return Add(model, null, myConnectionString);
        }
        /// <summary>
        /// 更新一条数据(需要外部传入事务对象的，可调用如下方法)
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowDepute model, string strUpdateSQL, string myConnectionString)
        {
            // All fifteen parameters are supplied, although the default update text never
            // references @CreatorId. The helper's bool result is returned unchanged.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }
        /// <summary>
        /// 更新一条数据(需要外部传入事务对象的，可调用如下方法)
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowDepute model, string myConnectionString)
        {
            // Passing null selects the default update keyed on [Id].
            return Update(model, null, myConnectionString);
        }
        #endregion
        

        /// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id,string myConnectionString)
		{
			//该表无任何引用到的键或已经被处理,可直接删除
			StringBuilder strSql=new StringBuilder();
			// Deletes the row with the given Id. The helper's bool result is returned as is.
			strSql.Append("delete  From [WF_FlowDepute] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="strIds">以逗号分隔的Id列表</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns>成功与否</returns>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // A string rejected by Utils.StrIsNullOrEmpty returns false without any database call.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;


            // Splits on commas only. For example, "3, 5,,8" yields "3", " 5", "" and "8": the
            // blank entry is skipped, the others are trimmed, and ids 3, 5 and 8 are deleted one
            // statement each.
            string[] arrayId = strIds.Split(',');


            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [WF_FlowDepute] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};

            // One parameter array is reused, with only its value changing between executions. If a
            // token cannot be read by int.Parse, it throws FormatException after the earlier ids
            // are already deleted. Per-row results are ignored, and true is returned once the loop
            // ends.
            foreach (var strId in arrayId)
            {
                if (strId.Trim() == "")
                    continue;
                parameters[0].Value = int.Parse(strId.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }


        /// <summary>
        /// 删除所有数据记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            //该表无任何引用到的键或已经被处理,可直接删除
            StringBuilder strSql=new StringBuilder();
            // The statement has no where clause, so every row of the table is removed.
            strSql.Append("delete  From [WF_FlowDepute] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_FlowDepute GetModel(int id,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // top 1 with a typed @Id parameter. A model is returned only when the first table has
            // a row; otherwise the result is null.
            strSql.Append("select  top 1  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   from [WF_FlowDepute] ");
			strSql.Append(" where [Id]=@Id ");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

			Ixmefen.Model.WF_FlowDepute model=new Ixmefen.Model.WF_FlowDepute();
			// Unlike most methods here, GetModel does not check the connection string. It always
			// calls the three-argument Query overload with myConnectionString exactly as given.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);

			// Checks for a null DataSet, an empty table list and an empty first table before
			// reading Rows[0].
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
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
            StringBuilder strSql=new StringBuilder();
            // Full column list with an optional filter and no ORDER BY, so rows come back in
            // whatever order the server chooses.
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            // strWhere is appended as raw text once cleaned. For example, "[IsClose]=0" gives "...
            // FROM [WF_FlowDepute]  where [IsClose]=0", and an empty value returns the whole
            // table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		/// <param name="strWhere"></param>
		/// <param name="myConnectionString"></param>
		/// <returns></returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql=new StringBuilder();
            // This overload lets strWhere refer to @ parameters supplied in cmdParms. The
            // by-UserId, by-FlowId and by-CreatorId lookups pass texts such as "[UserId]=@UserId",
            // so their values travel as parameters rather than in the SQL text.
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // Both branches call DbHelperSQL.Query with cmdParms, not Query_MyConnString as the
            // parameterless overloads do.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(),  cmdParms);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // strFields goes straight after "select", so it must be a column list such as
            // "[Id],[FlowName]" or "*". The Order by keyword is added by this method, so
            // strOrderBy carries only the columns, for example "[CreateDate] desc".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowDepute] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (!Utils.StrIsNullOrEmpty(strOrderBy) )
            {
                strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
                strSql.Append(" Order by " + strOrderBy );
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            // n is written into the text as "top n". For example, n = 5 returns at most five rows,
            // and because no ORDER BY is added, which five is left to the server.
            strSql.Append("select top " + n.ToString() + "  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;


            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		/// <param name="start">起始行次</param>
		/// <param name="limit">限制,数量</param>
		/// <param name="strWhere">条件</param>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Paging is keyed on Id. The filter is cleaned once here and then used in up to three
            // places in the query below.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //防止负数
            if (start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
            // First page: the top limit matching rows ordered by Id. A negative start has already
            // been raised to 0, so it lands here too.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_FlowDepute] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip by key. Example with start = 20 and limit = 10: the inner query
                // takes the first 20 matching Ids in Id order, max picks the 20th, and the outer
                // query returns the next 10 matching rows with a larger Id, which are rows 21 to
                // 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_FlowDepute] ");
                strSql.Append("  where [Id]> ");
                strSql.Append(" (select max ([Id]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter appears twice: inside the subquery through filtered_table, and on
                    // the outer rows through "and (...)". Both the skipped rows and the returned
                    // rows therefore come from the same filtered set. The parentheses keep an "or"
                    // inside strWhere from escaping the outer "and".
                    strSql.Append(" (select * from [WF_FlowDepute] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [WF_FlowDepute] ");
                strSql.Append(" order by [Id] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }

                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		/// <param name="start">起始行次</param>
		/// <param name="limit">限制,数量</param>
		/// <param name="strWhere">条件</param>
		/// <param name="strSort">排序字段</param>
		/// <param name="myConnectionString">连接字符串</param>
		/// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as written, after the where clause and inside the subquery, with
            // no "order by" keyword added. Callers therefore pass a full clause such as "order by
            // [CreateDate] desc". An empty strSort leaves both selects without an order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            //防止负数
            if (start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_FlowDepute] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // A single space separates strSort from the table name or where clause. strSort
                // supplies everything after it.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_FlowDepute] ");
                // Later pages skip by exclusion. The first start Ids under the filter and strSort
                // are excluded, and the next limit rows under the same strSort are returned. For
                // example, start = 20 and limit = 10 yield rows 21 to 30 of that order.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowDepute] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowDepute] ");
                // The closing parenthesis comes after strSort, so the sort applies inside the not
                // in subquery, where it decides which top start rows are excluded.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表,排序倒置
        /// </summary>
        /// <param name="start">起始行次</param>
        /// <param name="limit">限制,数量</param>
        /// <param name="strWhere">条件</param>
        /// <param name="myConnectionString">连接字符串</param>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same shape as Query(start, limit, strWhere, strSort), with the sort fixed to [Id]
            // descending in both the subquery and the outer select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            //防止负数
            if (start < 0)
                start = 0;

            StringBuilder strSql=new StringBuilder();

            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_FlowDepute] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // First page: the limit matching rows with the highest Ids, highest first.
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                // Later pages: start = 20 and limit = 10 exclude the 20 highest matching Ids and
                // return the next 10, still in descending Id order.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSql.Append(" FROM [WF_FlowDepute] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowDepute] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowDepute] ");
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [Id] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 现实常规分页页面
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition,string sqlOrderby, string myConnectionString)
        {
            // Only the condition and order text are cleaned here, and tableTitle is forwarded
            // unchanged. The four paging arguments are passed by ref, so the caller's variables
            // receive whatever values DbHelperSQL.Query_page leaves in them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 获取按Id的 DataRow,如果没有数据,则返回null
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects by Id without top 1. The choice of the returned row is left to
            // DbHelperSQL.Query_FirstRow.
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取按Id的 DataSet,如果没有数据,则返回空DataSet,不为Null
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns the DataSet from the helper without unpacking it. This is the same
            // parameterised Id query as GetDataRow.
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取按Id的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same Id query as GetDataSet, returned as a SqlDataReader. The caller owns the reader
            // and is the one who closes it.
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters =
                {
                    new SqlParameter("@Id", SqlDbType.Int, 4)
                };
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取按条件的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter follows the same cleaning and blank-check rules as GetCount. No
            // parameters are attached, so strWhere cannot refer to @ names here.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
            strSql.Append(" FROM [WF_FlowDepute] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }



        /// <summary>
        /// 获取按UserId的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int  userId, string myConnectionString) 
        {
			// Filters on UserId with an Int parameter declared without a size, unlike the @Id
			// parameters, which give 4. The same declaration is used by every UserId, FlowId and
			// CreatorId lookup below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_FlowDepute] ");
			strSql.Append(" where [UserId]=@UserId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)		};
			parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取按UserId的 DataRowS,如果没有数据,则为null
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString) 
        {
			// Goes through the parameterised GetList overload. It returns null only when the
			// DataSet is null or has no tables; otherwise it returns an array, which is empty when
			// no rows match.
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)		};
			parameters[0].Value = userId;

			DataSet ds= GetList("[UserId]=@UserId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
        /// <summary>
        /// 获取按UserId的 DataSet,如果没有数据,则返回空DataSet,不为Null
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)		};
            parameters[0].Value = userId;

            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取 Ixmefen.Model.List<WF_FlowDepute>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // An empty result gives an empty list here, whereas GetModelList returns null for no
            // rows. If GetDataRowS_byUserId returns null, ConvertObjToEntityList receives a null
            // array.
            DataRow[] drs = GetDataRowS_byUserId(userId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除按UserId的的WF_FlowDepute数据
        /// </summary>
        public static bool DeleteAll_byUserId(int userId,string myConnectionString)
        {
            // Removes every row for the user, across all flows.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [WF_FlowDepute] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除按UserId的的WF_FlowDepute数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
			// Built but not run. It carries the same EffentNextType as the other delete commands,
			// so it can sit in one command list with them.
			string sql = "delete  From [WF_FlowDepute]  where [UserId]=@UserId ";
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)			};
			parameters[0].Value = userId;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContine);
		}

        /// <summary>
        /// 获取按UserId的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int  userId, int  flowId, string myConnectionString) 
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_FlowDepute] ");
			// Both UserId and FlowId must match. The two parameters are positional: index 0 is
			// @UserId and index 1 is @FlowId.
			strSql.Append(" where [UserId]=@UserId and [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取按UserId的 DataRowS,如果没有数据,则为null
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, int flowId, string myConnectionString) 
        {
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = flowId;

			// The two-key condition uses @ names, so it must go through the GetList overload that
			// accepts cmdParms.
			DataSet ds= GetList("[UserId]=@UserId and [FlowId]=@FlowId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
        /// <summary>
        /// 获取按UserId的 DataSet,如果没有数据,则返回空DataSet,不为Null
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = flowId;

            return GetList("[UserId]=@UserId and [FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取 Ixmefen.Model.List<WF_FlowDepute>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byUserId(int userId, int flowId, string myConnectionString)
        {
            // Same conversion path as the single-key version: an empty array becomes an empty
            // list.
            DataRow[] drs = GetDataRowS_byUserId(userId,flowId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除按UserId的的WF_FlowDepute数据
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, int flowId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [WF_FlowDepute] ");
            // Deletes only the rows matching both the user and the flow. Other flows of the same
            // user stay.
            strSql.Append(" where [UserId]=@UserId and [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            parameters[1].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除按UserId的的WF_FlowDepute数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId, int flowId)
        {
			string sql = "delete  From [WF_FlowDepute]  where [UserId]=@UserId and [FlowId]=@FlowId ";
			SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = userId;
			parameters[1].Value = flowId;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContine);
		}



        /// <summary>
        /// 获取按FlowId的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int  flowId, string myConnectionString) 
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_FlowDepute] ");
			// Matches on FlowId alone, so rows for every user and creator in that flow are
			// returned.
			strSql.Append(" where [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)		};
			parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取按FlowId的 DataRowS,如果没有数据,则为null
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString) 
        {
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)		};
			parameters[0].Value = flowId;

			// Same null-versus-empty rule as GetDataRowS_byUserId: the result is null only when no
			// table came back.
			DataSet ds= GetList("[FlowId]=@FlowId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
        /// <summary>
        /// 获取按FlowId的 DataSet,如果没有数据,则返回空DataSet,不为Null
        /// </summary>
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)		};
            parameters[0].Value = flowId;

            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取 Ixmefen.Model.List<WF_FlowDepute>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byFlowId(flowId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除按FlowId的的WF_FlowDepute数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [WF_FlowDepute] ");
            // Removes every row of the flow, whichever user or creator it belongs to.
            strSql.Append(" where [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除按FlowId的的WF_FlowDepute数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
			string sql = "delete  From [WF_FlowDepute]  where [FlowId]=@FlowId ";
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContine);
		}



        /// <summary>
        /// 获取按CreatorId的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int  creatorId, string myConnectionString) 
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_FlowDepute] ");
			// Matches on CreatorId, which is written on insert but left untouched by the default
			// update.
			strSql.Append(" where [CreatorId]=@CreatorId");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
			parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取按CreatorId的 DataRowS,如果没有数据,则为null
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString) 
        {
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
			parameters[0].Value = creatorId;

			// Same parameterised GetList route and null-versus-empty rule as the UserId lookups.
			DataSet ds= GetList("[CreatorId]=@CreatorId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
        /// <summary>
        /// 获取按CreatorId的 DataSet,如果没有数据,则返回空DataSet,不为Null
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)		};
            parameters[0].Value = creatorId;

            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取 Ixmefen.Model.List<WF_FlowDepute>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除按CreatorId的的WF_FlowDepute数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [WF_FlowDepute] ");
            // Removes every row the creator made, in any flow.
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除按CreatorId的的WF_FlowDepute数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
			string sql = "delete  From [WF_FlowDepute]  where [CreatorId]=@CreatorId ";
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContine);
		}



        /// <summary>
        /// 获取按CreatorId的 最初的SqlDataReader对象,如果没有数据,则为null,由于SqlDataReader,必须保护它的连接处于开放状态,直到调用 Close.
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int  creatorId, int  flowId, string myConnectionString) 
        {
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
			strSql.Append(" FROM [WF_FlowDepute] ");
			// Both CreatorId and FlowId must match. Index 0 is @CreatorId and index 1 is @FlowId.
			strSql.Append(" where [CreatorId]=@CreatorId and [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
			parameters[1].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 获取按CreatorId的 DataRowS,如果没有数据,则为null
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int flowId, string myConnectionString) 
        {
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
			parameters[1].Value = flowId;

			DataSet ds= GetList("[CreatorId]=@CreatorId and [FlowId]=@FlowId",myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
		}
        /// <summary>
        /// 获取按CreatorId的 DataSet,如果没有数据,则返回空DataSet,不为Null
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = flowId;

            return GetList("[CreatorId]=@CreatorId and [FlowId]=@FlowId", myConnectionString, parameters);
        }
        /// <summary>
        /// 获取 Ixmefen.Model.List<WF_FlowDepute>
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byCreatorId(int creatorId, int flowId, string myConnectionString)
        {
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId,flowId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 删除按CreatorId的的WF_FlowDepute数据
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, int flowId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [WF_FlowDepute] ");
            // Only rows matching both the creator and the flow are removed.
            strSql.Append(" where [CreatorId]=@CreatorId and [FlowId]=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            parameters[1].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除按CreatorId的的WF_FlowDepute数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int flowId)
        {
			string sql = "delete  From [WF_FlowDepute]  where [CreatorId]=@CreatorId and [FlowId]=@FlowId ";
			SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = creatorId;
			parameters[1].Value = flowId;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContine);
		}

        #region 继承类方法重载
        /// <summary>
        /// Each instance method in this region forwards to the static overload of the same name
        /// with this.ConnectionString. Exists, Query with strSort, Query_page, the parameterised
        /// GetList and the command builders have no instance form.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere,this.ConnectionString);
        }
        public int Add(Ixmefen.Model.WF_FlowDepute model)
        {
            return Add(model, this.ConnectionString);
        }
        public bool Update(Ixmefen.Model.WF_FlowDepute model)
        {
            return Update(model, this.ConnectionString);
        }
        public bool Delete(int id)
        {
            return Delete(id, this.ConnectionString);
        }
        public bool DeleteS(string strIds)
        {
            return DeleteS(strIds, this.ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }
        /// <summary>
        /// Because static GetModel does not check the string, an empty ConnectionString reaches
        /// DbHelperSQL.Query unchanged from this wrapper.
        /// </summary>
        public Ixmefen.Model.WF_FlowDepute GetModel(int id)
        {
            return GetModel(id, this.ConnectionString);
        }
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy,this.ConnectionString);
        }
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// Uses the Id-keyed paging of Query; the sortable overload is reachable only through the
        /// static call.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, this.ConnectionString);
        }
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, this.ConnectionString);
        }
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, this.ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, this.ConnectionString);
        }
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, this.ConnectionString);
        }
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, this.ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, this.ConnectionString);
        }
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, this.ConnectionString);
        }
        public SqlDataReader GetReader_byUserId(int userId, int flowId)
        {
            return GetReader_byUserId(userId, flowId, this.ConnectionString);
        }
        public DataRow[] GetDataRowS_byUserId(int userId, int flowId)
        {
            return GetDataRowS_byUserId(userId, flowId, this.ConnectionString);
        }
        public DataSet GetDataSet_byUserId(int userId, int flowId)
        {
            return GetDataSet_byUserId(userId, flowId, this.ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byUserId(int userId, int flowId)
        {
            return GetModelList_byUserId(userId, flowId, this.ConnectionString);
        }
        public bool DeleteAll_byUserId(int userId, int flowId)
        {
            return DeleteAll_byUserId(userId, flowId, this.ConnectionString);
        }
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, this.ConnectionString);
        }
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            return GetDataRowS_byFlowId(flowId, this.ConnectionString);
        }
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, this.ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, this.ConnectionString);
        }
        public bool DeleteAll_byFlowId(int flowId)
        {
            return DeleteAll_byFlowId(flowId, this.ConnectionString);
        }
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, this.ConnectionString);
        }
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, this.ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, this.ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, this.ConnectionString);
        }
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, this.ConnectionString);
        }
        public SqlDataReader GetReader_byCreatorId(int creatorId, int flowId)
        {
            return GetReader_byCreatorId(creatorId, flowId, this.ConnectionString);
        }
        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int flowId)
        {
            return GetDataRowS_byCreatorId(creatorId, flowId, this.ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId, int flowId)
        {
            return GetDataSet_byCreatorId(creatorId, flowId, this.ConnectionString);
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetModelList_byCreatorId(int creatorId, int flowId)
        {
            return GetModelList_byCreatorId(creatorId, flowId, this.ConnectionString);
        }
        public bool DeleteAll_byCreatorId(int creatorId, int flowId)
        {
            return DeleteAll_byCreatorId(creatorId, flowId, this.ConnectionString);
        }
        #endregion



        #endregion  BasicMethod





		#region 静态缓存方法


        /// <summary>
        /// 通过缓存获取 单个对象 by id
        /// </summary>
        public static Ixmefen.Model.WF_FlowDepute GetWF_FlowDeputeModel(int id)
        {
            // Looks the row up in the cached table rather than the database. ConvertToObj turns a
            // missing row into null.
            return ConvertToObj(Get_WF_FlowDepute_byKeyField(id));
        }

        /// <summary>
        /// 获取整个数据表，通过静态缓存
        /// </summary>
        public static DataTable GetAll_WF_FlowDepute()
        {
            // The cache key is "/" plus TableName. When the entry is missing, the whole table is
            // read with DbHelperSQL.Query and no connection string, then stored with a third
            // argument of 60 * 12 * 60 = 43200. No method in this file removes or refreshes the
            // entry, so Add, Update and Delete do not change the cached rows.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = null;
                StringBuilder strSelect = new StringBuilder();
                strSelect.Append("SELECT  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSelect.Append(" FROM [WF_FlowDepute] ");
                ds = DbHelperSQL.Query(strSelect.ToString());
                // Tables[0] is stored in the cache and also returned, so the first caller sees the
                // same table that was just cached.
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 60 * 12 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 获取 单个数据行，主健 Id
        /// </summary>
        public static System.Data.DataRow Get_WF_FlowDepute_byKeyField(int id)
        {
            // Repeats the load from GetAll_WF_FlowDepute inline. Both must keep the same key and
            // column list, or they would fill the cache with different tables.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = null;
                StringBuilder strSelect = new StringBuilder();
                strSelect.Append("SELECT  [Id],[FlowId],[FlowName],[UserId],[UserName],[CreatorId],[CreatorUserName],[CreateDate],[StartDate],[EndDate],[IsClose],[IsAlways],[SupportAllFlow],[NoteType],[NoteContent]   ");
                strSelect.Append(" FROM [WF_FlowDepute] ");
                ds = DbHelperSQL.Query(strSelect.ToString());
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 60 * 12 * 60);
                dt = ds.Tables[0];
            }

            if (dt == null) return null;
            // The filter is a DataTable.Select expression, not SQL, with the id written as a
            // quoted literal. For example, id 7 gives "Id='7' ". The first matching row is
            // returned, and null if none match.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim()+"' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }

        /// <summary>
        /// 获取单个数据行，通过复杂的条件
        /// </summary>
        public static DataRow[] Get_WF_FlowDepute_BystrWhere(string strWhere)
        {
            // Here strWhere is a DataTable.Select filter evaluated in memory over the cached
            // table, for example "[UserId]=3 and [IsClose]=false". An empty filter returns every
            // row. The returned rows belong to the table from GetAll_WF_FlowDepute.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_FlowDepute();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 通过复杂的条件字符串，获取Model结合
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetAllModel_ByWhere(string strWhere)
        { 
            // The filter is cleaned here and again inside Get_WF_FlowDepute_BystrWhere before it
            // is evaluated.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowDepute_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
							

		/// <summary>
		/// 获取对象(静态缓存)BY UserId
		/// </summary>
		public static DataRow[] Get_WF_FlowDepute_byUserId( int userId)
		{
            // The integer is concatenated into the filter, so userId 3 gives "[UserId]=3".
            return Get_WF_FlowDepute_BystrWhere("[UserId]=" + userId);
		}

        /// <summary>
        /// 获取Model List 通过缓存  BY UserId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetAllModel_ByUserId(int userId)
        {
            // No matching rows give an empty array, and so an empty list.
            DataRow[] drs = Get_WF_FlowDepute_byUserId(userId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取DataTable 表ByUserId
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row into the new
            // table. The result is a separate table whose rows can be edited without touching the
            // table from GetAll_WF_FlowDepute. With no match, it is an empty table with the full
            // schema.
            DataTable dt = GetAll_WF_FlowDepute();
            DataTable dt1 = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
            {
                dt1.ImportRow(dr);
            }
            return dt1;
        }
							

        /// <summary>
        /// 获取对象(静态缓存)BY UserId,FlowId
        /// </summary>
        public static DataRow[] Get_WF_FlowDepute_byUserId(int userId, int flowId)
        {
            // Both keys are concatenated, so userId 3 and flowId 12 give "[UserId]=3 and
            // [FlowId]=12".
            return Get_WF_FlowDepute_BystrWhere("[UserId]=" + userId+" and [FlowId]="+flowId);
        }

        /// <summary>
        /// 获取Model List 通过缓存  BY UserId,FlowId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetAllModel_ByUserId(int userId, int flowId)
        {
            DataRow[] drs = Get_WF_FlowDepute_byUserId(userId,flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取DataTable 表ByUserId,FlowId
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId, int flowId)
        {
            // Same copy-into-a-clone approach as the single-key version, filtered on both UserId
            // and FlowId.
            DataTable dt = GetAll_WF_FlowDepute();
            DataTable dt1 = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + userId+ " and [FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                dt1.ImportRow(dr);
            }
            return dt1;
        }
							

		/// <summary>
		/// 获取对象(静态缓存)BY FlowId
		/// </summary>
		public static DataRow[] Get_WF_FlowDepute_byFlowId( int flowId)
		{
            // flowId 12 gives the filter "[FlowId]=12" over the cached table.
            return Get_WF_FlowDepute_BystrWhere("[FlowId]=" + flowId);
		}

        /// <summary>
        /// 获取Model List 通过缓存  BY FlowId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetAllModel_ByFlowId(int flowId)
        {
            DataRow[] drs = Get_WF_FlowDepute_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取DataTable 表ByFlowId
        /// </summary>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Returns a detached copy of every cached row in the flow.
            DataTable dt = GetAll_WF_FlowDepute();
            DataTable dt1 = dt.Clone();
            DataRow[] drs = dt.Select("[FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                dt1.ImportRow(dr);
            }
            return dt1;
        }
							

		/// <summary>
		/// 获取对象(静态缓存)BY CreatorId
		/// </summary>
		public static DataRow[] Get_WF_FlowDepute_byCreatorId( int creatorId)
		{
            // creatorId 5 gives "[CreatorId]=5"; the rows still belong to the cached table.
            return Get_WF_FlowDepute_BystrWhere("[CreatorId]=" + creatorId);
		}

        /// <summary>
        /// 获取Model List 通过缓存  BY CreatorId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetAllModel_ByCreatorId(int creatorId)
        {
            DataRow[] drs = Get_WF_FlowDepute_byCreatorId(creatorId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取DataTable 表ByCreatorId
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Returns a detached copy of every cached row with that creator.
            DataTable dt = GetAll_WF_FlowDepute();
            DataTable dt1 = dt.Clone();
            DataRow[] drs = dt.Select("[CreatorId]=" + creatorId);
            foreach (DataRow dr in drs)
            {
                dt1.ImportRow(dr);
            }
            return dt1;
        }
							

        /// <summary>
        /// 获取对象(静态缓存)BY CreatorId,FlowId
        /// </summary>
        public static DataRow[] Get_WF_FlowDepute_byCreatorId(int creatorId, int flowId)
        {
            // creatorId 5 and flowId 12 give "[CreatorId]=5 and [FlowId]=12".
            return Get_WF_FlowDepute_BystrWhere("[CreatorId]=" + creatorId+" and [FlowId]="+flowId);
        }

        /// <summary>
        /// 获取Model List 通过缓存  BY CreatorId,FlowId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowDepute> GetAllModel_ByCreatorId(int creatorId, int flowId)
        {
            DataRow[] drs = Get_WF_FlowDepute_byCreatorId(creatorId,flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 获取DataTable 表ByCreatorId,FlowId
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId(int creatorId, int flowId)
        {
            // Copies the rows matching both keys into a new table with the cached schema.
            DataTable dt = GetAll_WF_FlowDepute();
            DataTable dt1 = dt.Clone();
            DataRow[] drs = dt.Select("[CreatorId]=" + creatorId+ " and [FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                dt1.ImportRow(dr);
            }
            return dt1;
        }
			
		#endregion  Method
	}
}
