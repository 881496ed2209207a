 /*
  * Data access for the Ixmefen_UserTryout table. Static methods build SQL text over its eight
  * columns, bind values through SqlParameter arrays and pass the work to DbHelperSQL, while
  * ConvertToObj and ConvertObjToEntityList turn the returned DataRows into
  * Model.Ixmefen_UserTryout objects. Most static methods take a connection string and use it when
  * it is non-null and non-empty; otherwise they call the DbHelperSQL overload that takes none. The
  * instance methods near the end pass in the ConnectionString field set by the constructor.
  * Filter, field and sort fragments go through GalroliaHelper before being joined into SQL,
  * whereas ids and user ids are bound as parameters. Insert, update and delete statements can also
  * be packaged as CommandInfo objects for batch runs, and a cached copy of the whole table under
  * "/Ixmefen_UserTryout" backs the keyed and filtered lookups in the last regions.
  */
 using System;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using System.Text;
using Ixmefen.DBUtility;
using System.Data.SqlClient;
using System.Data;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_UserTryout
	///T4Template:ADOTemplateForDALSimple.tt  for VS2010. 2013-05-22   21:56:20
	/// </summary>
	public class Ixmefen_UserTryout
	{
		#region 变量定义
				
				/// <summary>
				/// 排序 固定定死，请不要修改
				/// </summary>
				public const string OrderByStr = "  order by  UserId ";

				/// <summary>
				/// 这个类处理的表的键字段 (AutoIncrement=True, Required=True)
				/// </summary>
				public const string KeyField = "Id";

				/// <summary>
				/// 这个类处理的表名
				/// </summary>
				public const string TableName = "Ixmefen_UserTryout";
				

				/// <summary>
				/// 数据库连接字符串
				/// </summary>
				public string ConnectionString = "";

		#endregion

		#region 构造函数

				/// <summary>
				/// 构造函数
				/// </summary>
				public Ixmefen_UserTryout()
				{
					// With an empty string, most instance wrappers end up in the DbHelperSQL
					// overloads without a connection string; GetModel instead passes the empty
					// string on to DbHelperSQL.Query as it is.
					ConnectionString = "";
				}

				/// <summary>
				/// 构造函数
				/// </summary>
				public Ixmefen_UserTryout(string connectionString)
				{
					// The value is stored unchecked, so null and "" both lead to the fallback
					// branch in the static methods that test for them.
					ConnectionString = connectionString;
				}
          

		#endregion

		#region 基本方法

					
                    #region GetMaxId 获得当前最大的 键 值    2013-05-22   21:56:20

        /// <summary>
        /// 获得当前最大的 键 值(AutoIncrement=True, Required=True)
        ///           注意： 在高并发情况下不要使用，可能会出现主键重复问题.
        /// </summary>
		public static int GetMaxId(string myConnectionString)
        {
            // A non-null, non-empty string selects the explicit-connection overload, and null or
            // "" falls to the one without it; the same two-way test recurs in most methods below.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }
                    #endregion GetMaxId 

                    #region GetCount( string strWhere) 获得总数，不带分页   2013-05-22   21:56:20

        /// <summary>
        /// 按条件查询记录总数。
        /// 注意：strWhere 不要带 and 前缀，不要带 where 前缀。
        /// </summary>
        /// <param name="strWhere">过滤条件</param>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is taken on the client: the query returns every matching row with all
            // eight columns, and the method reports how many rows arrived rather than running a
            // SQL count. No ORDER BY is added because only the number of rows is used.
            StringBuilder strSql = new StringBuilder();

            //不带分页功能
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]  from [Ixmefen_UserTryout]");
            
            // The cleaned text, not the caller's original, decides whether a WHERE clause is
            // appended.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                // Example: strWhere "[UserId]=5" gives "... from [Ixmefen_UserTryout] where
                // [UserId]=5", while a blank string counts the whole table.
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            // Same connection choice as elsewhere, except the explicit branch goes through
            // Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());


            // The result is the row count of the first table, so a filter that matches nothing
            // gives 0.
            int iTotalRecords = ds.Tables[0].Rows.Count;


            return iTotalRecords;

        }

                    #endregion GetCount

                    #region   是否存在该记录 2013-05-22   21:56:20

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        /// <param name="id">主键值</param>
        /// <returns>是否已经存在</returns>
        public static bool Exists(int id, string myConnectionString)
        {
                       StringBuilder strSql = new StringBuilder();
			
             // Counts the rows with the given Id, which is bound as an int parameter, so no text
             // cleaning is needed here; turning the count into true or false is left to
             // DbHelperSQL.Exists.
             strSql.Append("select count(1) from [Ixmefen_UserTryout]");
            strSql.Append(" where [Id]=@Id ");
			
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            
            // Both branches pass the same SQL and parameter array and differ only in the
            // connection used.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
			
            
        }

        /// <summary>
        /// 是否存在该记录，根据 某个字段，不至于[ID]主键
        /// </summary>        
        /// <param name="isInt">字段的类型是否是数字类型[true,false]--[字符型,数字型]</param>
        /// <param name="fieldName">字段名称--不要使用非法字符</param>
        /// <param name="fieldValue">字段值--不要使用非法字符</param>
        /// <returns>是否已经存在</returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // Name and value are cleaned by separate GalroliaHelper methods because one is written
            // as a column name and the other as a value.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            // isInt is forwarded unchanged, and per the parameter notes it tells
            // DbHelperSQL.Exists whether the column is character or numeric.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);

            
        }


        #region Exists2 2014-08-05

        /// <summary>
        /// This overload takes no connection string and reads it every time from
        /// ConnectString.GetConnectionString_ByWebConfig(), passing only the cleaned filter and
        /// TableName on to DbHelperSQL.Exists.
        /// </summary>
        public static bool Exists(string strWhere)
        {                   
                      
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return Ixmefen.DBUtility.DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        #endregion


        #endregion



        #region  类和数据行转换
                    #region  ConvertTo
        /// <summary>
        /// DataRow对象转换到 Model.Ixmefen_UserTryout 对象中
        /// </summary>
        public static Ixmefen.Model.Ixmefen_UserTryout ConvertToObj(DataRow dr)
        {
            // A fresh model is created before the null check; for a null row it is dropped and
            // null is returned, which is how GetIxmefen_UserTryoutModel reports a missing Id.
            Ixmefen.Model.Ixmefen_UserTryout model = new Ixmefen.Model.Ixmefen_UserTryout();
             if (dr != null)
            {
				
	                        // The row must contain all eight column names or the DataRow indexer
	                        // throws; numeric columns are read as trimmed text and converted by
	                        // TypeConverter.StrToInt.
	                        model.Id=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
	                        model.Code=TypeConverter.StrToInt(dr["Code"].ToString().Trim());
	                        model.UserId=TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
	                        // String columns go through ToString and Trim, so a DBNull value
	                        // becomes an empty string rather than null.
	                        model.UserName=dr["UserName"].ToString().Trim();
	                        model.RealName=dr["RealName"].ToString().Trim();
	                        model.Pwd=dr["Pwd"].ToString().Trim();
	                        // DateTime.MinValue is handed to StrToDateTime as the fallback value,
	                        // and it is the same value that GetSqlParameter and
	                        // GetSqlCommand_SetParameters write back as DBNull.
	                        model.CreateTime=TypeConverter.StrToDateTime(  dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
	                        model.TryoutCount=TypeConverter.StrToInt(dr["TryoutCount"].ToString().Trim());
	            
				
                // The model is returned fully filled; no column is left at its default except
                // through the converters' own results.
                return model;
            }
            else
                return null;
        }


                #endregion ConvertTo

                    #region  ConvertObjToEntityList
        /// <summary>
        /// List 对象转换到 EntityList对象中
        /// <param name="drs">所有DataRow</param>
        /// </summary>
         public static List<Ixmefen.Model.Ixmefen_UserTryout> ConvertObjToEntityList(ref DataRow[] drs)
         {
             // Rows are converted in array order, one entry per row, so the list length equals
             // drs.Length; the ref parameter is only read, and the caller's array is not replaced.
             List<Ixmefen.Model.Ixmefen_UserTryout> list = new List<Ixmefen.Model.Ixmefen_UserTryout>();
             Ixmefen.Model.Ixmefen_UserTryout model = new Ixmefen.Model.Ixmefen_UserTryout();

             for (int i = 0; i < drs.Length; i++)
             {
                 // A null element in drs becomes a null entry in the list, because ConvertToObj
                 // returns null for a null row.
                 model = ConvertToObj(drs[i]);
                 list.Add(model);
             }
             // An empty array gives an empty list, not null.
             return list;
         }
                #endregion ConvertObjToEntityList

        #endregion
        #region  获取插入,更新,更新的SqlParameter 参数列表,得到SQL  CommandInfo表达式
                    #region  GetSqlParameter

        /// <summary>
        /// SqlParameter参数
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_UserTryout model)
        {
            // Builds the eight parameters in column order with the same names, types and sizes as
            // GetSqlCommand_AddParameters. The default insert and update texts refer to them by
            // name, so custom SQL passed to Add or Update may use any of them.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),
					new SqlParameter("@Code", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,50),
					new SqlParameter("@RealName", SqlDbType.VarChar,50),
					new SqlParameter("@Pwd", SqlDbType.VarChar,100),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@TryoutCount", SqlDbType.Int,4)			};
			
						parameters[0].Value = model.Id;
                        // When Id is 0 or negative, @Id becomes InputOutput so that SQL which
                        // assigns @Id can return a value through parameters[0]. The default insert
                        // instead returns the new key through select @@IDENTITY, which Add reads.
                        if (model.Id < 1)
                            parameters[0].Direction = ParameterDirection.InputOutput;
									
						parameters[1].Value = model.Code;
									
						parameters[2].Value = model.UserId;
									
						parameters[3].Value = model.UserName;
									
						parameters[4].Value = model.RealName;
									
						parameters[5].Value = model.Pwd;
									
						// DateTime.MinValue is treated as an unset CreateTime and sent as DBNull;
						// any other value is sent as it is.
						if (model.CreateTime != DateTime.MinValue)
							parameters[6].Value = model.CreateTime;
						else
                        	parameters[6].Value = DBNull.Value;
						// Numeric fields have no sentinel: a TryoutCount of 0 is stored as 0, not
						// as NULL.
						parameters[7].Value = model.TryoutCount;
			
			// A new array is built on every call, so each CommandInfo built from it owns its own
			// parameters.
			return parameters;
        }

                    #endregion
                   #region  Insert
        

        /// <summary>
        /// 获得执行--insert命令数据库的CommandInfo对象，方便值带入。
        /// </summary>
        /// <param name="strSQL">插入SQL
        ///  strInsertSQL = "insert into T_Assignment ( [F1],[Description],[F2] ) values (@F1,@Description,@F2)" ;
        /// </param>
        /// <returns>数据库的CommandInfo对象</returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {

            // A null or whitespace-only strSQL selects the default statement, and anything else is
            // used verbatim. Id is left out of the column list because the key is auto-increment,
            // and the trailing select @@IDENTITY returns the new key in the same batch. A custom
            // statement must produce a value that GetSingle can return, or Add reports -1.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_UserTryout ( 
 [Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount] 
) values (
 @Code,@UserId,@UserName,@RealName,@Pwd,@CreateTime,@TryoutCount 
) 
 ;select @@IdENTITY ";

            // Returned as a StringBuilder, although the callers here only call ToString on it.
            return new StringBuilder(strSQL);
        }


        #endregion 

                    #region  Update

        /// <summary>
        /// 获得执行--Update命令数据库的CommandInfo对象，方便值带入。
        /// </summary>
        /// <param name="strSQL">插入SQL
        ///  string strUpdateSQL = "update T_Assignment set [Title]=@Title,[Content]=@Content,[AssigneField]=@AssigneField,[AssigneeId]=@AssigneeId,[AssigneeTime]=@AssigneeTime,[BeginDate]=@BeginDate,[EndDate]=@EndDate,[PercentOfDone]=@PercentOfDone,[StateOfSYS]=@StateOfSYS where [Id]=@Id ";
        /// </param>
        /// <returns>数据库的CommandInfo对象</returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {

			// The default update writes all seven non-key columns and matches on [Id]=@Id, so
			// model.Id must hold an existing key; an Id with no row changes nothing.
			if(strSQL==null || strSQL.Trim()=="")
              strSQL = @"update Ixmefen_UserTryout set [Code]=@Code,[UserId]=@UserId,[UserName]=@UserName,[RealName]=@RealName,[Pwd]=@Pwd,
