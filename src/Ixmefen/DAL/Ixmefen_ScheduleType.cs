/*
 * Gives data access to the Ixmefen_ScheduleType table (TypeId, TypeName, OrderNO, CreatorId,
 * CreatorName, CreateTime). Static methods build SQL text and SqlParameter arrays and hand them to
 * DbHelperSQL, and instance wrappers forward the ConnectionString field to them. Results come back
 * as DataSet, DataRow or SqlDataReader, or as Ixmefen.Model.Ixmefen_ScheduleType objects through
 * ConvertToObj and ConvertObjToEntityList, while GetSqlParameter maps a model to the insert and
 * update parameters. Free-text where, sort and field fragments pass through GalroliaHelper before
 * being concatenated into the SQL. A second read path loads the whole table into Caches under
 * "/Ixmefen_ScheduleType" and filters it in memory with DataTable.Select; no method here clears or
 * refreshes that entry, so writes made through this class do not reach it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Cache;


namespace Ixmefen.DAL
{
	/// <summary>
	/// Ixmefen_ScheduleType
	/// </summary>
    public class Ixmefen_ScheduleType
    {
        #region 预定义变量

        /// <summary>
        /// Appended by the first Query overload so both its first-page and later-page selects
        /// return rows in ascending TypeId order, the order its key-boundary paging depends on.
        /// </summary>
        public const string OrderByStr = " order by [TypeId] ";
        /// <summary>
        /// Key column name handed to DbHelperSQL.GetMaxId and Query_page, and used by ConvertToObj
        /// to read the id from a row.
        /// </summary>
        public const string KeyField = "TypeId";
        public const string TableName = "Ixmefen_ScheduleType";

        /// <summary>
        /// Read only by the instance wrappers near the end of the class; an empty value makes the
        /// static methods they call take the DbHelperSQL overloads without a connection string,
        /// except GetModel, which passes it straight to DbHelperSQL.Query.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Leaves ConnectionString empty, so instance calls go to the DbHelperSQL overloads that
        /// take no connection string.
        /// </summary>
        public Ixmefen_ScheduleType()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Keeps the given string for the instance wrappers; null or empty behaves like the
        /// parameterless constructor because the static methods test for both, apart from GetModel,
        /// which receives it untested.
        /// </summary>
        public Ixmefen_ScheduleType(string connectionString)
        {
            ConnectionString = connectionString;
        }

        #endregion



        /// <summary>
        /// 得到最大ID
        /// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // A null or empty connection string sends the call to the DbHelperSQL overload that
            // takes none; the same branch recurs throughout the class, while GetModel and
            // Query_page pass the value on without this test.
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);

            }
            else
            {
                return DbHelperSQL.GetMaxId(KeyField, TableName);
            }
		}


        /// <summary>
        /// 得到符合条件的记录数
        /// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Counts by fetching every matching row and reading Rows.Count, so the whole result
			// set is transferred; for example, a filter matching 3 rows gives a one-table DataSet
			// with 3 rows and the method returns 3.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]");
			strSql.Append("  from [Ixmefen_ScheduleType]");

            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // strWhere is appended after " where " as raw SQL text, so it must be a bare condition
            // such as "[CreatorId]=3" without the where keyword; a blank string leaves the table
            // unfiltered.
            if (strWhere.Trim() != "")
			{
				strSql.Append(" where "+strWhere);
			}

            DataSet dataSet = null;
            if (myConnectionString != null && myConnectionString != "")
            {
                dataSet = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            else
            {
                dataSet = DbHelperSQL.Query(strSql.ToString());
            }

		    return dataSet.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在主键
        /// </summary>
		public static bool Exists(int typeId, string myConnectionString)
		{
			// Looks up by TypeId alone, so it reports a row whatever its CreatorId, unlike the
			// Delete and GetModel overloads that also take creatorId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_ScheduleType]");
			strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4),};

            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            }

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
		}




        /// <summary>
        /// 是否存在给定的字段的值
        /// </summary>
		public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
		{
            //防止SQL注入
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // Name and value go through separate GalroliaHelper filters before DbHelperSQL.Exists
            // combines them with TableName; isInt is forwarded unchanged.
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            }

            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
		}

        /// <summary>
        /// 是否存在（基于Where语句）
        /// </summary>
        public static bool Exists(string strWhere)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Takes no connection string: it always uses the one from
            // ConnectString.GetConnectionString_ByWebConfig, and checks the filtered where text
            // against TableName.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #region 实体转换


        /// <summary>
        /// DataRow===》对象
        /// </summary>        
        public static  Ixmefen.Model.Ixmefen_ScheduleType ConvertToObj(System.Data.DataRow dr)
        {
            // Fills a new model column by column; a null row yields null instead, and
            // GetIxmefen_ScheduleTypeModel relies on that to return null when the cached lookup
            // finds nothing.
            Ixmefen.Model.Ixmefen_ScheduleType model = new Ixmefen.Model.Ixmefen_ScheduleType();
            if (dr != null)
            {
                // Each value goes through ToString and Trim before conversion, so padded text is
                // trimmed and a DBNull column becomes the empty string before
                // TypeConverter.StrToInt sees it.
                model.TypeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                {
                    model.TypeName = dr["TypeName"].ToString().Trim();
                }
                // OrderNO and CreatorId follow the same trim-then-StrToInt path as TypeId.
                model.OrderNO = TypeConverter.StrToInt(dr["OrderNO"].ToString().Trim());
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                {
                    model.CreatorName = dr["CreatorName"].ToString().Trim();
                }
                // DateTime.MinValue is passed as the second argument, the same value
                // GetSqlParameter and GetSqlCommand_SetParameters turn into DBNull, so a model
                // whose CreateTime is MinValue is written back as NULL.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// DataRow[]===》对象泛型动态列表
        /// </summary>        
       public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Builds one model per row in array order; the array itself is not reassigned even
            // though it is passed by ref.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType>();
            Ixmefen.Model.Ixmefen_ScheduleType model = new Ixmefen.Model.Ixmefen_ScheduleType();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        #endregion

        #region SQL和参数动态生成

       /// <summary>
       /// 生成参数
       /// </summary>
       /// <returns></returns>
       public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_ScheduleType model)
       {
           // Names must match the @ names in the insert and update text, since SqlClient matches
           // parameters by name; @TypeId is supplied even though the default insert text does not
           // reference it, and custom SQL given to Add or Update should use these same six names.
           SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4), 
 					new SqlParameter("@TypeName", SqlDbType.VarChar,100), 
 					new SqlParameter("@OrderNO", SqlDbType.Int,4), 
 					new SqlParameter("@CreatorId", SqlDbType.Int,4), 
 					new SqlParameter("@CreatorName", SqlDbType.VarChar,100), 
 					new SqlParameter("@CreateTime", SqlDbType.DateTime)  
        };

           parameters[0].Value = model.TypeId;
           // For a TypeId below 1, e.g. 0 on a model not yet stored, the parameter becomes
           // InputOutput, so after execution its Value can hold whatever the command assigns to
           // @TypeId; ids of 1 or more stay input-only.
           if (model.TypeId < 1) parameters[0].Direction = ParameterDirection.InputOutput;

           parameters[1].Value = model.TypeName;
           parameters[2].Value = model.OrderNO;
           parameters[3].Value = model.CreatorId;
           parameters[4].Value = model.CreatorName;
           // MinValue is sent as DBNull rather than as a date, since the SQL Server datetime type
           // starts at 1753 and could not hold it; any other value is sent as it is.
           if (model.CreateTime != DateTime.MinValue ) parameters[5].Value = model.CreateTime;
           else parameters[5].Value = DBNull.Value;
           return parameters;
       }

       /// <summary>
       /// 生成添加的SQL语句
       /// </summary>
	   /// <returns>返回string</returns>
       public static System.Text.StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A non-blank strSQL is used verbatim; only null or whitespace-only input selects the
            // default statement.
            if (strSQL == null || strSQL.Trim() == "")
            {
                // Inserts every column except TypeId, which is left for the database to supply;
                // the trailing select returns @@IDENTITY, the last identity value generated in the
                // session, which Add reads as the new id.
                strSQL = @"
 Insert into Ixmefen_ScheduleType ( 
 [TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime] 
) values (
 @TypeName,@OrderNO,@CreatorId,@CreatorName,@CreateTime 
) 
 ;select @@IdENTITY ";

            }


            StringBuilder strResultSQL = new StringBuilder(strSQL);
            return strResultSQL;
        }

       /// <summary>
       /// 生成更新的SQL语句
       /// </summary>
	   /// <returns>返回string</returns>
       public static System.Text.StringBuilder GetSqlString_Update(string strSQL)
        {
            // Same rule as the insert builder: custom text wins unless it is null or blank.
            if (strSQL == null || strSQL.Trim() == "")
            {
                // TypeId and CreatorId appear only in the where clause, so an update never changes
                // the creator and touches no row when the model's CreatorId differs from the
                // stored one; for example, TypeId 5 stored with CreatorId 3 is not updated by a
                // model carrying CreatorId 4.
                strSQL = @"update Ixmefen_ScheduleType set [TypeName]=@TypeName,[OrderNO]=@OrderNO,[CreatorName]=@CreatorName,[CreateTime]=@CreateTime

 where [TypeId]=@TypeId and [CreatorId]=@CreatorId";
            }

            StringBuilder strResultSQL = new StringBuilder(strSQL);
            return strResultSQL;
        }

        /// <summary>
        /// 生成添加的sql语句和参数对
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_ScheduleType modelObj, string strInsertSQL)
        {
            // Returns a one-element list holding the insert text and its parameters, built the
            // same way Add builds them, for callers that gather commands into a list.
            List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlCmdList;
        }

        /// <summary>
        /// 生成更新用的sql语句和参数对
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_ScheduleType modelObj, string strUpdateSQL)
        {
            List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            // Unlike the insert entry, update entries are tagged EffentNextType.ExcuteEffectRows,
            // as are the delete entries below.
            sqlCmdList.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows));
            return sqlCmdList;
        }

         /// <summary>
        /// 缓存中的数据更新参数数组
        /// </summary>        
        public static bool GetSqlCommand(ref SqlCommand  cmd, Ixmefen.Model.Ixmefen_ScheduleType model)
         {
            // AddParameters must run first, because SetParameters writes by position into the six
            // parameters it creates.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 缓存中的数据更新参数数组
        /// </summary>        
       public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ScheduleType model)
        {
            // A null command is replaced by a new SqlCommand, and because cmd is passed by ref the
            // caller receives that new instance.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first means a reused command ends with exactly six parameters in the order
            // TypeId, TypeName, OrderNO, CreatorId, CreatorName, CreateTime, whatever it held
            // before.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@TypeName", SqlDbType.VarChar, 100));
			cmd.Parameters.Add(new SqlParameter("@OrderNO", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
			cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar, 100));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			return true;
        }

        /// <summary>
        /// 缓存中的数据更新参数数组
        /// </summary>        
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_ScheduleType model)
        {
            // Indexes 0 to 5 follow the order set by GetSqlCommand_AddParameters, so that method
            // must have run on this command first.
            cmd.Parameters[0].Value = model.TypeId;
			cmd.Parameters[1].Value = model.TypeName;
			cmd.Parameters[2].Value = model.OrderNO;
			cmd.Parameters[3].Value = model.CreatorId;
			cmd.Parameters[4].Value = model.CreatorName;
			// Same MinValue-to-DBNull rule as GetSqlParameter; unlike there, @TypeId here always
			// keeps the default input direction.
			if (model.CreateTime != DateTime.MinValue ) cmd.Parameters[5].Value = model.CreateTime;
           else cmd.Parameters[5].Value = DBNull.Value;
			return true;
        }
       
        /// <summary>
        /// 生成删除用的sql语句和参数对
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int typeId, int creatorId)
        {
            List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            // Wraps the single entry from GetCommandInfo_Delete in a list, so the delete text
            // lives in one place for both the list and single forms.
            sqlCmdList.Add(GetCommandInfo_Delete(typeId, creatorId));
            return sqlCmdList;
        }

        /// <summary>
        /// 生成删除用的sql语句和参数对
        /// </summary>
        public static List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int typeId)
        {
            List<Ixmefen.DBUtility.CommandInfo> sqlCmdList = new List<Ixmefen.DBUtility.CommandInfo>();
            sqlCmdList.Add(GetCommandInfo_Delete(typeId));
            return sqlCmdList;
        }

        /// <summary>
        /// 生成添加的对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_ScheduleType modelObj, string strInsertSQL)
        {
            // Builds the same text and parameters as GetSqlCmdList_Insert, returned as a bare
            // CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// Update counterpart of GetCommandInfo_Insert; the where clause of the default text needs
        /// both TypeId and CreatorId from the model.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_ScheduleType modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 生成删除的对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int typeId, int creatorId)
        {
            // Removes a row only when both TypeId and CreatorId match, mirroring the where clause
            // of the default update text.
            string strSQL = "delete  From [Ixmefen_ScheduleType]  where [TypeId]=@TypeId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int, 4),new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = typeId;
			parameters[1].Value = creatorId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }
        /// <summary>
        /// 生成删除的对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int typeId)
        {
            // Key-only variant: deletes by TypeId whatever the row's CreatorId.
            string strSQL = "delete  From [Ixmefen_ScheduleType]  where [TypeId]=@TypeId ";
            SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int, 4) };
            parameters[0].Value = typeId;
            return new Ixmefen.DBUtility.CommandInfo(strSQL, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }
        #endregion

        #region direct DB base



        /// <summary>
        /// 添加一条数据 
        /// </summary>
        /// <param name="strAddSQL">添加的sql语句，如果为空，按照自动的生成</param>
        public static int Add(Ixmefen.Model.Ixmefen_ScheduleType model, string strAddSQL, string myConnectionString)
        {
            // A model with a null TypeName is refused with -1 before any SQL is built or sent, the
            // same -1 returned when the insert yields no value.
            if (model.TypeName == null) return -1;

            StringBuilder strSql = Ixmefen.DAL.Ixmefen_ScheduleType.GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = Ixmefen.DAL.Ixmefen_ScheduleType.GetSqlParameter(model);


            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
            {
                // When the default insert text is used, the batch's trailing select is what
                // supplies obj here.
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            }
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // @@IDENTITY is numeric in T-SQL, so obj arrives as a decimal and Convert.ToInt32
                // turns e.g. 42m into 42; custom insert text must also end by selecting a value
                // for an id to come back.
                return System.Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 添加一条数据 
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_ScheduleType model, string myConnectionString)
        {
            // Null custom SQL makes GetSqlString_Insert fall back to the default insert statement.
            return Add(model, null, myConnectionString);
        }



        /// <summary>
        /// 更新一条数据
        /// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_ScheduleType model, string strUpdateSQL,string myConnectionString)
		{
            // Custom update text, when given, must still use the parameter names produced by
            // GetSqlParameter.
            StringBuilder strSql = Ixmefen.DAL.Ixmefen_ScheduleType.GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = Ixmefen.DAL.Ixmefen_ScheduleType.GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}





        /// <summary>
        /// 更新一条数据
        /// </summary>
		public static bool  Update(Ixmefen.Model.Ixmefen_ScheduleType model,string myConnectionString)
		{
            // Passes null so the default update text, keyed on TypeId and CreatorId, is used.
            return Update(model,null,myConnectionString);
        }
        

        /// <summary>
        /// 删除一条数据
        /// </summary>
		public static bool Delete(int typeId,int creatorId,string myConnectionString)
		{
			// Matches on both keys like GetCommandInfo_Delete(typeId, creatorId), but executes at
			// once instead of returning a command.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ScheduleType] ");
			strSql.Append(" where [TypeId]=@TypeId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4),new SqlParameter("@CreatorId", SqlDbType.Int) };

			parameters[0].Value = typeId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);

            }

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int typeId, string myConnectionString)
        {
            // Executes the key-only delete immediately; a row matches whatever its CreatorId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@TypeId", SqlDbType.Int,4) };
            parameters[0].Value = typeId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除数据表所有记录
        /// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// The statement has no where clause, so every row of the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_ScheduleType] ");
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

		}
        


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_ScheduleType GetModel(int typeId,int creatorId,string myConnectionString)
		{
			// top 1 keeps at most one row even if the pair matches several.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime] ");
			strSql.Append("  from [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId and [CreatorId]=@CreatorId ");
			SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			parameters[0].Value = typeId;
			parameters[1].Value = creatorId;

			Ixmefen.Model.Ixmefen_ScheduleType modelObj =new  Ixmefen.Model.Ixmefen_ScheduleType();

            // Unlike GetDataSet, both GetModel overloads pass the connection string to
            // DbHelperSQL.Query without the null-or-empty test.
            DataSet dataSet = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, no table or no row all give null; otherwise only the first row is
            // converted.
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dataSet.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
                return modelObj;
            }
            else
            {
                return null;
            }
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ScheduleType GetModel(int typeId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime] ");
            strSql.Append("  from [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int,4) };
            parameters[0].Value = typeId;

            Ixmefen.Model.Ixmefen_ScheduleType modelObj =new  Ixmefen.Model.Ixmefen_ScheduleType();

            // Single-key lookup, so the row found may belong to any creator.
            DataSet dataSet = DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
            if (dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dataSet.Tables[0].Rows[0];
                modelObj = ConvertToObj(dr);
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
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			// Lists all six columns with no order by, so rows come back in whatever order the
			// server returns them.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");

            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A null or empty condition after filtering means no where clause, which returns the
            // whole table.
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }

                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params System.Data.SqlClient.SqlParameter[] cmdParms)
		{
			// strWhere may refer to @ names supplied in cmdParms, as GetDataRowS_byCreatorId does
			// with "[CreatorId]=@CreatorId"; the text still goes through RemoveUnSafeOfSql before
			// use.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");

            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "")
            {
                // The parameters go to DbHelperSQL.Query on both branches, while the parameterless
                // GetList uses Query_MyConnString when a connection is given.
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            }

            return DbHelperSQL.Query(strSql.ToString(),cmdParms );
		}

        /// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// strFields is the raw select list, e.g. "[TypeId],[TypeName]"; after filtering it is
			// appended after select as it stands.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");

            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            //防止SQL注入
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // The " Order by " keyword is added here, so strOrderBy holds only the columns,
                // e.g. "[OrderNO] desc"; the Query overload taking strSort expects the keyword
                // inside its string instead.
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }

            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
		/// 获得前几行数据列表
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
            // n is written into the SQL as text, e.g. n = 5 gives "select top 5"; no order by is
            // added.
            strSql.Append("select top " + n.ToString() + "  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);

            }

                return DbHelperSQL.Query(strSql.ToString());


        }





        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> GetModelList(string strWhere, string myConnectionString)
        {
            // Goes through the two-argument GetList, so the same where and connection rules apply.
            DataSet dataSet = GetList(strWhere, myConnectionString);
            // An empty result gives null, not an empty list, so callers must check for null.
            if (dataSet == null || dataSet.Tables.Count < 1 || dataSet.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = dataSet.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }








        /// <summary>
        /// 查询语句（高效分页）
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // start is the number of matching rows to skip; negative values are treated as 0, the
            // first page.
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            // The first page needs no skip: a plain select top limit with the filter and ascending
            // TypeId order.
            if (start == 0)
            {
                //第一页
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
                strSql.Append(" FROM [Ixmefen_ScheduleType] ");

                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);

                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip by key instead of by row count. With start = 20 and limit = 10,
                // the inner select takes the first 20 matching TypeIds in ascending order, max
                // gives the 20th of them, say 57, and the outer select returns the next 10
                // matching rows with TypeId above 57, i.e. rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
                strSql.Append(" FROM [Ixmefen_ScheduleType] ");

                strSql.Append("  where [TypeId]> ");
                strSql.Append(" (select max ([TypeId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TypeId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the skipped set too, so start counts only
                    // matching rows; SQL Server requires the derived table to carry an alias.
                    strSql.Append(" (select * from [Ixmefen_ScheduleType] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_ScheduleType] ");

                strSql.Append(" order by [TypeId] ");
                strSql.Append(") as T ");
                strSql.Append(  " ) ");
                // The outer select repeats the filter, so rows past the key boundary that fail it
                // do not fill the page.
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");

                }
                // Both selects order by TypeId, which keeps the boundary taken from the inner
                // query consistent with the rows the outer one returns.
                strSql.Append(OrderByStr);


            }

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
        /// 查询语句（高效分页）
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort is a complete clause including its keyword, e.g. "order by [OrderNO] desc",
            // because it is appended after a single space; an empty string adds no ordering.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
         

            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                //第一页
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
                strSql.Append(" FROM [Ixmefen_ScheduleType] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);

                }
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
                strSql.Append(" FROM [Ixmefen_ScheduleType] ");

                // Later pages exclude the first start TypeIds under the caller's sort with not in
                // rather than a max boundary, since an arbitrary sort does not keep TypeIds
                // ascending; with start = 20 and limit = 10, the 20 ids at the head of the sorted
                // matching rows are excluded and the next 10 in that order are returned.
                strSql.Append("  where [TypeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TypeId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ScheduleType] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_ScheduleType] ");

                // The same strSort closes the inner select and, below, the outer one, so skipped
                // rows and returned rows follow one order.
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");

                }
                strSql.Append(" " + strSort);


            }

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.Query(strSql.ToString());

        }


        /// <summary>
        /// 查询语句（高效分页）
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Same skip-and-limit contract as Query but newest-first by TypeId: with start = 0 and
            // limit = 10 it returns the 10 highest matching TypeIds.
            if (start < 0) start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                //第一页
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
                strSql.Append(" FROM [Ixmefen_ScheduleType] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [TypeId] desc");

            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());

                strSql.Append("  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");

                strSql.Append(" FROM [Ixmefen_ScheduleType] ");

                // Skips with not in over the first start ids in descending order; with start = 10
                // the outer select returns the next limit rows below those ten.
                strSql.Append("  where [TypeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TypeId] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_ScheduleType] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_ScheduleType] ");
                strSql.Append(" order by  [TypeId] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {

                    strSql.Append(" and (" + strWhere + ")");

                }

                strSql.Append(" order by [TypeId] desc");


            }


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 查询语句（高效分页）
        /// </summary>
        /// <param name="tableTitle">表名（含前缀） - 不允许为空</param>
        /// <param name="pageSize">页面大小 - 允许为空、0或负数，遇到这种情况，该函数将使用默认值”10“</param>
        /// <param name="pageIndex">当前页面索引 - 允许为空、0或负数，遇到这种情况，该函数将使用默认值”1“</param>
        /// <param name="pageCount">页面总数 - 当传入参数recCount为空或0时，该函数将返回总页数</param>
        /// <param name="recCount">记录总数 </param>
        /// <param name="sqlCondition">条件查询语句 - 允许为空</param>
        /// <param name="sqlOrderby">排序语句 - 允许为空，但不建议</param>
        /// <param name="myConnectionString">数据库连接字符串 - 允许为空</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            //防止SQL注入
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Paging is done entirely by DbHelperSQL.Query_page, which receives this table's key
            // column, column list and name besides the caller's tableTitle; the ref arguments come
            // back as that helper sets them.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime] ", TableName, sqlCondition, sqlOrderby, myConnectionString); 
        }

       



        /// <summary>
        /// 得到一个对象实体（DataRow）
        /// </summary>
        public static DataRow GetDataRow(int typeId, int creatorId,string myConnectionString)
        {
            // Returns only the first row through DbHelperSQL.Query_FirstRow; the two-key match is
            // the same as in GetModel, but no model is built.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int, 4), new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = typeId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


          /// <summary>
        /// 得到一个对象实体（DataSet）
        /// </summary>
        public static DataSet GetDataSet(int typeId, int creatorId, string myConnectionString)
        {
            // Same query as GetDataRow, returned as the full DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int, 4), new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = typeId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体（SqlDataReader）
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader(int typeId, int creatorId, string myConnectionString)
        {
            // Nothing here closes the returned SqlDataReader, so disposing it is left to the
            // caller.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId and [CreatorId]=@CreatorId");
			SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			parameters[0].Value = typeId;
			parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }





        /// <summary>
        /// 得到一个对象实体（DataRow）
        /// </summary>
        public static DataRow GetDataRow(int typeId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId ");
            SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int, 4) };
            parameters[0].Value = typeId;

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体（DataSet）
        /// </summary>
        public static DataSet GetDataSet(int typeId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId");
			SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int,4) };
			parameters[0].Value = typeId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象实体（SqlDataReader）
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader(int typeId, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [TypeId]=@TypeId");
			SqlParameter[] parameters = { new SqlParameter("@TypeId", SqlDbType.Int,4) };
			parameters[0].Value = typeId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");

            // Same where rule as GetCount: a blank condition reads the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            }
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }



        #endregion

        #region 业务方法（自动生成  根据业务表的外键返回对象数据）



        /// <summary>
        ///  得到一个对象实体 byCreatorId
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reads every row of one creator with a typed @CreatorId; the reader is returned open
            // and left for the caller to dispose.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   ");
            strSql.Append(" FROM [Ixmefen_ScheduleType] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 得到一个对象实体 ByCreatorId
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reuses the parameterized GetList, supplying both the where text naming @CreatorId
            // and the parameter that fills it.
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            DataRow[] drs = null;
            // A null DataSet or one with no tables yields null; a table without rows yields an
            // empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }


        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            // Same query as GetDataRowS_byCreatorId, returned without extracting the rows.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }

        

        /// <summary>
        ///  得到一个对象实体 ByCreatorId
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // Converts each row the parameterized GetList returned for this creator into a model,
            // keeping table order.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 删除 ByCreatorId
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Deletes every row of one creator at once; GetCommandInfo_Delete_byCreatorId holds
            // the same statement in CommandInfo form.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_ScheduleType] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;

            if (myConnectionString!=null && myConnectionString!="")
            {
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            
            }

            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 生成删除用的对象
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // Same delete as DeleteAll_byCreatorId, returned unexecuted and tagged
            // ExcuteEffectRows like the other delete entries.
            string strSql = "delete  From [Ixmefen_ScheduleType]  where [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = { new SqlParameter("@CreatorId", SqlDbType.Int) };
            parameters[0].Value = creatorId;
            return new CommandInfo(strSql, parameters, Ixmefen.DBUtility.EffentNextType.ExcuteEffectRows);
        }


        #endregion




        #region ==========非常用方法========不必写入实例以便精简代码===========

        /// <summary>
        /// 得到最大ID
        /// </summary>
		public int GetMaxId()
        {
            // Each instance method below forwards to the matching static overload with
            // ConnectionString as the last argument and adds no logic of its own.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 得到符合条件的记录数
        /// </summary>
		public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 添加一条数据 
        /// </summary>
		public int Add(Ixmefen.Model.Ixmefen_ScheduleType model)
        {
            // Goes through Add(model, ConnectionString) and so through the default insert text.
            return Add(model,ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_ScheduleType model)
        {
            return Update(model,ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int typeId,int creatorId)
        {
            return Delete(typeId,creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除数据表所有记录
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_ScheduleType GetModel(int typeId,int creatorId)
        {
            return GetModel(typeId,creatorId, ConnectionString);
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
        /// 获得前几行数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 查询语句（高效分页）
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Forwards to the ascending key-boundary Query; the strSort overload has no instance
            // wrapper.
            return Query(start, limit, strWhere, ConnectionString);

        }

        /// <summary>
        /// 查询语句（高效分页）
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体（DataRow）
        /// </summary>
        public DataRow GetDataRow(int typeId,int creatorId)
        {
            return GetDataRow(typeId,creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体（DataSet）
        /// </summary>
        public DataSet GetDataSet(int typeId,int creatorId)
        {
            return GetDataSet(typeId,creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader(int typeId,int creatorId)
        {
            return GetReader(typeId,creatorId, ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }



        #region 业务方法（自动生成  根据业务表的外键返回对象数据）

        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byCreatorId(int creatorId)
        {

            return GetReader_byCreatorId(creatorId, ConnectionString);

        }


        /// <summary>
        /// 得到一个对象实体 ByCreatorId
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }
  
        /// <summary>
        /// 得到一个对象实体 byCreatorId
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {

            return GetDataSet_byCreatorId(creatorId, ConnectionString);

        }

     

        /// <summary>
        /// 得到一个对象实体 ByCreatorId
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> GetModelList_byCreatorId(int creatorId)
        {
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }


  

        /// <summary>
        /// 删除 ByCreatorId
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }

        #endregion

      

        #endregion

       


        #region  静态成员缓存方式  GetIxmefen_ScheduleTypeModel

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ScheduleType GetIxmefen_ScheduleTypeModel(int typeId, int creatorId)
        {
            return ConvertToObj(Get_Ixmefen_ScheduleType_byKeyField(typeId,  creatorId));
 
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_ScheduleType GetIxmefen_ScheduleTypeModel(int typeId)
        {
            return ConvertToObj(Get_Ixmefen_ScheduleType_byKeyField(typeId ));

        }

         /// <summary>
         /// Returns the whole table from the cache entry "/Ixmefen_ScheduleType", loading it on a
         /// miss; the byKeyField readers and GetDataTable_ByCreatorId share the same entry.
         /// </summary>
         public static System.Data.DataTable GetAll_Ixmefen_ScheduleType()
        {

            DataTable cachedCopy = Caches.GetCache("/Ixmefen_ScheduleType");
            // Check for  the entity table in the cache
            if (cachedCopy == null)
            {
                // Each load of the cache uses DbHelperSQL.Query without a connection string, so
                // the cached rows come from the default connection whatever connection the other
                // methods were given.
                DataSet dataSet = DbHelperSQL.Query("SELECT  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   "
                               + "FROM [Ixmefen_ScheduleType] ");

                // The freshly read table is stored with 43200 as the last argument to
                // Caches.AddIntoCache and also returned directly, so on a miss the caller gets the
                // same table object that went into the cache.
                Caches.AddIntoCache("/Ixmefen_ScheduleType", dataSet.Tables[0], 43200);
                cachedCopy = dataSet.Tables[0];
            }
            return cachedCopy;
        }



 
 

        /// <summary>
        /// Two-key lookup against the cached table rather than the database; it repeats the
        /// load-on-miss code of GetAll_Ixmefen_ScheduleType instead of calling it.
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_ScheduleType_byKeyField(int typeId, int creatorId)
        {
            DataTable cachedCopy = Caches.GetCache("/Ixmefen_ScheduleType");
            // Check for  the entity table in the cache
            if (cachedCopy == null)
            {
                DataSet dataSet = DbHelperSQL.Query("SELECT  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   "
                               + "FROM [Ixmefen_ScheduleType] ");

                Caches.AddIntoCache("/Ixmefen_ScheduleType", dataSet.Tables[0], 43200);
                cachedCopy = dataSet.Tables[0];
            }
            if (cachedCopy == null) return null;
            // The filter is a DataTable expression, not T-SQL; with typeId 5 and creatorId 3 it
            // reads "TypeId='5'  and CreatorId=3", and the expression engine compares the quoted
            // value against the integer TypeId column.
            DataRow[] drs = cachedCopy.Select("TypeId='" + typeId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            // Only the first match is returned; no match gives null, which ConvertToObj passes on
            // as null.
            if (drs != null && drs.Length > 0) return drs[0];





            return null;
        }




        /// <summary>
        /// Single-key variant of the cached lookup, so the row returned may belong to any creator.
        /// </summary>
        public static System.Data.DataRow Get_Ixmefen_ScheduleType_byKeyField(int typeId)
        {
            DataTable cachedCopy = Caches.GetCache("/Ixmefen_ScheduleType");
            // Check for  the entity table in the cache
            if (cachedCopy == null)
            {
                DataSet dataSet = DbHelperSQL.Query("SELECT  [TypeId],[TypeName],[OrderNO],[CreatorId],[CreatorName],[CreateTime]   "
                               + "FROM [Ixmefen_ScheduleType] ");

                Caches.AddIntoCache("/Ixmefen_ScheduleType", dataSet.Tables[0], 43200);
                cachedCopy = dataSet.Tables[0];
            }
            if (cachedCopy == null) return null;
            // Same expression form without the creator part, e.g. "TypeId='5' "; the first
            // matching row is returned.
            DataRow[] drs = cachedCopy.Select("TypeId='" + typeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];





            return null;
        }

        /// <summary>
        /// 得到符合条件的一个数据行数组
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_ScheduleType_BystrWhere(string strWhere)
        {
            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Filters the cached table in memory, so strWhere uses DataTable expression syntax,
            // and an empty filter returns every row.
            DataTable dataTable = GetAll_Ixmefen_ScheduleType();
            if (dataTable == null) return null;
         
            return dataTable.Select(strWhere);

        }

        /// <summary>
        /// 得到符合条件的一个对象数据行动态列表
        /// </summary>
        public static  Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> GetAllModel_ByWhere(string strWhere )
        {

            //防止SQL注入
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

           // The filter passes through RemoveUnSafeOfSql here and again inside
           // Get_Ixmefen_ScheduleType_BystrWhere.
           DataRow[] drs = Get_Ixmefen_ScheduleType_BystrWhere(strWhere);
           return ConvertObjToEntityList(ref drs);

        }





        /// <summary>
        /// Builds a filter such as "[CreatorId]=3" and reads the matches from the cached table.
        /// </summary>
        public static System.Data.DataRow[] Get_Ixmefen_ScheduleType_byCreatorId(int creatorId)
        {
            return Get_Ixmefen_ScheduleType_BystrWhere("[CreatorId]=" + creatorId + "");
        }
        /// <summary>
        /// Model-list form of the cached creator lookup; with the table loaded and no match, the
        /// list is empty rather than null.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_ScheduleType> GetAllModel_ByCreatorId(int creatorId)
      {

          DataRow[] drs = Get_Ixmefen_ScheduleType_byCreatorId(creatorId);
          return ConvertObjToEntityList(ref drs);

      }

       /// <summary>
       /// 获取数据表
       /// </summary>
       public static DataTable GetDataTable_ByCreatorId(int creatorId)
        {
            // Reads the shared cached table; a creator with no rows gives an empty table that
            // still has the full schema.
            DataTable returnDataTable = GetAll_Ixmefen_ScheduleType();
            // Clone copies only the schema and ImportRow copies each matching row into it, so the
            // returned table is separate from the cached one and can be changed without touching
            // the cache.
            DataTable dataTable = returnDataTable.Clone();
            DataRow[] tempDataRows = returnDataTable.Select("[CreatorId]=" + creatorId + "");
            foreach (DataRow dr in tempDataRows)
            {
                dataTable.ImportRow(dr);
            }
            return dataTable;
        }




        #endregion
    }
}