[CreateTime]=@CreateTime,[TryoutCount]=@TryoutCount
 where [Id]=@Id";

            return new StringBuilder(strSQL);
        }

        #endregion 

                    #region  GetSqlCmdList 批量组合多条SQL语句
        /// <summary>
        /// 获得执行--Insert 命令数组，方便批量执行。 
        /// </summary>
        /// <param name="modelObj">要插入的对象，最好无主键，进行此操作</param>
        /// <param name="strInsertSQL">插入语句</param>
        /// <returns>执行--插入 命令数组</returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_UserTryout modelObj, string strInsertSQL)
        {
            // A one-element list, so that callers can merge the insert into a longer batch of
            // CommandInfo objects.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();

            //用户明细表-----插入
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            // The insert CommandInfo uses the two-argument constructor, without an EffentNextType
            // value.
            return list;
        }

        /// <summary>
        /// 批量组合，更新数据
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL">更新语句</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_UserTryout modelObj, string strUpdateSQL)
        {
            // Same shape as the insert list, but the update carries
            // EffentNextType.WhenHaveContine, as do the delete CommandInfo builders below.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();

            //用户明细表----更新
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));

            return list;
        }



        #endregion

                    #region  SqlCommand 相关
        /// <summary>
        /// 根据实体构建配套的SQLCommand 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_UserTryout model)
        {

            // AddParameters must run before SetParameters, because the second assigns by position
            // 0 to 7 and relies on the first having just rebuilt the collection in that order.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // Returns true on every path; there is no failure result to test.
            return true;
        }

        /// <summary>
        /// 根据实体构建配套的SqlCommand参数,用于复用现有对象 ，
        /// 注意：必须配合  GetSqlCommand_SetParameters 联合使用
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserTryout model)
        {
            // A null cmd is replaced by a new SqlCommand, and since cmd is passed by ref the
            // caller receives that object; CommandText and Connection are left for the caller to
            // set.
            if (cmd==null)
                cmd = new SqlCommand();
            
            // Clearing first lets one SqlCommand be reused for many models without collecting
            // duplicate parameters.
            cmd.Parameters.Clear();
            // This order is what SetParameters indexes: 0 Id, 1 Code, 2 UserId, 3 UserName, 4
            // RealName, 5 Pwd, 6 CreateTime, 7 TryoutCount. Adding or moving a line here shifts
            // every later index there.
            cmd.Parameters.Add (new SqlParameter ("@Id", SqlDbType.Int, 4));
			cmd.Parameters.Add (new SqlParameter ("@Code", SqlDbType.Int, 4));
			cmd.Parameters.Add (new SqlParameter ("@UserId", SqlDbType.Int, 4));
			cmd.Parameters.Add (new SqlParameter ("@UserName", SqlDbType.VarChar, 50));
			cmd.Parameters.Add (new SqlParameter ("@RealName", SqlDbType.VarChar, 50));
			cmd.Parameters.Add (new SqlParameter ("@Pwd", SqlDbType.VarChar, 100));
			cmd.Parameters.Add (new SqlParameter ("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add (new SqlParameter ("@TryoutCount", SqlDbType.Int, 4));
			
            // Only the parameters are created here; values stay unset until
            // GetSqlCommand_SetParameters runs.
            return true;
        }

        /// <summary>
        /// 根据实体构建配套的SqlCommand参数,用于复用现有对象
        /// 注意：必须配合  GetSqlCommand_AddParameters 联合使用
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_UserTryout model)
        {
            // Unlike GetSqlParameter, @Id keeps the default Input direction here whatever model.Id
            // holds, so SQL run through this command cannot hand a key back in @Id.
            cmd.Parameters[0].Value = model.Id;
			cmd.Parameters[1].Value = model.Code;
			cmd.Parameters[2].Value = model.UserId;
			cmd.Parameters[3].Value = model.UserName;
			cmd.Parameters[4].Value = model.RealName;
			cmd.Parameters[5].Value = model.Pwd;
						// Same DateTime.MinValue to DBNull rule as in GetSqlParameter.
						if (model.CreateTime != DateTime.MinValue)
							cmd.Parameters[6].Value = model.CreateTime;
						else
                        	cmd.Parameters[6].Value = DBNull.Value;
			cmd.Parameters[7].Value = model.TryoutCount;
			
            // Returns true on every path; calling this without a prepared parameter collection
            // throws instead of returning false.
            return true;
        }
        #endregion 

        #endregion

        #endregion



        #region   执行简单SQL语句
                    #region  批量执行
        /// <summary>
        /// 删除一条数据 返回 CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps the single delete from GetCommandInfo_Delete in a list for callers that run
            // batches.
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(id));

            return list;
        }
        #endregion

        #region   获得 CommandInfo

        /// <summary>
        /// Same text and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
        /// without a list.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_UserTryout modelObj, string strInsertSQL)
        {

            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));

        }




        /// <summary>
        /// 返回 CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_UserTryout modelObj, string strUpdateSQL)
        {
            // strUpdateSQL follows GetSqlString_Update's rule: null or blank picks the default
            // update by Id.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);

        }


        /// <summary>
        /// 删除一条数据 返回 CommandInfo
        /// </summary>
        /// <param name="id"> </param>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {

            // The key is bound as @Id, so at most the one row with that Id is removed, and an
            // unknown Id removes nothing.
            string strSql = "delete  From [Ixmefen_UserTryout]  where [Id]=@Id ";

            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            // Carries EffentNextType.WhenHaveContine like the update CommandInfo.
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);

        }

        #endregion
 

        #region   执行简单SQL语句

        #region  Add 增加一条数据 不判断是否已经存在 添加记录
        /// <summary>
        /// 添加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_UserTryout model,string strAddSQL, string myConnectionString)
        {
            // UserName and Pwd must be non-null; if either is null, -1 is returned before any SQL
            // is built. Empty strings pass this check.
            if (model.UserName == null)
                return -1;
            if (model.Pwd == null)
                return -1;

			// A null or blank strAddSQL selects the default insert that ends in select @@IDENTITY.
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj=null;
			// GetSingle runs the insert batch and returns the single value it yields, here the new
			// key.
			if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
			else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
		

            // A null result is reported as -1, the same code as a rejected model, so -1 alone does
            // not tell which of the two happened.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // @@IDENTITY comes back from SQL Server as a numeric value, and Convert.ToInt32
                // turns it into the int key.
                return Convert.ToInt32(obj);
            }
           
        }
        public static int Add(Ixmefen.Model.Ixmefen_UserTryout model, string myConnectionString)
        {
            // Passing null as the SQL selects the default insert.
            return Add(model, null, myConnectionString);
        }
        #endregion

        #region Update 根据 主键，更新记录 2013-05-22   21:56:20

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_UserTryout model, string strUpdateSQL, string myConnectionString)
        {
                       
			// Unlike Add, no fields are checked before the update runs; the bool from
			// DbHelperSQL.ExecuteNonQuery is returned as it is.
			StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			
            SqlParameter[] parameters = GetSqlParameter(model);
            
            //执行 关闭了改变记录集数返回。
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);



        }

        public static bool Update(Ixmefen.Model.Ixmefen_UserTryout model, string myConnectionString)
        {
            // Passing null as the SQL selects the default update by Id.
            return Update(model, null, myConnectionString);
        }

        #endregion Update 根据 主键，更新记录

        #region   Delete 根据 主键，删除一条数据  删除实体

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id"></param>
        public static bool Delete(int id, string myConnectionString)
        {
            //---- Sql -----
            StringBuilder strSql=new StringBuilder();
            // Removes the single row whose key is bound below.
            strSql.Append("delete  From [Ixmefen_UserTryout] ");
            strSql.Append(" where [Id]=@Id ");

            //---- parameters
			
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			

            

			parameters[0].Value = id;

            // The result is whatever bool DbHelperSQL.ExecuteNonQuery returns for the delete.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {

            // Null or empty input returns false without touching the database; every other path
            // returns true, even when no row matched.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;

            // Example: "3, ,7" splits into "3", " " and "7"; the blank entry is skipped, and rows
            // 3 and 7 are deleted by two separate statements.
            string[] ids = strIds.Split(',');

            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_UserTryout] ");
            strSql.Append(" where [Id]=@Id ");


            // One parameter array serves the whole loop; its value is overwritten before each
            // execution.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};

            foreach (string id in ids)
            {
                if (id.Trim() == "")
                    continue;
			    // int.Parse throws FormatException on an entry such as "a". Deletes already run
			    // for earlier ids stay done, since nothing here groups the loop into a
			    // transaction.
			    parameters[0].Value = int.Parse(id.Trim());


                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            }
            
            // The results of the individual deletes are not inspected.
            return true;
        }
		
		/// <summary>
        /// 批量删除
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
           	//---- Sql -----
            StringBuilder strSql=new StringBuilder();
            // No WHERE clause is added, so every row in the table is deleted.
            strSql.Append("delete  From [Ixmefen_UserTryout] ");
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());

		}

        #endregion


        #region   采用DataRow 而不是 Ixmefen.Model.Ixmefen_UserTryout

        /// <summary>
        /// 返回 Ixmefen.Model.Ixmefen_UserTryout
        /// </summary>
        /// <param name="id">条件字段 无设默认值</param>
        public static Ixmefen.Model.Ixmefen_UserTryout GetModel(int id, string myConnectionString)
        {

            //---- Sql -----
            StringBuilder strSql=new StringBuilder();
            
            // top 1 limits the read to one row even though Id is the key.
            strSql.Append("select  top 1  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   from [Ixmefen_UserTryout] ");

            strSql.Append(" where [Id]=@Id ");

 			//---- parameters
			
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};

			parameters[0].Value = id;

            
            //---- execute ----
            Ixmefen.Model.Ixmefen_UserTryout  model=new Ixmefen.Model.Ixmefen_UserTryout();
            // The connection string is passed to DbHelperSQL.Query as given, without the
            // null-or-empty fallback used elsewhere.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);

            
            // null is returned when the DataSet is null, holds no table, or its first table has no
            // rows; otherwise the first row is converted.
            if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count>0)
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

        #endregion

        #endregion



        #region   执行带参SQL语句 DataRow


        #region  返回 DataRow 集合

        #region   GetList( string strWhere) 获得数据列表   2013-05-22   21:56:20


        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
            // A blank cleaned filter leaves the WHERE clause out and lists the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
			// OrderByStr is a non-empty constant, so this branch runs on every call and the rows
			// come back ordered by UserId.
			if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
			}
		
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表 - 带参数
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            //---- Sql -----
            StringBuilder strSql = new StringBuilder();
            // Same text as the overload above, but cmdParms travel with it, so strWhere may name
            // parameters such as @UserId that the caller binds; GetDataRowS_byUserId and
            // GetDataSet_byUserId use it this way.
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }


            // Here the explicit-connection branch is DbHelperSQL.Query with parameters, not
            // Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }



        #endregion

        #region   GetList(string strFields, string strWhere, string strOrderBy) 获得任意查询字段的数据列表 2013-05-22   21:56:20

        /// <summary>
        /// 获得任意查询字段的数据列表
        /// 注意 strFields 前面 不能带 top ,如有 top 请直接编写 SQL
        /// </summary>
        /// <param name="strFields">要获得的字段 类似于 "[Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]  "; </param>
        /// <param name="strWhere">过滤条件</param>
        /// <param name="strOrderBy">排序字符串</param>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            
            StringBuilder strSql=new StringBuilder();

            // The cleaned field list is placed right after select. Example: "[Id],[UserName]"
            // gives select [Id],[UserName] FROM [Ixmefen_UserTryout].
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // Ordering is up to the caller here: a non-blank value such as "[CreateTime] desc" is
            // appended after " Order by ", and a blank one leaves the rows unordered.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
            
        }

        #endregion

        #region   GetList(int n, string strWhere)获得前几行的列表 2013-05-22   21:56:20
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as a number and no ORDER BY follows, so which n rows come
            // back is up to the server. Example: n=5 with "[Code]=1" gives select top 5 ... where
            // [Code]=1.
            strSql.Append("select top " + n.ToString() + "  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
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
        #endregion

        #endregion

        #region   GetModelList(string strWhere) 获得 实体List对象 2013-05-22   21:56:20
               
        /// <summary>
        /// 查询 list对象
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_UserTryout> GetModelList(string strWhere, string myConnectionString)
        {
            // Uses the default GetList, so the models come back sorted by UserId.
            DataSet ds = GetList(strWhere, myConnectionString);
			// null, not an empty list, is returned when nothing matched.
			if (ds==null || ds.Tables.Count <1 || ds.Tables[0].Rows.Count <1) return null;
            // Select() with no filter returns every row of the table as an array for
            // ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
            
        }

        #endregion

        

        #endregion

        #region   查询指定条件返回一个指定的分页

        #region   Query(int start,int limit, string strWhere) 获得分页数据 2013-05-22   21:56:20
                                
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is a row offset, not a page number. Example: start=20 with limit=10 returns
            // the 21st to 30th matching rows in UserId order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // A negative offset is treated as the first page.
            if (start < 0)
                start = 0;
            
            StringBuilder strSql=new StringBuilder();

            //start=0时候，效率更高
            if (start == 0)
            {
                // First page: a plain select top limit with the filter and OrderByStr.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");

                strSql.Append(" FROM [Ixmefen_UserTryout] ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                //效率低一点点，大批量数据分页会比较好
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");

                strSql.Append(" FROM [Ixmefen_UserTryout] ");

                // Later pages: the inner query collects the Ids of the first start matching rows
                // in UserId order, and the outer query takes the top limit rows whose Id is not
                // among them.
                strSql.Append("  where [Id] not in ");


                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [Id] from  ");
                
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table, so the skipped Ids are counted
                    // only among matching rows.
                    strSql.Append(" (select * from [Ixmefen_UserTryout] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_UserTryout] ");

                // This inner order is written out separately from OrderByStr; the two must name
                // the same ordering or pages overlap or leave rows out.
                strSql.Append("  order by  UserId ) as T ");
                strSql.Append(" ) ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside because NOT IN only removes rows already
                    // shown; without it, non-matching rows would fill the page.
                    strSql.Append(" and (" + strWhere + ")");
                }

                // The outer order matches the inner one, so the page starts right after the
                // skipped rows.
                strSql.Append(OrderByStr);
            }
           
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());   
        }
        #endregion 

        #region   自定义排序 分页查询 Query(int start,int limit, string strWhere)  2013-05-22   21:56:20

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended raw after a space, so it must carry the order by keyword itself,
            // e.g. "order by [CreateTime] desc"; a blank strSort leaves the result unordered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;
            
            StringBuilder strSql=new StringBuilder();

            //start=0时候，效率更高
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
                strSql.Append(" FROM [Ixmefen_UserTryout] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                //效率低一点点，大批量数据分页会比较好
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
                strSql.Append(" FROM [Ixmefen_UserTryout] ");
                strSql.Append("  where [Id] not in ");
                // Here the skipped Ids are taken straight from the table with the filter and
                // strSort, without a derived table, and strSort closes the NOT IN subquery.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [Id] from  ");
                
                
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserTryout] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserTryout] ");

                strSql.Append(" " + strSort + ") ");
                

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer query reuses strSort, so the page continues in the same order as the
                // skipped Ids.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region   Query_desc  倒叙排列 分页查询 2013-05-22   21:56:20
 
        /// <summary>
        /// 分页降序查询（第一页数据）+ 按条件查询
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same offset scheme as Query, with both orders fixed to [Id] desc. Example: start=0
            // and limit=10 return the ten highest matching Ids.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            if (start < 0)
                start = 0;
            
            StringBuilder strSql=new StringBuilder();

            //start=0时候，效率更高
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
                strSql.Append(" FROM [Ixmefen_UserTryout] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                //效率低一点点，大批量数据分页会比较好
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
                strSql.Append(" FROM [Ixmefen_UserTryout] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [Id] from  ");
                
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_UserTryout] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_UserTryout] ");

                // The inner and outer orders must both stay [Id] desc for the skipped set to line
                // up with the page.
                strSql.Append(" order by  [Id] desc) ");


                // The filter is repeated outside the NOT IN for the same reason as in Query.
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
        }  //倒叙排列 分页查询

        #endregion

        #region  获得存储过程分页数据集 带总行数
        /// <summary>
        /// 获得存储过程分页数据集 红色列名不能改动其他的列名随表而变
        /// 注意：1、pageSize分页单位、pageIndex当前页码
        /// 2、存储过程名称【[pager]】
        /// *****************使用代码示例开始*****************
        /// string sqlCondition = "Id < 40 order by Id ";
        /// string sqlOrderby =" ";
        /// string tableTitle = "Ixmefen_UserTryout";
        /// int pageSize=2;//分页单位
        /// int pageIndex=3;//当前页码
        /// int pageCount=12;//总页数
        /// int recCount=25;//总记录数
        /// DataSet ds=DAL.Ixmefen_UserTryout.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, sqlCondition, sqlOrderby, myConnectionString);  
        /// if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) dataGrid1.DataSource = ds.Tables[0].DefaultView;
        /// ***************使用代码示例结束*********************
        /// </summary>
        /// <param name="tableTitle">表名称（仅name，不能有前缀DBO.后缀 不能是SQL语句）</param>
        /// <param name="pageSize">每页的记录数，分页单位</param>
        /// <param name="pageIndex">当前页的索引[传值时从1开始]返回的是纠正后的数据值</param>
        /// <param name="pageCount">返回总页数</param>
        /// <param name="recCount">返回的总记录数</param>
        /// <param name="sqlCondition">查询条件 注意：请勿带 where、top; 形式为如： [IxmefenID]>@m1 and [IxmefenID]<@m2 or [IxmefenID]=@m3</param>
        /// <param name="sqlOrderby">排序(条件与上面sqlContidion的一致) 注意：请勿带 order by; 形式为如： [IxmefenID] asc,[xx2] desc,[xx5] asc; </param>
        /// <returns>分页DataSet[Tables[0]：分页后数据结果集]</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {

            // Condition and ordering are cleaned, then everything, including KeyField, the
            // eight-column list and TableName, goes to DbHelperSQL.Query_page, and the ref values
            // come back from that call. The connection string is passed without the empty check.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
             

        }

        #endregion Query_page 获得存储过程分页数据集  end

        #endregion


        #region  自定义方法


        #region 单条信息查询 + DataRow
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {            
            //---- Sql -----
            StringBuilder strSql=new StringBuilder();
            // The Id is bound as a parameter, and DbHelperSQL.Query_FirstRow hands back the first
            // row of the result.
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
            strSql.Append(" where [Id]=@Id ");

            //---- parameters
			
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};

			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);




        }
        #endregion

        

        #region  获取单条信息
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same select by Id as GetDataRow but returns the whole DataSet, so callers check
            // Tables[0].Rows themselves.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
            strSql.Append(" where [Id]=@Id");
			
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 等到SQLDataReader对象Model，注意动态数据关闭连接问题
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {
            // Same Id lookup as GetDataSet, returned as a SqlDataReader that the caller reads
            // forward and closes.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");
            strSql.Append(" FROM [Ixmefen_UserTryout] ");
            strSql.Append(" where [Id]=@Id");
			
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            
        }
        #endregion

        #region  获得DataReader数据集

        /// <summary>
        /// 动态查询几个字段，不带返回列表
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Unlike GetList, no ORDER BY is added, and a blank cleaned filter reads the whole
            // table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");

            strSql.Append(" FROM [Ixmefen_UserTryout] ");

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

        #region   自定义操作

        #region   获取列表，根据 userId。
        /// <summary>
        /// 意见列表
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
     
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   ");

            strSql.Append(" FROM [Ixmefen_UserTryout] ");

            // UserId is not the key, so this can return many rows or none.
            strSql.Append(" where [UserId]=@UserId");
            SqlParameter[] parameters = {
				new SqlParameter("@UserId", SqlDbType.Int)           
			};

            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 返回 DataRow[] 对象 Strcuct结构
        /// </summary>
        /// <param name="userId">搜索条件</param>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            
            SqlParameter[] parameters = {
           	    new SqlParameter("@UserId", SqlDbType.Int)           
			};
            parameters[0].Value = userId;
            
            DataSet ds = null;
            
            // The filter names @UserId, and the matching parameter goes through the parameterised
            // GetList, so the rows come back sorted by UserId.
            ds = GetList("[UserId]=@UserId", myConnectionString, parameters);

            DataRow[] drs = null;
            // null is returned only when no DataSet or table came back; a table with no matching
            // rows gives an empty array.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
            
        }

        /// <summary>
        /// 返回 GetDataSet
        /// </summary>
        /// <param name="userId">搜索条件</param>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            
            SqlParameter[] parameters = {
				new SqlParameter("@UserId", SqlDbType.Int)           
			};
            parameters[0].Value = userId;
            // Same parameterised query as GetDataRowS_byUserId, returned as the DataSet itself.
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
            
        }

        /// <summary>
        /// 返回List对象 根据 经理id
        /// </summary>
        /// <param name="userId"></param>
        public static List<Ixmefen.Model.Ixmefen_UserTryout> GetModelList_byUserId(int userId, string myConnectionString)
        {
            //转换成IList
            DataRow [] drs=GetDataRowS_byUserId(userId,myConnectionString);
            // drs comes straight from GetDataRowS_byUserId, and an empty array gives an empty
            // list.
            return ConvertObjToEntityList(ref drs);
            
            
        }

        #endregion
                     


        #region 获取列表，根据 userId。


        #region 删除所有

         

        /// <summary>
        /// 删除 根据 userId。
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
                       
            //---- Sql -----
            StringBuilder strSql=new StringBuilder();
            // Deletes every row with that UserId in one statement; a user with no rows leaves the
            // table as it was.
            strSql.Append("delete  From [Ixmefen_UserTryout] ");
            strSql.Append(" where [UserId]=@UserId ");

            //---- parameters
			
            SqlParameter[] parameters = {                           
            new SqlParameter("@UserId", SqlDbType.Int)			};
			
            parameters[0].Value = userId;

            
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

            
        }



        /// <summary>
        /// 删除 根据 userId。 返回 CommandInfo
        /// </summary>
        /// <param name="userId">userId-经理</param>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
                        
            // Same delete as DeleteAll_byUserId, packaged as a CommandInfo with
            // EffentNextType.WhenHaveContine for batch execution.
            string strSql = "delete  From [Ixmefen_UserTryout]  where [UserId]=@UserId ";  //经常使用 

            SqlParameter[] parameters = {
				new SqlParameter("@UserId", SqlDbType.Int)           
			};

            parameters[0].Value = userId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);

            
        }


       #endregion



        #endregion


        #region 实例方法 - 使用当前对象的连接字符串

        /// <summary>
        /// 获得当前最大的 键 值
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method below forwards to the static overload of the same name, with
            // the ConnectionString field as the last argument.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 按条件查询记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 添加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_UserTryout model)
        {
            // Goes through the two-argument static Add, so the default insert runs and the result
            // is the new key or -1.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_UserTryout model)
        {
            // Goes through the two-argument static Update, so the default update by Id runs.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Same comma-separated id rules and true/false result as the static DeleteS.
            return DeleteS(strIds, ConnectionString);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row in the table through the connection held by this instance.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 返回 Ixmefen.Model.Ixmefen_UserTryout
        /// </summary>
        public Ixmefen.Model.Ixmefen_UserTryout GetModel(int id)
        {
            // The static GetModel passes ConnectionString straight to DbHelperSQL.Query, so an
            // instance made with the default constructor sends an empty string there.
            return GetModel(id, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得任意查询字段的数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行的列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Same offset paging as the static Query, ordered by UserId.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页降序查询
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Same offset paging, ordered by [Id] desc.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 单条信息查询 DataRow
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 获取单条信息 DataSet
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 获取单条信息 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            return GetReader(id, ConnectionString);
        }

        /// <summary>
        /// 按条件获取 SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 根据 userId 获取 SqlDataReader
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            return GetReader_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 根据 userId 获取 DataRow[]
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 根据 userId 获取 DataSet
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 根据 userId 获取 List对象
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_UserTryout> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// 删除 根据 userId。
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }

        #endregion


        #region  获取单条信息 按照【关键字】获得
        /// <summary>
        /// 获得 数据实体 - 根据给定的关键字[IxmefenIDIDID]获得一个实体;若没有则返回null
        /// </summary>
        /// <param name="id">关键字</param>
        public static Ixmefen.Model.Ixmefen_UserTryout GetIxmefen_UserTryoutModel(int id)
        {
            // Reads from the cached table, not the database; an Id absent from the cache gives a
            // null row, and ConvertToObj turns that into null.
            return ConvertToObj(Get_Ixmefen_UserTryout_byKeyField(id));
        }


        /// <summary>
        /// 获得数据列表 - 全表 用于缓存
        /// </summary>
        public static DataTable GetAll_Ixmefen_UserTryout()
        {

            //---- Sql -----
            
                DataTable dtOut = Caches.GetCache("/Ixmefen_UserTryout");

                // On a cache miss the whole table is loaded, sorted by UserId, and stored under
                // "/Ixmefen_UserTryout" with the value 43200, which the note reads as twelve
                // hours; later calls reuse that table until it leaves the cache.
                if (dtOut == null)
                {
			        // The write methods in this class do not clear this cache entry, so rows
			        // added, changed or deleted through them appear here only once the entry is
			        // gone.
			        string strSql="SELECT  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   FROM [Ixmefen_UserTryout]   order by  UserId ";
                    // The load uses DbHelperSQL.Query without a connection string, whatever
                    // connection the caller's other methods use.
                    DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql);
                    Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserTryout", ds.Tables[0], 43200);// 12小时
                    // On this path the table just cached is returned itself, not a copy, so
                    // changes made to it are seen by later readers of the cache.
                    dtOut = ds.Tables[0];
                }
                return dtOut;

        }

        /// <summary>
        /// 获得数据列表 - 按照【关键字】获得  采用缓存 - 不常增加或删除记录的表
        /// </summary>
        /// <param name="id">关键字</param>
        public static DataRow Get_Ixmefen_UserTryout_byKeyField(int id)
        {
              

                // Repeats GetAll_Ixmefen_UserTryout's load-and-cache step with the same key, SQL
                // and lifetime; if one changes, the other must follow, or the two could fill the
                // cache differently.
                DataTable dtOut = Caches.GetCache("/Ixmefen_UserTryout");

                if (dtOut == null)
                {
			        string strSql="SELECT  [Id],[Code],[UserId],[UserName],[RealName],[Pwd],[CreateTime],[TryoutCount]   FROM [Ixmefen_UserTryout]   order by  UserId ";
                    DataSet ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql);
                    Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_UserTryout", ds.Tables[0], 43200);// 12小时
                    dtOut = ds.Tables[0];
                }


                if (dtOut == null) return null;

                // The Id is matched with a DataTable filter expression, not SQL. Example: id 7
                // gives the filter Id='7', and the first matching row is returned, or null when
                // there is none.
                DataRow[] drsOut = dtOut.Select("Id='" + id.ToString().Trim() + "' ");
                if (drsOut != null && drsOut.Length > 0)
                    return drsOut[0];
                else
                    return null;
        }
      
        /// <summary>
        /// 按照查询获得获得[模型] -LIST -非参数化 Ixmefen.Model.Ixmefen_UserTryout - from [Ixmefen_UserTryout] where
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public static DataRow[] Get_Ixmefen_UserTryout_BystrWhere(string strWhere)
        {
            // strWhere becomes a DataTable.Select filter over the cached rows, so it follows
            // DataColumn expression syntax, not T-SQL; a blank filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dtOut = GetAll_Ixmefen_UserTryout();

            if (dtOut == null) return null;

            // The result is an array of rows from the cached table itself, so edits to them change
            // the cache.
            return dtOut.Select(strWhere);
        }
        /// <summary>
        /// 按照查询获得获得[模型] -LIST -非参数化 Ixmefen.Model.Ixmefen_UserTryout - from [Ixmefen_UserTryout] where
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public static List<Ixmefen.Model.Ixmefen_UserTryout> GetAllModel_ByWhere(string strWhere)
        {

            // The filter is cleaned here and again inside Get_Ixmefen_UserTryout_BystrWhere, and
            // whatever row array comes back is converted as it is.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            
            DataRow[] drsOut = Get_Ixmefen_UserTryout_BystrWhere(strWhere);

            return ConvertObjToEntityList(ref drsOut);
        }

        #endregion


        #region 自定义方法



        #region   获取列表【DataRow】，根据 userId 根据用户。
 
        /// <summary>
        /// 返回 DataRow[] 对象 Strcuct结构 采用 Cach缓存
        /// </summary>
        /// <param name="userId">搜索条件</param>
        public static DataRow[] Get_Ixmefen_UserTryout_byUserId(int userId)
        {
            // Example: userId 12 becomes the cache filter [UserId]=12.
            return Get_Ixmefen_UserTryout_BystrWhere("[UserId]=" + userId);
        }

        /// <summary>
        /// 返回List对象 根据 userId-经理查询的条件。
        /// </summary>
        /// <param name="userId"></param>
        public static List<Ixmefen.Model.Ixmefen_UserTryout> GetAllModel_ByUserId(int userId)
        {
            //转换成IList
            DataRow [] drsOut = Get_Ixmefen_UserTryout_byUserId(userId);
            // The models are built from cached rows, so they can lag writes made through this
            // class.
            return ConvertObjToEntityList(ref drsOut);
            
            
        }


        /// <summary>
        /// 读取指定的键值 + 转换为DataTable
        /// </summary>
        /// <param name="userId">搜索条件</param>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            
            DataTable dtCache = GetAll_Ixmefen_UserTryout();
            // Clone copies only the schema, and ImportRow then copies each matching row, so the
            // returned table is separate from the cached one and can be edited without touching
            // it.
            DataTable dtDesignOut = dtCache.Clone();

            // Filters the cached rows directly rather than through
            // Get_Ixmefen_UserTryout_BystrWhere, so no GalroliaHelper cleaning runs; the filter
            // holds only the integer.
            DataRow[] drs = dtCache.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
            {
                dtDesignOut.ImportRow(dr);
            }

            // A user with no rows gives an empty table with the full column schema, not null.
            return dtDesignOut;
        }



        #endregion
     


        #endregion


        #endregion

        #endregion
	}
}
